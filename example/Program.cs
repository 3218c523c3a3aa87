// The host: creates the boot object with the game's start (Global) on it, as the first scene
// would, runs frames on the stand-in engine and prints the log.
using System;
using _Scripts;
using UnityEngine;

namespace Example
{
    public static class Program
    {
        public static int Main()
        {
            var boot = new GameObject("Global");
            boot.AddComponent<Global>();
            for (int i = 0; i < 3; i++)
            {
                Engine.Frame();
                Console.WriteLine("frame " + Time.frameCount + " at " + Time.time.ToString("F3") + " s");
            }
            return Global.GetInstance() != null ? 0 : 1;
        }
    }
}
