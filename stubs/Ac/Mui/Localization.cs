// Stand-in for the Ac framework's Ac.Mui.Localization: texts read from the *.strings.<Language>.txt files beside the program.
using System;
using System.Collections.Generic;
using System.IO;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<string, Dictionary<string, string>> Texts = new Dictionary<string, Dictionary<string, string>>();

        public static string Language { get; set; } = "en";

        public static string GetString(string key) => GetString(key, key);

        public static string GetString(string key, string defaultValue)
        {
            return key != null && GetTexts().TryGetValue(key, out string text) ? text : defaultValue;
        }

        private static Dictionary<string, string> GetTexts()
        {
            string language = Language ?? "";
            lock (Texts)
            {
                if (!Texts.TryGetValue(language, out Dictionary<string, string> texts))
                {
                    texts = new Dictionary<string, string>();
                    foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.strings." + language + ".txt"))
                    {
                        foreach (string line in File.ReadAllLines(file))
                        {
                            int separator = line.IndexOf('=');
                            if (separator > 0) texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1);
                        }
                    }
                    Texts[language] = texts;
                }
                return texts;
            }
        }
    }
}
