// Stand-in for the app store's billing: every purchase comes back unpaid. Only a test's own
// call may set it otherwise.
using System;
using System.Collections.Generic;

namespace Services
{
    public static class AppStore
    {
        /// <summary>The products asked for, in order.</summary>
        public static readonly List<string> requests = new List<string>();

        /// <summary>Set only by a test: purchases then come back paid.</summary>
        public static bool paidForTest;

        /// <summary>Starts a purchase; the answer comes back through done (true when paid).</summary>
        public static void Purchase(string productId, Action<bool> done)
        {
            requests.Add(productId);
            done(paidForTest);
        }
    }

    /// <summary>Stand-in for the device's notification switch: it keeps the value.</summary>
    public static class DeviceNotifications
    {
        public static bool enabled = true;
    }
}
