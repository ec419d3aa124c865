// The start: loads a scene, then plays the engine's part for the typed commands (a player's
// clicks, keys and time) and prints the screen after each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Host
{
    public static int Main(string[] args)
    {
        // With no argument the run starts at the first scene in build order; a name not in
        // BuildOrder ends the run with exit code 1 before the engine is touched.
        string scene = args.Length > 0 ? args[0] : Scenes.BuildOrder[0];
        if (!Scenes.BuildOrder.Contains(scene))
        {
            Console.Error.WriteLine("No scene " + scene + "; the scenes are: " + string.Join(", ", Scenes.BuildOrder));
            return 1;
        }
        Console.WriteLine(Start(scene));
        string line;
        // The loop stops when a script has called Application.Quit, when input ends, or on a line
        // that is just "quit"; every other line prints one screen.
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null && line.Trim() != "quit")
            Console.WriteLine(Do(line));
        return 0;
    }

    /// <summary>Starts at the named scene and returns the screen.</summary>
    public static string Start(string scene)
    {
        // Engine.Load reads both of these, the names to find the scene and Build to make its
        // objects, so they are set before it; Application.LoadLevel(string) also looks names up in
        // Engine.Scenes.
        Engine.Scenes = Scenes.BuildOrder;
        Engine.Build = Scenes.Build;
        Engine.Load(Array.IndexOf(Scenes.BuildOrder, scene));
        return Screen();
    }

    /// <summary>Carries out one typed command and returns the screen.</summary>
    public static string Do(string command)
    {
        // Splits into the command word and the rest, so "click ButtonClick_Events Retry" gives
        // "click" and "ButtonClick_Events Retry"; an empty line gives no word and falls to the
        // help text.
        var words = command.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        string arg = words.Length > 1 ? words[1].Trim() : null;
        switch (words.FirstOrDefault())
        {
            case "click" when arg != null:
                var parts = arg.Split(' ', 2);
                Click(parts[0], parts.Length > 1 ? parts[1] : null);
                Engine.Frame();
                break;
            // Any argument other than "music" picks the sound toggle; when that toggle is not
            // among the active objects the pattern fails and the help text is returned. The value
            // is flipped before the handler runs, so the handler reads the new state.
            case "toggle" when GameObject.Find(arg == "music" ? "MusicTgl" : "SoundTgl") is GameObject shown:
                var toggle = shown.GetComponent<Toggle>();
                toggle.isOn = !toggle.isOn;
                Click(arg == "music" ? "ToggleMusic" : "ToggleSound", null);
                Engine.Frame();
                break;
            case "key" when arg != null:
                Engine.PressKey(Enum.Parse<KeyCode>(arg));
                Engine.Frame();
                break;
            case "wait" when arg != null:
                // Seconds become whole frames of Engine.Step: "wait 2.5" runs 150 frames, and
                // anything under half a frame runs none.
                for (int frames = (int)Math.Round(float.Parse(arg) / Engine.Step); frames > 0; frames--)
                    Engine.Frame();
                break;
            case "kill":
                // Each kill is its own frame, so scripts see the counters rise by one per Update;
                // "kill" alone counts one.
                for (int n = arg == null ? 1 : int.Parse(arg); n > 0; n--)
                {
                    // The enemy package's part when one of its enemies dies.
                    foreach (var game in Engine.Scripts<GameManager>())
                    {
                        game.targetCounter++;
                        game.EnemyCounter++;
                    }
                    PlayerPrefs.SetInt("CurrentScore", PlayerPrefs.GetInt("CurrentScore") + 1);
                    Engine.Frame();
                }
                break;
            case "hit" when arg != null:
                // Only area scenes build the FPS Player, so this command is meant for them.
                GameObject.Find("FPS Player").GetComponent<FPSPlayer>().hitPoints -= float.Parse(arg);
                Engine.Frame();
                break;
            default:
                // The help text runs no frame and leaves Engine.Events in place for the next
                // screen.
                return "Commands: click METHOD [ARG], toggle music|sound, key Escape, wait SECONDS, kill [N], hit N, quit";
        }
        return Screen();
    }

    /// <summary>Calls the public method on every script of the scene that has it, as a button does.</summary>
    static void Click(string method, string arg)
    {
        // A copy is taken so that a handler which adds objects or components does not change the
        // set being walked.
        foreach (var script in Engine.Scripts<MonoBehaviour>().ToList())
        {
            var found = script.GetType().GetMethod(method);
            // Methods that MonoBehaviour itself declares, such as StartCoroutine, are never called
            // this way.
            if (found == null || found.DeclaringType == typeof(MonoBehaviour)) continue;
            // A one-parameter method receives the text after the method name, or null; other
            // methods are called with no arguments.
            found.Invoke(script, found.GetParameters().Length == 1 ? new object[] { arg } : null);
        }
    }

    /// <summary>The scene, what each active object shows, then what happened since the last command.</summary>
    public static string Screen()
    {
        var screen = new StringBuilder("== " + Engine.SceneName + (Time.timeScale == 0 ? " (time frozen)" : "") + "\n");
        foreach (var o in Engine.ActiveObjects)
        {
            var shown = new List<string>();
            // Objects under an inactive parent never reach this loop, since ActiveObjects checks
            // activeInHierarchy; a finished line reads like TimerText: "00:44".
            if (o.GetComponent<Text>() is Text text) shown.Add(text.enabled ? "\"" + text.text + "\"" : "(text hidden)");
            if (o.GetComponent<Slider>() is Slider slider) shown.Add($"slider {slider.value:0.##}/{slider.maxValue}");
            if (o.GetComponent<Toggle>() is Toggle toggle) shown.Add(toggle.isOn ? "on" : "off");
            if (o.GetComponent<Button>() is Button button) shown.Add(button.interactable ? "button" : "button disabled");
            if (o.GetComponent<AudioSource>() is AudioSource audio) shown.Add(audio.isPlaying ? "playing" : audio.isPaused ? "paused" : "stopped");
            if (o.transform.eulerAngles.y != 0) shown.Add($"angle {o.transform.eulerAngles.y:0.##}");
            screen.Append("  " + o.name + (shown.Count > 0 ? ": " + string.Join(", ", shown) : "") + "\n");
        }
        // Events are printed once and then cleared, so each screen shows only what happened since
        // the one before.
        foreach (var happened in Engine.Events) screen.Append("> " + happened + "\n");
        Engine.Events.Clear();
        return screen.ToString();
    }
}
