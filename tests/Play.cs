using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Loads the example's scenes and reads what they print.
static class Play
{
    public static void Load(string scene)
    {
        // Time.timeScale is static, so a test that paused the game would otherwise leave the next
        // scene frozen.
        Time.timeScale = 1f;
        Scenes.Register();
        Host.Load(scene);
        Host.Frame();
    }

    public static T Get<T>(string name) => Host.Find(name).GetComponent<T>();

    public static string LastTrigger(string name) => Get<Animator>(name).lastTrigger;

    public static StringWriter Output()
    {
        var output = new StringWriter();
        // This replaces Console.Out for the whole process. Stub prints go here until the next
        // call.
        Console.SetOut(output);
        return output;
    }

    public static StringWriter Log()
    {
        var log = new StringWriter();
        Console.SetError(log);
        return log;
    }
}
