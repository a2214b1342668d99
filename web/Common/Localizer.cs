namespace BRARENEX.Web.Common
{
    using System.Collections.Generic;
    using System.IO;
    using System.Web.Mvc;
    using BRARENEX.Web.Data;
    using Newtonsoft.Json;

    /// <summary>
    /// The panel's texts, by language, section and key, from the language file in App_Data.
    /// A key the file lacks shows as itself.
    /// </summary>
    public static class Localizer
    {
        private static Dictionary<int, Dictionary<string, Dictionary<string, string>>> languages;

        public static void Load(string path)
        {
            var file = JsonConvert.DeserializeObject<LanguageFile>(File.ReadAllText(path));
            languages = new Dictionary<int, Dictionary<string, Dictionary<string, string>>> { { file.LanguageId, file.Texts } };
        }

        /// <summary>A text in the panel's language.</summary>
        public static string T(this HtmlHelper html, string section, string key)
        {
            return Text(section, key);
        }

        /// <summary>A text in the panel's language, where there is no HtmlHelper.</summary>
        public static string Text(string section, string key)
        {
            return Text(PanelStore.Current.Settings.DefaultLanguageId, section, key);
        }

        /// <summary>A text in the given language, or in the panel's when the file has no such language.</summary>
        public static string Text(int languageId, string section, string key)
        {
            Dictionary<string, Dictionary<string, string>> texts;
            Dictionary<string, string> keys;
            string text;
            if (!languages.TryGetValue(languageId, out texts))
            {
                texts = languages[PanelStore.Current.Settings.DefaultLanguageId];
            }
            return texts.TryGetValue(section, out keys) && keys.TryGetValue(key, out text) ? text : key;
        }

        private class LanguageFile
        {
            public int LanguageId { get; set; }
            public Dictionary<string, Dictionary<string, string>> Texts { get; set; }
        }
    }
}

namespace BRARENEX.Web
{
    using BRARENEX.Web.Common;

    public static class Licence
    {
        /// <summary>A text of the "lang" section in the given language.</summary>
        public static string GetLang(int languageId, string key)
        {
            return Localizer.Text(languageId, "lang", key);
        }
    }
}
