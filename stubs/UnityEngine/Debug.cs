// Stand-in for UnityEngine.Debug: writes to the console and keeps the lines for the host.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Debug
    {
        /// <summary>Every line logged since the start (the host reads it).</summary>
        public static readonly List<string> lines = new List<string>();

        public static void Log(object message)
        {
            Write("Log", message);
        }

        public static void LogError(object message)
        {
            Write("Error", message);
        }

        public static void LogException(Exception exception)
        {
            Write("Exception", exception);
        }

        static void Write(string kind, object message)
        {
            string line = kind + ": " + message;
            lines.Add(line);
            Console.WriteLine(line);
        }
    }
}
