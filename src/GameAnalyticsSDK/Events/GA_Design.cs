using GameAnalyticsSDK;
using GameAnalyticsSDK.Wrapper;

namespace GameAnalyticsSDK.Events
{
    /// <summary>
    /// Use this class to send Design events.
    /// </summary>
    public static class GA_Design
    {
        /// <summary>
        /// Creates a new design event with custom name and value.
        /// </summary>
        public static void NewEvent(string eventName, float eventValue)
        {
            CreateNewEvent(eventName, eventValue);
        }

        /// <summary>
        /// Creates a new design event with custom name.
        /// </summary>
        public static void NewEvent(string eventName)
        {
            // Passes null rather than 0, so the event is recorded without any value.
            CreateNewEvent(eventName, null);
        }

        /// <summary>
        /// Sends the value only when one is present. A value of 0 is still sent as a value.
        /// </summary>
        private static void CreateNewEvent(string eventName, float? eventValue)
        {
            if(eventValue.HasValue)
            {
                GA_Wrapper.AddDesignEvent(eventName, eventValue.Value);
            }
            else
            {
                GA_Wrapper.AddDesignEvent(eventName);
            }
        }
    }
}
