// Stand-in for the Unity engine's input, time, settings, log and scenes: see Objects.cs.
// The console host in example/ sets the frame's time and what is pressed, and watches the active scene.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime, time;
    }

    public enum KeyCode { A, E, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8 }

    public static class Input
    {
        // key and button names pressed in the current frame and in the frame before, and the axes' values
        public static readonly HashSet<string> pressed = new HashSet<string>(), pressedBefore = new HashSet<string>();
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static bool GetKey(KeyCode key) => pressed.Contains(key.ToString());
        public static bool GetKeyDown(KeyCode key) => GetKey(key) && !pressedBefore.Contains(key.ToString());
        public static bool GetKeyUp(KeyCode key) => GetKey(key);
        public static bool GetButtonDown(string buttonName) => pressed.Contains(buttonName);
        public static bool GetButtonUp(string buttonName) => GetButtonDown(buttonName);
        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        public static int GetInt(string key) => prefs.GetValueOrDefault(key) as int? ?? 0;
        public static void SetInt(string key, int value) => prefs[key] = value;
        public static string GetString(string key) => prefs.GetValueOrDefault(key) as string ?? "";
        public static void SetString(string key, string value) => prefs[key] = value;
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        static Scene activeScene;

        public static void LoadScene(int sceneBuildIndex) => activeScene.buildIndex = sceneBuildIndex;
        public static Scene GetActiveScene() => activeScene;
    }
}
