// Stand-in for the Unity engine, not the engine: its static state, which the host sets and reads each frame.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        // Length in seconds of the frame in progress, set by the host.
        public static float deltaTime;
    }

    public static class Input
    {
        // The keys that the host holds on this frame.
        public static readonly HashSet<string> keysHeld = new HashSet<string>();

        public static bool GetKey(string name) => keysHeld.Contains(name);
    }

    public static class Application
    {
        // Read by the host, which ends after the frame in progress.
        public static bool quitRequested;

        public static void Quit() => quitRequested = true;
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    public static class RenderSettings
    {
        public static Material skybox;
    }

    public static class Debug
    {
        // Standard error is the player's log; standard output stays for what the screen shows.
        public static void Log(object message) => Console.Error.WriteLine(message);
    }
}
