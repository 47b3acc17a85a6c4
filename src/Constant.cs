/*
 * Stores sound and music switches, unlocked levels and total stars in PlayerPrefs, and holds
 * SelectedLevel as a static shared across scenes.
 */
using UnityEngine;

public class Constant : MonoBehaviour
{
    /**
     *  creates and initializes variables for use in the game
     */
    public static int SelectedLevel = 1;

    public static bool IsSoundOn()
    {
        // A stored 0, which is also what is read when the key is missing, means sound is on; any
        // other value means off.
        if (PlayerPrefs.GetInt("IsSoundOn", 0) == 0)
        {
            return true;
        }
        else
            return false;
    }

    public static bool IsMusicOn()
    {
        if (PlayerPrefs.GetInt("IsMusicOn", 0) == 0)
        {
            return true;
        }
        else
            return false;
    }

    private static void Initialize()
    {
        if (!PlayerPrefs.HasKey("TotalLevelsUnlock"))
        {
            PlayerPrefs.SetInt("TotalLevelsUnlock", 1);
        }
    }

    public static int GetTotalLevelsUnlock()
    {
        Initialize();
        return PlayerPrefs.GetInt("TotalLevelsUnlock", 1);
    }

    public static void SetTotalLevelsUnlock()
    {
        int count = GetTotalLevelsUnlock() + 1;
        // A count above 20 is not written, so a stored 20 stays 20.
        if (count <= 20)
        {
            PlayerPrefs.SetInt("TotalLevelsUnlock", count);
        }
    }

    public static int GetTotalStars()
    {
        return PlayerPrefs.GetInt("TotalStars");
    }

    public static void SetTotalStars(int newCount)
    {
        // Adds newCount to the stored total, which reads as 0 if unset, then saves at once.
        int count = GetTotalStars() + newCount;

        PlayerPrefs.SetInt("TotalStars", count);
        PlayerPrefs.Save();
    }

}
