// Stand-in for the GameAnalytics SDK: GameAnalytics hands design events to GA_Design, and GA_Wrapper, its native wrapper, prints the event it would send.
using System;
using GameAnalyticsSDK.Events;

public static class GameAnalytics
{
    public static void NewDesignEvent(string eventName)
    {
        GA_Design.NewEvent(eventName);
    }
}

namespace GameAnalyticsSDK.Wrapper
{
    public static class GA_Wrapper
    {
        public static void AddDesignEvent(string eventName)
        {
            Console.WriteLine("GameAnalytics design event: " + eventName);
        }

        public static void AddDesignEvent(string eventName, float value)
        {
            Console.WriteLine("GameAnalytics design event: " + eventName + " = " + value);
        }
    }
}
