// Stand-in for the device's local-notification plugin: prints the repeating notification it schedules.
using System;
using UnityEngine;

public static class LocalNotification
{
    public static void SendRepeatingNotification(int id, long delay, long timeout, string title, string message, Color32 color, bool sound, bool vibrate, bool lights, string bigIcon)
    {
        Console.WriteLine("Notification " + id + ": " + title + ": " + message.Trim() + " (first after " + delay + " s, then every " + timeout + " s)");
    }
}
