// Stands in for UnityEngine.PlayerPrefs: int preferences kept in a JSON file under persistentDataPath.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string FilePath
        {
            get { return Application.persistentDataPath + "/PlayerPrefs.json"; }
        }

        static Dictionary<string, int> Read()
        {
            return File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(FilePath)) : new Dictionary<string, int>();
        }

        public static int GetInt(string key, int defaultValue)
        {
            int v;
            return Read().TryGetValue(key, out v) ? v : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> prefs = Read();
            prefs[key] = value;
            // Writes the file on each call; Unity keeps changes in memory until Save or quit.
            File.WriteAllText(FilePath, JsonSerializer.Serialize(prefs));
        }
    }
}
