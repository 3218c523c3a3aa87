/*
 * Each method sends a single Analytics.LogEvent call with a fixed name equal to its own; the eight
 * names pair coin key, gold key, coin and gold draws with Once or Tenth.
 */
using Services;

namespace _Scripts.GlobalPanel
{
    /// <summary>
    /// 统计: one analytics event for each draw the player makes at the treasure chests.
    /// </summary>
    public static class FlurryManager
    {
        /// <summary>
        /// The logged string, not the method name, is the event's name, so renaming a method keeps
        /// the event while editing a string logs under a new name.
        /// </summary>
        public static void coinKeyDrawOnce() { Analytics.LogEvent("coinKeyDrawOnce"); }
        public static void coinKeyDrawTenth() { Analytics.LogEvent("coinKeyDrawTenth"); }
        public static void goldKeyDrawOnce() { Analytics.LogEvent("goldKeyDrawOnce"); }
        public static void goldKeyDrawTenth() { Analytics.LogEvent("goldKeyDrawTenth"); }
        public static void coinDrawOnce() { Analytics.LogEvent("coinDrawOnce"); }
        public static void coinDrawTenth() { Analytics.LogEvent("coinDrawTenth"); }
        public static void goldDrawOnce() { Analytics.LogEvent("goldDrawOnce"); }
        public static void goldDrawTenth() { Analytics.LogEvent("goldDrawTenth"); }
    }
}
