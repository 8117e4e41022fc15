// Stands in for the engine's static services. Time and Input are set by the host that plays the
// engine's part; Random hands on to System.Random; persistentDataPath is a folder of this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public static class Time
    {
        public static float time;
        public static float deltaTime = 0.02f;
        public static float timeScale = 1f;
    }

    public static class Input
    {
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0f;
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        public static float value => (float)generator.NextDouble();

        public static int Range(int min, int max) => generator.Next(min, max);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
    }

    /// <summary>An operation still in progress: no scene is loaded here.</summary>
    public class AsyncOperation
    {
        public float progress { get; internal set; }
    }

    public static class Application
    {
        public static string persistentDataPath { get; } =
            Directory.CreateDirectory(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "game")).FullName;

        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            SceneManager.scenesAskedFor.Add(levelName);
            return new AsyncOperation();
        }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), options);
    }
}
