// Stand-in for the analytics service: it keeps the names of the events it is sent.
using System.Collections.Generic;

namespace Services
{
    public static class Analytics
    {
        public static readonly List<string> events = new List<string>();

        public static void LogEvent(string name)
        {
            events.Add(name);
        }
    }
}
