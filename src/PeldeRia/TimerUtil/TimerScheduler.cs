/*
 * Runs callback timers from one scheduler object, created on first use of Instance and kept across
 * scene loads. StartTimer adds a Timer to the shared list. Each Update takes either the real time
 * since the last Update or the frame's deltaTime off each timer, fires the ones that reach zero,
 * then drops stopped ones. Stop only marks a timer, so a stopped timer is skipped and removed on
 * the next Update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PeldeRia.TimerUtil
{
    /// <summary>
    /// 定时器
    /// </summary>
    public class Timer
    {
        internal float interval;
        internal float left;
        internal bool isOnce;
        internal bool isRealTime;
        internal Action callback;

        public bool IsStopped { get; private set; }

        public void Stop()
        {
            IsStopped = true;
        }
    }

    /// <summary>
    /// 定时器调度: counts its timers down with the frames and calls each back when its time is up.
    /// </summary>
    public class TimerScheduler : MonoBehaviour
    {
        private static TimerScheduler instance;
        private readonly List<Timer> timers = new List<Timer>();
        private float lastRealTime;

        public static TimerScheduler Instance
        {
            get
            {
                if (instance == null)
                {
                    GameObject go = new GameObject("_TimerScheduler");
                    DontDestroyOnLoad(go);
                    instance = go.AddComponent<TimerScheduler>();
                }
                return instance;
            }
        }

        /// <summary>
        /// Calls back after seconds; once, or every seconds until stopped. A real-time timer counts
        /// Time.realtimeSinceStartup, the others the frames' Time.deltaTime.
        /// </summary>
        public Timer StartTimer(float seconds, Action callback, bool isOnce, bool isRealTime)
        {
            Timer timer = new Timer { interval = seconds, left = seconds, isOnce = isOnce, isRealTime = isRealTime, callback = callback };
            timers.Add(timer);
            return timer;
        }

        private void Awake()
        {
            lastRealTime = Time.realtimeSinceStartup;
        }

        private void Update()
        {
            // The real-time step is measured from the previous Update, or from Awake for the first
            // frame, not from Time.deltaTime.
            float realDelta = Time.realtimeSinceStartup - lastRealTime;
            lastRealTime = Time.realtimeSinceStartup;
            // Iterates a copy, so a callback may start new timers; they join the list but are
            // first counted on the next Update.
            foreach (Timer timer in timers.ToArray())
            {
                if (timer.IsStopped)
                {
                    continue;
                }
                timer.left -= timer.isRealTime ? realDelta : Time.deltaTime;
                if (timer.left <= 0)
                {
                    if (timer.isOnce)
                    {
                        timer.Stop();
                    }
                    else
                    {
                        // Adds the interval instead of resetting, so overshoot carries over: with
                        // interval 1, a 1.3 s frame leaves -0.3, then 0.7.
                        timer.left += timer.interval;
                    }
                    timer.callback();
                }
            }
            timers.RemoveAll(t => t.IsStopped);
        }
    }
}
