/*
 * Lazily creates one shared handler that picks the "fr" or "en" resource set from the current
 * culture, with "en" as the default. str looks the key up in that set, then in any set that has
 * it, and otherwise returns "". A value starting with "@@" redirects to the key that follows. The
 * two-argument overload splits the result on '#'.
 */
using NetworkChanger2.Resources;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;

namespace NetworkChanger2.Main.Utils
{
    class LocalisationHandler
    {
        private static LocalisationHandler inst;
        /// <summary>
        /// The keys must match CultureInfo.TwoLetterISOLanguageName values.
        /// </summary>
        private Dictionary<string, ResourceManager> resourcesFiles
            = new Dictionary<string, ResourceManager>{
                { "fr", langFr.ResourceManager },
                { "en",langEn.ResourceManager },
            };
        private string Culture { get; set; }

        public static string ForcedCulture { get; private set; }

        public static LocalisationHandler instance()
        {
            // The instance is built on the first call, so the culture is fixed at that point.
            if (inst == null) {
                inst = new LocalisationHandler();
            }
            return inst;
        }

        public LocalisationHandler()
        {
            try
            {
                Culture = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                // A forced culture is used only if it is a key in the dictionary.
                if(ForcedCulture != null && resourcesFiles.ContainsKey(ForcedCulture))
                {
                    Culture = ForcedCulture;
                }
                // For example, "de" has no entry, so Culture falls back to "en".
                if (!resourcesFiles.ContainsKey(Culture))
                {
                    Culture = "en";
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("Error when loading langage files");
                throw e;
            }
        }

        public string str(string key)
        {
            ResourceManager resourceManager = resourcesFiles[Culture];
            string val = resourceManager.GetString(key);
            if (val == null)
            {
                // SingleOrDefault throws if more than one set has the key. With two sets and the
                // current one already missing it, at most one can match. An absent key yields a
                // default pair whose Value is null.
                KeyValuePair<String, ResourceManager> localisationPair = resourcesFiles.SingleOrDefault(r => r.Value.GetString(key) != null);
                if (localisationPair.Value == null)
                {
                    val = "";
                } else {
                    val = localisationPair.Value.GetString(key);
                }

            }

            // For example, "@@delButtonContent" returns str("delButtonContent"). A cycle of
            // aliases recurses without end.
            if (val.StartsWith("@@")) {
                string alias = val.Substring(2);
                return str(alias);
            }

            return val;
        }

        public string str(string key, int part)
        {
            string str = this.str(key);
            // For example, "Yes#No" with part 1 gives "No". Part 5 or -1 gives the whole string.
            // Aliases are resolved before splitting.
            string[] strs = str.Split('#');
            if (part < 0 || part >= strs.Length)
            {
                return str;
            }
            return strs[part];
        }
    }
}
