// Stand-in for Unity's PlayerPrefs: the values live in memory and Save writes them to a plain
// key=value file, named by the PLAYERPREFS_FILE setting (PlayerPrefs.txt in the working folder by
// default), which is read on first use. A missing or unreadable value gives Unity's default.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static string strPath => string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE")) ? "PlayerPrefs.txt" : Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (File.Exists(strPath))
                    {
                        foreach (string strLine in File.ReadAllLines(strPath).Where(line => line.Contains('=')))
                            values[strLine.Substring(0, strLine.IndexOf('='))] = strLine.Substring(strLine.IndexOf('=') + 1);
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out string value) && int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : 0;
        }

        public static float GetFloat(string key)
        {
            return Values.TryGetValue(key, out string value) && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float result) ? result : 0f;
        }

        public static string GetString(string key)
        {
            return Values.TryGetValue(key, out string value) ? value : "";
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value.ToString(CultureInfo.InvariantCulture);
        }

        public static void SetFloat(string key, float value)
        {
            Values[key] = value.ToString(CultureInfo.InvariantCulture);
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value;
        }

        public static void DeleteAll()
        {
            values = new Dictionary<string, string>();
        }

        /// <summary>
        /// Only an explicit Save writes the file here; Unity also writes PlayerPrefs to disk by
        /// itself when the application quits.
        /// </summary>
        public static void Save()
        {
            File.WriteAllLines(strPath, Values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }
}
