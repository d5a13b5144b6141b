// Stand-in for Unity's coroutine scheduler (not the real engine): the player advances the game
// clock one frame at a time and steps every coroutine whose wait is over.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    internal static class Coroutines
    {
        /// <summary>Game time in milliseconds.</summary>
        internal static long now;

        static readonly List<(IEnumerator routine, long resumeAt)> waiting = new List<(IEnumerator, long)>();

        /// <summary>A new scene starts at time 0 with no coroutine running.</summary>
        internal static void Clear()
        {
            now = 0;
            waiting.Clear();
        }

        /// <summary>Runs the routine up to its first yield, as Unity does.</summary>
        internal static void Start(IEnumerator routine)
        {
            Resume(routine);
        }

        /// <summary>Called once a frame, after the Updates.</summary>
        internal static void Step()
        {
            foreach (var entry in waiting.ToArray())
            {
                if (entry.resumeAt > now) continue;
                waiting.Remove(entry);
                Resume(entry.routine);
            }
        }

        static void Resume(IEnumerator routine)
        {
            try
            {
                if (!routine.MoveNext()) return;
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
                return;
            }
            // null and a fetched WWW resume next frame; WaitForSeconds after that much game time.
            var wait = routine.Current as WaitForSeconds;
            waiting.Add((routine, wait == null ? now + 1 : now + (long)(wait.seconds * 1000)));
        }
    }
}
