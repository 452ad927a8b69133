// The engine's part, which Unity does itself: loads Cutscene (or the scene named as the argument) and plays
// it by typed commands, one a line, until input ends or the game quits.
using System;
using System.Globalization;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives the game from standard input in place of the Unity player: after registering the scenes
/// it loads the one named by the first argument, or Cutscene, then turns each line into one Host
/// call through Run. Commands advance frames, queue a key, click or hover an object by name, or
/// print the active objects. A bad number, key name or command prints the usage line, and reading
/// goes on until input ends or Host.Quit is set.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        Scenes.Register();
        Host.Load(args.Length > 0 ? args[0] : "Cutscene");
        string line;
        while (!Host.Quit && (line = Console.ReadLine()) != null)
        {
            // At most two parts, so the argument keeps its inner spaces; a blank line gives the
            // empty command, which Run ignores.
            var words = line.Trim().Split(' ', 2);
            var argument = words.Length > 1 ? words[1].Trim() : "";
            try
            {
                Run(words[0], argument);
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException)
            {
                Console.WriteLine("commands: wait SECONDS, key KEY, click NAME, hover NAME, show");
            }
        }
    }

    static void Run(string command, string argument)
    {
        switch (command)
        {
            case "wait":
                // Invariant culture reads 0.5 alike on every locale; Host.Wait rounds up to whole
                // 1/64 s frames, so 0.5 runs 32 frames.
                Host.Wait(float.Parse(argument, CultureInfo.InvariantCulture));
                break;
            case "key":
                Host.PressKey(Enum.Parse<KeyCode>(argument));
                break;
            case "click":
                if (!Host.Click(argument))
                {
                    Console.WriteLine("no button " + argument + " to click");
                }
                break;
            case "hover":
                if (!Host.Hover(argument))
                {
                    Console.WriteLine("no object " + argument + " to hover");
                }
                break;
            case "show":
                foreach (var o in Host.Objects)
                {
                    if (o.activeInHierarchy)
                    {
                        var text = o.GetComponent<TextMeshProUGUI>()?.text ?? o.GetComponent<Image>()?.sprite.name;
                        Console.WriteLine(text == null ? o.name : o.name + ": " + text);
                    }
                }
                break;
            case "":
                break;
            default:
                throw new ArgumentException(command);
        }
    }
}
