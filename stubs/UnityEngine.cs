// Stand-in for the Unity engine and the phone's vibration motor, which can't be had here: only
// the members that src/ calls, plus AddComponent, with which a scene is built. The frame loop
// that runs the scene is in FrameLoop.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        /// <summary>Adds the component and, for a MonoBehaviour, calls its Awake at once.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
                FrameLoop.Add(behaviour);
            return component;
        }

        /// <summary>The first component of type T, or null when the object has none.</summary>
        public T GetComponent<T>()
        {
            foreach (var component in components)
                if (component is T found)
                    return found;
            return default;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        /// <summary>Runs the routine at once up to its first yield; the frame loop resumes it.</summary>
        public Coroutine StartCoroutine(IEnumerator routine) => FrameLoop.Start(routine);

        /// <summary>The coroutine is not resumed again.</summary>
        public void StopCoroutine(Coroutine coroutine) => FrameLoop.Stop(coroutine);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class WaitForEndOfFrame
    {
    }

    public static class Screen
    {
        /// <summary>0 leaves the phone's own setting; FrameLoop.Reset puts it back.</summary>
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    /// <summary>The phone's vibration motor: it counts its calls, so that a run can show them.</summary>
    public static class Handheld
    {
        public static int VibrateCount { get; internal set; }

        public static void Vibrate() => VibrateCount++;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public readonly float min, max;

        public RangeAttribute(float min, float max)
        {
            this.min = min;
            this.max = max;
        }

        public int order { get; set; }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color clear => new Color(0f, 0f, 0f, 0f);

        /// <summary>The colour that graphics, sprites and materials start with.</summary>
        internal static Color white => new Color(1f, 1f, 1f, 1f);
    }

    public static class Mathf
    {
        public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
    }

    /// <summary>A blank placeholder for a picture.</summary>
    public class Sprite
    {
    }

    public class SpriteRenderer : Component
    {
        public Color color = Color.white;
    }

    public class MeshRenderer : Component
    {
        public Material material { get; } = new Material();
    }

    /// <summary>Nothing renders here, so the shader settings go nowhere; only color is kept.</summary>
    public class Material
    {
        public Color color = Color.white;
        public int renderQueue;

        public void SetFloat(string name, float value)
        {
        }

        public void SetInt(string name, int value)
        {
        }

        public void EnableKeyword(string keyword)
        {
        }

        public void DisableKeyword(string keyword)
        {
        }
    }
}

namespace UnityEngine.Rendering
{
    public enum BlendMode
    {
        SrcAlpha,
        OneMinusSrcAlpha,
    }
}
