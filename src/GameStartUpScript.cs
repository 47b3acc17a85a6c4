/*
 * On first launch, registers a daily repeating local notification, marks the launch in PlayerPrefs
 * and logs an analytics event, so later launches skip all three.
 */
using UnityEngine;

public class GameStartUpScript : MonoBehaviour
{

    private void Awake()
    {
        if (PlayerPrefs.GetInt("IsFirstLaunch") == 0)
        {
            // First Id value specifices the Notification Message Id.
            LocalNotification.SendRepeatingNotification(1, 60*60*24, 60*60*24 , "Amazing Spider", "The fight is on! Are you upto the task? ", new Color32(0x29, 0x80, 0xb9, 255), true, true, true, "app_icon");
            PlayerPrefs.SetInt("IsFirstLaunch", 1);
            GVAnalyticsManager.Instance.LogEvent("Local_Notification_Registered");
        }
    }

}
