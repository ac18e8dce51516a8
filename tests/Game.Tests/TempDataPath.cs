/*
 * Copies the named shipped folders into a fresh, randomly named temp directory and points
 * GAME_DATA_PATH and GAME_PERSISTENT_DATA_PATH at its data and persistent subfolders. Dispose
 * resets the engine loop, puts both variables back and deletes the directory.
 */
using System;
using System.IO;
using UnityEngine;

// A data folder (Dir/data) and persistent folder (Dir/persistent) of the test's own, holding
// copies of the shipped folders named (under Assets/); the scene is cleared and the settings
// restored on Dispose.
sealed class TempDataPath : IDisposable
{
    public readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    readonly string m_Shipped = Application.dataPath;
    /// <summary>
    /// Field initializers run before the constructor changes the variables, so these hold the
    /// values from before the test.
    /// </summary>
    readonly string m_SavedDataPath = Environment.GetEnvironmentVariable("GAME_DATA_PATH");
    readonly string m_SavedPersistentPath = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH");

    public TempDataPath(params string[] shipped)
    {
        foreach (string sub in shipped)
            foreach (string file in Directory.GetFiles(m_Shipped + "/" + sub, "*", SearchOption.AllDirectories))
                Write("data" + file.Substring(m_Shipped.Length), File.ReadAllBytes(file));
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", Dir + "/data");
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH", Dir + "/persistent");
    }

    public void Write(string path, string text) { Write(path, System.Text.Encoding.UTF8.GetBytes(text)); }

    void Write(string path, byte[] bytes)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Dir + "/" + path));
        File.WriteAllBytes(Dir + "/" + path, bytes);
    }

    public void Dispose()
    {
        EngineLoop.Reset();
        Environment.SetEnvironmentVariable("GAME_DATA_PATH", m_SavedDataPath);
        Environment.SetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH", m_SavedPersistentPath);
        // Dir exists only once something has been written.
        if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
    }
}
