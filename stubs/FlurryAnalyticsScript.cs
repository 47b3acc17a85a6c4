// Stand-in for the Flurry analytics component: prints the event it would send.
using System;
using UnityEngine;

public class FlurryAnalyticsScript : MonoBehaviour
{
    public void LogFlurryEvent(string eventName)
    {
        Console.WriteLine("Flurry event: " + eventName);
    }
}
