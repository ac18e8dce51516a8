// Stand-in of Unity's engine (UnityEngine.dll): PlayerPrefs, kept in
// <persistentDataPath>/PlayerPrefs.json and written on every change.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string s_File;
        static Dictionary<string, string> s_Values;

        // Values are stored as "i:" or "f:" and the text; a getter of another kind gives its
        // default, as Unity does.
        static Dictionary<string, string> Values
        {
            get
            {
                string file = Application.persistentDataPath + "/PlayerPrefs.json";
                // A new persistentDataPath reloads the prefs from that folder's file; Unity keeps
                // its prefs in its own store, apart from persistentDataPath.
                if (file != s_File)
                {
                    s_File = file;
                    s_Values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
                }
                return s_Values;
            }
        }

        static string Get(string key, char kind) { return Values.TryGetValue(key, out string v) && v[0] == kind ? v.Substring(2) : null; }

        static void Set(string key, char kind, string value)
        {
            Values[key] = kind + ":" + value;
            // Unity writes prefs to disk only on Save or on quit.
            Save();
        }

        public static void SetInt(string key, int value) { Set(key, 'i', value.ToString(CultureInfo.InvariantCulture)); }
        public static void SetFloat(string key, float value) { Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture)); }
        public static int GetInt(string key, int defaultValue = 0) { string v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
        public static float GetFloat(string key, float defaultValue = 0f) { string v = Get(key, 'f'); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }

        public static void Save()
        {
            Dictionary<string, string> values = Values;
            Directory.CreateDirectory(Path.GetDirectoryName(s_File));
            File.WriteAllText(s_File, JsonSerializer.Serialize(values));
        }
    }
}
