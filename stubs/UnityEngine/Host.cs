// Stand-in for Unity's player loop and event system. Unity runs its frames itself; here the example and the
// tests drive them: each frame calls Start once on new components, then Update on the active ones, then the
// coroutines that are due; a scene load asked for in a frame happens at its end.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Host
    {
        // The length of one frame, exact in binary so that waits add up without drift.
        public const float FrameTime = 1f / 64f;

        class Routine
        {
            public IEnumerator body;
            public bool realtime;
            public double due;
        }

        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static List<GameObject> objects = new List<GameObject>();
        static readonly List<(Component component, MethodInfo update)> updates = new List<(Component, MethodInfo)>();
        static List<Component> unstarted = new List<Component>();
        static readonly List<Routine> routines = new List<Routine>();
        static double time, unscaledTime;
        static KeyCode? keyToPress;
        internal static KeyCode? keyDown;
        internal static string sceneToLoad;

        public static string Scene { get; private set; }
        public static bool Quit { get; internal set; }
        public static IEnumerable<GameObject> Objects => objects;

        public static void Register(string name, Action build)
        {
            scenes[name] = build;
        }

        // The loaded scene's objects and coroutines go, and the scene registered under that name is built.
        public static void Load(string name)
        {
            objects = new List<GameObject>();
            updates.Clear();
            unstarted.Clear();
            routines.Clear();
            Scene = name;
            Console.WriteLine("[scene] " + name);
            scenes[name]();
        }

        public static GameObject Find(string name)
        {
            return objects.FirstOrDefault(o => o.name == name);
        }

        public static void Wait(float seconds)
        {
            for (int frames = (int)Math.Ceiling(seconds / FrameTime); frames > 0; frames--)
            {
                Frame();
            }
        }

        public static void Frame()
        {
            Time.deltaTime = FrameTime * Time.timeScale;
            time += Time.deltaTime;
            unscaledTime += FrameTime;
            keyDown = keyToPress;
            keyToPress = null;
            StartNew();
            foreach (var (component, update) in updates.ToList())
            {
                if (component.gameObject.activeInHierarchy)
                {
                    update.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                }
            }
            foreach (var routine in routines.ToList())
            {
                if (routine.due <= (routine.realtime ? unscaledTime : time) && !Step(routine))
                {
                    routines.Remove(routine);
                }
            }
            keyDown = null;
            if (sceneToLoad != null)
            {
                var name = sceneToLoad;
                sceneToLoad = null;
                Load(name);
            }
        }

        // The key goes down in the next frame.
        public static void PressKey(KeyCode key)
        {
            keyToPress = key;
        }

        // A press on a UI button, handed on as the event system does: after the frame's Starts, to an active button only.
        public static bool Click(string name)
        {
            StartNew();
            var button = Find(name)?.GetComponent<Button>();
            if (button == null || !button.gameObject.activeInHierarchy)
            {
                return false;
            }
            button.onClick();
            return true;
        }

        // The pointer enters the object: its IPointerEnterHandler components hear it.
        public static bool Hover(string name)
        {
            StartNew();
            var target = Find(name);
            if (target == null || !target.activeInHierarchy)
            {
                return false;
            }
            foreach (var handler in target.components.OfType<IPointerEnterHandler>().ToList())
            {
                handler.OnPointerEnter(new PointerEventData());
            }
            return true;
        }

        internal static void Added(Component component)
        {
            unstarted.Add(component);
            var update = Method(component, "Update");
            if (update != null)
            {
                updates.Add((component, update));
            }
        }

        // A coroutine runs at once up to its first yield.
        internal static void StartCoroutine(IEnumerator body)
        {
            var routine = new Routine { body = body };
            if (Step(routine))
            {
                routines.Add(routine);
            }
        }

        static bool Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                return false;
            }
            switch (routine.body.Current)
            {
                case WaitForSecondsRealtime wait:
                    routine.realtime = true;
                    routine.due = unscaledTime + wait.seconds;
                    break;
                case WaitForSeconds wait:
                    routine.realtime = false;
                    routine.due = time + wait.seconds;
                    break;
            }
            return true;
        }

        static void StartNew()
        {
            var fresh = unstarted;
            unstarted = new List<Component>();
            foreach (var component in fresh)
            {
                Method(component, "Start")?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }

        static MethodInfo Method(Component component, string name)
        {
            return component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
        }
    }
}
