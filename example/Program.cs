// The host: what Unity's player does for the game. It registers the prefabs the start needs, as
// the packaged Resources would hold them, creates the boot object with the game's start (Global)
// on it, as the first scene would, runs frames on the stand-in engine and prints the log.
using System;
using _Scripts;
using _Scripts.Manager;
using _Scripts.Net.Protobuf;
using Services;
using UnityEngine;

namespace Example
{
    public static class Host
    {
        /// <summary>The clips of a player's animator controller: a change clip lasts 2 s, the others 1 s.</summary>
        static readonly string[] clips = { "idle", "run", "knife_out", "pistol_in", "pistol_out", "pistol_change", "pistol_hand", "rifle_in", "rifle_change" };

        /// <summary>The two player prefabs, each with a "model" child whose Animator has a controller with clips.</summary>
        public static void RegisterPrefabs()
        {
            foreach (string name in new[] { "PLAYER_man", "PLAYER_woman" })
            {
                var controller = new RuntimeAnimatorController { name = name };
                controller.animationClips = Array.ConvertAll(clips, c => new AnimationClip { name = c, length = c.EndsWith("change") ? 2f : 1f });
                var player = new GameObject(name);
                var model = new GameObject("model");
                model.transform.parent = player.transform;
                model.AddComponent<Animator>().runtimeAnimatorController = controller;
                Resources.Register("prefabs/actor/" + name, player);
            }
        }

        /// <summary>The first scene's boot object, with its settings (Config) as the scene sets them; the game server on serverPort when not 0.</summary>
        public static GameObject Boot(int serverPort = 0)
        {
            RegisterPrefabs();
            var boot = new GameObject("Global");
            Config config = boot.AddComponent<Config>();
            if (serverPort != 0)
            {
                config.serverPort = serverPort;
            }
            return boot;
        }

        /// <summary>The first scene: the boot object with the game's start on it.</summary>
        public static Global Start(int serverPort = 0)
        {
            return Boot(serverPort).AddComponent<Global>();
        }

        /// <summary>How the game server stand-in prints a message: the game's Msg as JSON.</summary>
        public static string Describe(byte[] message)
        {
            return Msg.Parser.ParseFrom(message).ToString();
        }
    }

    public static class Program
    {
        public static int Main()
        {
            GameObject boot = Host.Boot();
            using (new GameServer(boot.GetComponent<Config>().serverPort, Host.Describe))
            {
                boot.AddComponent<Global>();
                for (int i = 0; i < 3; i++)
                {
                    Engine.Frame();
                    Console.WriteLine("frame " + Time.frameCount + " at " + Time.time.ToString("F3") + " s");
                }
            }
            return Global.GetInstance() != null ? 0 : 1;
        }
    }
}
