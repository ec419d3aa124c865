using UnityEngine;

/// <summary>Drives the game as a player does at the start: a scene, then typed commands.</summary>
static class Play
{
    /// <summary>Starts afresh (nothing saved) at the scene, carries out the commands and returns the last screen.</summary>
    public static string From(string scene, params string[] commands)
    {
        Engine.Reset();
        return At(scene, commands);
    }

    /// <summary>Starts at the scene with what is saved, carries out the commands and returns the last screen.</summary>
    public static string At(string scene, params string[] commands)
    {
        string screen = Host.Start(scene);
        foreach (var command in commands) screen = Host.Do(command);
        return screen;
    }

    public static string Then(params string[] commands)
    {
        string screen = null;
        foreach (var command in commands) screen = Host.Do(command);
        return screen;
    }

    public static bool Shown(string name) => GameObject.Find(name) != null;
}
