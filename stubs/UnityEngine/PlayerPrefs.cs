// Stand-in for the Unity engine's PlayerPrefs: only what the game's scripts call.
// Like the engine, it keeps the values between runs: in memory while the game runs,
// read on first use from PlayerPrefs.txt in the working folder, written there by Save(),
// one line a key: the key, a tab, the value.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (File.Exists(FileName))
                    {
                        foreach (string line in File.ReadAllLines(FileName))
                        {
                            string[] pair = line.Split('\t', 2);
                            values[pair[0]] = pair.Length > 1 ? pair[1] : "";
                        }
                    }
                }
                return values;
            }
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value.ToString();
        }

        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out string value) && int.TryParse(value, out int number) ? number : 0;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value ?? "";
        }

        public static string GetString(string key)
        {
            return Values.TryGetValue(key, out string value) ? value : "";
        }

        public static void Save()
        {
            File.WriteAllLines(FileName, Values.Select(pair => pair.Key + "\t" + pair.Value));
        }
    }
}
