// Stand-in for Unity: Time, the yield instructions, Input, Debug, Application, HideInInspector and SceneManager, only what is called.
using System;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1f;

        // The frame's time times timeScale.
        public static float deltaTime { get; internal set; }
    }

    // Counts scaled time.
    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    // Counts unscaled time.
    public class WaitForSecondsRealtime
    {
        internal readonly float seconds;

        public WaitForSecondsRealtime(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        // True in the one frame in which the host pressed that key.
        public static bool GetKeyDown(KeyCode key) => Host.keyDown == key;
    }

    // Unity's log goes to standard error.
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Console.WriteLine("[quit]");
            Host.Quit = true;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The scene is loaded at the end of the frame.
        public static void LoadScene(string sceneName)
        {
            Host.sceneToLoad = sceneName;
        }
    }
}
