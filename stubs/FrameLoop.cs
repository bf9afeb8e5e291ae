// Stand-in for the Unity engine's frame loop, which can't be had here. Nothing waits on the
// clock: time is the sum of the frames' deltaTime.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>A running coroutine, as StartCoroutine hands it out.</summary>
    public sealed class Coroutine
    {
        internal IEnumerator body;
        internal int frame;
        internal bool endOfFrame;
        internal double resumeAt;
    }

    public static class FrameLoop
    {
        private static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> notStarted = new List<MonoBehaviour>();
        private static readonly List<Coroutine> routines = new List<Coroutine>();
        private static double time;
        private static int frame;

        /// <summary>
        /// Runs one frame: Start once on each new MonoBehaviour, then Update on every one, then
        /// the coroutines that wait on null or whose WaitForSeconds is over, then those that wait
        /// on WaitForEndOfFrame.
        /// </summary>
        public static void RunFrame(float deltaTime)
        {
            frame++;
            time += deltaTime;
            Time.deltaTime = deltaTime;
            var starting = notStarted.ToArray();
            notStarted.Clear();
            foreach (var behaviour in starting)
                Call(behaviour, "Start");
            foreach (var behaviour in behaviours.ToArray())
                if (!notStarted.Contains(behaviour))
                    Call(behaviour, "Update");
            Resume(routine => !routine.endOfFrame && routine.frame < frame && routine.resumeAt <= time);
            Resume(routine => routine.endOfFrame);
        }

        /// <summary>Unloads the scene: no MonoBehaviour, coroutine, time or vibration is left.</summary>
        public static void Reset()
        {
            behaviours.Clear();
            notStarted.Clear();
            routines.Clear();
            time = 0;
            frame = 0;
            Time.deltaTime = 0f;
            Handheld.VibrateCount = 0;
            Screen.sleepTimeout = 0;
        }

        internal static void Add(MonoBehaviour behaviour)
        {
            behaviours.Add(behaviour);
            notStarted.Add(behaviour);
            Call(behaviour, "Awake");
        }

        internal static Coroutine Start(IEnumerator body)
        {
            var routine = new Coroutine { body = body };
            Step(routine);
            return routine;
        }

        internal static void Stop(Coroutine routine) => routines.Remove(routine);

        // Awake, Start and Update may be private, so they are found by reflection, as Unity does.
        private static void Call(MonoBehaviour behaviour, string name) =>
            behaviour.GetType()
                .GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(behaviour, null);

        private static void Step(Coroutine routine)
        {
            if (!routine.body.MoveNext())
                return;
            routine.frame = frame;
            routine.endOfFrame = routine.body.Current is WaitForEndOfFrame;
            routine.resumeAt = time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0f);
            routines.Add(routine);
        }

        // Only the routines waiting when the pass begins are resumed; what they yield waits for a
        // later pass.
        private static void Resume(Predicate<Coroutine> due)
        {
            var ready = routines.FindAll(due);
            routines.RemoveAll(due);
            foreach (var routine in ready)
                Step(routine);
        }
    }
}
