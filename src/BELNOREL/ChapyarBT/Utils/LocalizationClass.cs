/*
 * Loads the UI translation table for the language stored in the registry. UpdateControl clears the
 * static StaticLocalizationParts list and reads Localization\<language>.dat as JSON. It hands that
 * text to ConvertFromJSON, which refills the static list as a side effect, so translations are
 * read from the static list and not from the returned instance. ToJSON goes the other way and
 * writes the instance's LocalizationParts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using BELNOREL.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace BELNOREL.ChapyarBT.Utils
{
    public class LocalizationClass
    {
        /// <summary>
        /// Kept out of the JSON so only the per-instance LocalizationParts is written and read.
        /// </summary>
        [JsonIgnore]
        public static List<LocalizationPartClass> StaticLocalizationParts { get; set; } = new List<LocalizationPartClass>();
       
        
        private BindingList<LocalizationPartClass> _localizationParts = new BindingList<LocalizationPartClass>();

        public BindingList<LocalizationPartClass> LocalizationParts {

            get => _localizationParts;
            set => _localizationParts = value;
        }

        public string ToJSON()
        {
            try
            {
                // Re-parsing the serialized text as a JToken and calling ToString yields indented
                // JSON instead of the single-line form SerializeObject gives by default.
                return JToken.Parse(JsonConvert.SerializeObject(this)).ToString();
            }
            catch (Exception e)
            {
                return "Error in Json Converting: \r\n"+e.Message;
        }
            }
        public static  LocalizationClass ConvertFromJSON(string _jsonString)
    {
            try
            {
                LocalizationClass result = JsonConvert.DeserializeObject<LocalizationClass>(_jsonString);
                // If the text deserializes to null, for example the literal null, this line
                // throws; the catch then returns an empty instance and the static list keeps its
                // earlier contents.
                StaticLocalizationParts = result.LocalizationParts.ToList();

                return result;
            }
            catch (Exception)
            {
                return new LocalizationClass();
            }
}
        public static LanguageEnum GetLanguageReg()
        {
            // -1 is the fallback when the value is absent; any other number is cast to
            // LanguageEnum without a range check.
            int n = RegistryClass.GetInt(RegistryVariables.Language.ToString(), -1);
            if (n == -1)
                return LanguageEnum.Persian;
            else return (LanguageEnum)n;
        }
        public static void UpdateControl()

        {
            LanguageEnum language = GetLanguageReg();
            // Relative path, so it resolves against the process working directory; Arabic, for
            // example, gives Localization\Arabic.dat.
            string path = "Localization\\" + language.ToString() + ".dat";
            LocalizationClass LocPart = new LocalizationClass();
            // Cleared first so that a missing or unreadable file leaves no translations from an
            // earlier language behind.
            StaticLocalizationParts.Clear();
            if (System.IO.File.Exists(path))
            {

                using (System.IO.StreamReader file = new System.IO.StreamReader(path))
                {
                    string sectionString = file.ReadToEnd();// Stream to end, gathering all responses into a final string
                    LocPart = ConvertFromJSON(sectionString);


                }
            }
            if (LocPart == null)
            {
                LocPart = new LocalizationClass();
                StaticLocalizationParts.Clear();
            }
        }
  



    }
}
