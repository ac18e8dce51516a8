// Stand-in of Unity's engine (UnityEngine.dll): Time, Debug, Application, Input, Screen and the
// attributes the scripts carry. Paths come from environment variables, with defaults under the
// checkout (the folder holding Assets/).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        static float s_FrameTime;
        static float s_FrameDelta;

        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float fixedTime { get; private set; }
        /// <summary>
        /// Defaults to 1/60 here, while Unity's default fixed timestep is 0.02.
        /// </summary>
        public static float fixedDeltaTime { get; set; } = 1f / 60f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }

        // Game time that advances with the frames the host runs, unscaled.
        public static float realtimeSinceStartup { get { return unscaledTime; } }

        internal static void BeginFrame(float delta)
        {
            frameCount++;
            unscaledDeltaTime = delta;
            unscaledTime += delta;
            deltaTime = delta * timeScale;
            time += deltaTime;
            s_FrameTime = time;
            s_FrameDelta = deltaTime;
        }

        internal static void BeginFixedStep()
        {
            fixedTime += fixedDeltaTime;
            time = fixedTime;
            deltaTime = fixedDeltaTime;
        }

        internal static void EndFixedStep()
        {
            time = s_FrameTime;
            deltaTime = s_FrameDelta;
        }

        internal static void Reset()
        {
            time = deltaTime = unscaledTime = unscaledDeltaTime = fixedTime = s_FrameTime = s_FrameDelta = 0f;
            timeScale = 1f;
            frameCount = 0;
        }
    }

    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4
    }

    public static class Debug
    {

        public static void Log(object message) { Write(LogType.Log, message); }
        /// <summary>
        /// The context object is ignored here, while Unity attaches it to the logged message.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Write(LogType.Exception, exception.GetType().Name + ": " + exception.Message, exception.StackTrace); }

        static void Write(LogType type, object message) { Write(type, message == null ? "Null" : message.ToString(), Environment.StackTrace); }

        static void Write(LogType type, string text, string stackTrace)
        {
            Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
            Application.RaiseLog(text, stackTrace ?? string.Empty, type);
        }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
        LinuxEditor = 16
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LogCallback logMessageReceived;

        static string s_Root;

        // The checkout: the first folder above the program that holds Assets/.
        static string Root
        {
            get
            {
                if (s_Root != null) return s_Root;
                for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "Assets"))) return s_Root = d.FullName;
                return s_Root = Directory.GetCurrentDirectory();
            }
        }

        static string Setting(string variable, string fallback)
        {
            string value = Environment.GetEnvironmentVariable(variable);
            return (string.IsNullOrEmpty(value) ? fallback : value).Replace('\\', '/').TrimEnd('/');
        }

        public static string dataPath { get { return Setting("GAME_DATA_PATH", Path.Combine(Root, "Assets")); } }
        public static string streamingAssetsPath { get { return Setting("GAME_STREAMING_ASSETS_PATH", dataPath + "/StreamingAssets"); } }
        public static string persistentDataPath { get { return Setting("GAME_PERSISTENT_DATA_PATH", Path.Combine(Root, ".persistent")); } }
        /// <summary>
        /// Always LinuxPlayer here, whatever the host is, while Unity gives the platform that is
        /// actually running.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
        /// <summary>
        /// Always true here, while Unity gives false in the editor outside play mode.
        /// </summary>
        public static bool isPlaying { get { return true; } }
        public static string version { get { return Setting("GAME_APP_VERSION", "1.0"); } }
        public static int targetFrameRate { get; set; } = -1;

        public static void Quit() { EngineLoop.RequestQuit(); }

        internal static void RaiseLog(string condition, string stackTrace, LogType type)
        {
            LogCallback handler = logMessageReceived;
            if (handler != null) handler(condition, stackTrace, type);
        }
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
        static readonly Dictionary<KeyCode, int> s_PressFrames = new Dictionary<KeyCode, int>();

        // The host sets which keys are held, as a keyboard would; a press shows in the next frame.
        public static void SetKey(KeyCode key, bool down)
        {
            if (down && s_Keys.Add(key)) s_PressFrames[key] = Time.frameCount + 1;
            else if (!down) s_Keys.Remove(key);
        }

        public static bool GetKey(KeyCode key) { return s_Keys.Contains(key); }

        // True only in the frame the key was pressed in, however long it is held.
        public static bool GetKeyDown(KeyCode key)
        {
            int frame;
            return s_Keys.Contains(key) && s_PressFrames.TryGetValue(key, out frame) && frame == Time.frameCount;
        }
    }

    public enum KeyCode
    {
        None = 0,
        Backspace = 8,
        Return = 13,
        Escape = 27,
        Space = 32
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        /// <summary>
        /// Width and height are fixed defaults with a setter here, while in Unity they are
        /// read-only and report the actual screen.
        /// </summary>
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ContextMenu : Attribute
    {
        public ContextMenu(string itemName) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
        public AddComponentMenu(string menuName, int order) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }
}
