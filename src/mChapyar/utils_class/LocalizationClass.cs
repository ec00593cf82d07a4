/*
 * Loads per-language UI text from a JSON file and applies it to forms. UpdateControl reads the
 * language number from the registry and reads Localization\<language>.dat, resolved against the
 * working directory. It then fills the shared StaticLocalizationParts list through
 * ConvertFromJSON. UpdateForm looks each control, grid or grid column up in that list by its Name
 * and the form's type name, and replaces its text. UpdateControl must run before UpdateForm;
 * otherwise the list is empty and forms keep their designer text.
 */
using BELNOREL.Controls.FormHelper;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar.utils_class
{
    public class LocalizationClass
    {
        /// <summary>
        /// Static and marked JsonIgnore, so it is not part of the JSON; this is the lookup list
        /// that UpdateForm reads and ConvertFromJSON fills.
        /// </summary>
        [JsonIgnore]
        static public List<LocalizationPartClass> StaticLocalizationParts { get; set; } = new List<LocalizationPartClass>();

        private BindingList<LocalizationPartClass> _localizationParts = new BindingList<LocalizationPartClass>();

        public BindingList<LocalizationPartClass> LocalizationParts { get => _localizationParts; set => _localizationParts = value; }

        /// <summary>
        /// خروجی جیسون از فایل زبان فعلی
        /// </summary>
        /// <returns></returns>
        public string ToJSON()
        {
            try
            {
                // Serializing and then reparsing through JToken gives indented output.
                string jsonString = JToken.Parse(JsonConvert.SerializeObject(this)).ToString();
                return jsonString;
            }
            catch (Exception ex)
            {
                // On failure the message text is returned in place of JSON, and no exception
                // reaches the caller.
                return "Error in Json Converting: \r\n" + ex.Message;
            }
        }

        /// <summary>
        /// گرفتن مقادیر کلاس از رشته جیسون
        /// </summary>
        /// <param name="_jsonString"></param>
        /// <returns></returns>
        static public LocalizationClass ConvertFromJSON(string _jsonString)
        {
            try
            {
                LocalizationClass tmpobj = JsonConvert.DeserializeObject<LocalizationClass>(_jsonString);
                // Replaces the shared lookup list with a copy of the loaded parts. A JSON text of
                // null makes tmpobj null, and the resulting exception is caught below.
                StaticLocalizationParts = tmpobj.LocalizationParts.ToList();
                return tmpobj;
            }
            catch (Exception)
            {
                // On any failure the shared list is left as it was and an empty instance is
                // returned.
                return new LocalizationClass();
            }
        }

        /// <summary>
        /// خواندن از ریجیستری مقدار زبان انتخاب شده را برمیگرداند
        /// </summary>
        /// <returns></returns>
        static public LanguageEnum GetLanguageReg()
        {
            var intLang = RegistryClass.GetInt(RegistryVariables.Language.ToString(), -1);

            // A missing value reads as -1 and means Persian; any other number is cast without
            // checking that it is a defined LanguageEnum member.
            if (intLang == -1)
                return LanguageEnum.Persian;
            else
                return (LanguageEnum)intLang;
        }

        /// <summary>
        /// خواندن فایل زبان انتخاب شده
        /// </summary>
        internal static void UpdateControl()
        {
            LanguageEnum lang = GetLanguageReg();
            // A relative path, so it depends on the current working directory. For example,
            // Persian gives Localization\Persian.dat.
            var filePath = "Localization\\" + lang.ToString() + ".dat";
            LocalizationClass tmp = new LocalizationClass();
            // Cleared before reading, so a missing or unparsable file leaves no translations and
            // forms keep their own text.
            StaticLocalizationParts.Clear();
            // خواندن فایل زبان
            if (File.Exists(filePath))
            {
                using (StreamReader sr = new StreamReader(filePath))
                {
                    string readajson = sr.ReadToEnd();
                    tmp = ConvertFromJSON(readajson);
                }
            }
            if (tmp == null)
            {
                tmp = new LocalizationClass();
                LocalizationClass.StaticLocalizationParts.Clear();
            }
        }

        /// <summary>
        /// تغییر زبان یک فرم و تمام آیتم هایی که نام منحصر به فردی دارند
        /// </summary>
        /// <param name="frm"></param>
        internal static void UpdateForm(Form frm)
        {
            var formTool = new FormTools();
            formTool.ReadHumanReadableControlText(frm, o =>
            {
                switch (FormTools.GetControlType(o))
                {
                    case ControlTypeEnum.Regular:
                        var o1 = (o as Control);
                        // A match needs both the control's Name and the form's type name, and Find
                        // takes the first matching entry. For example, on a form of type frmMain,
                        // a control named btnSave uses the entry with ControlName btnSave and
                        // ProgramSegment frmMain.
                        var j1 = StaticLocalizationParts.Find(x => x.ControlName == o1.Name & x.ProgramSegment == frm.GetType().Name);
                        if (j1 != null)
                        {
                            // A blank or whitespace-only translation leaves the current text as it
                            // is.
                            if (!string.IsNullOrWhiteSpace(j1.Translation))
                                o1.Text = j1.Translation;
                        }
                        break;
                    case ControlTypeEnum.RadGridView:
                        var o2 = (o as RadGridView);
                        var j2 = StaticLocalizationParts.Find(x => x.ControlName == o2.Name & x.ProgramSegment == frm.GetType().Name);
                        if (j2 != null)
                        {
                            if (!string.IsNullOrWhiteSpace(j2.Translation))
                                o2.Text = j2.Translation;
                        }
                        break;
                    case ControlTypeEnum.GridViewColumn:
                        // For columns the translation goes into HeaderText rather than Text.
                        var o3 = (o as GridViewColumn);
                        var j3 = StaticLocalizationParts.Find(x => x.ControlName == o3.Name & x.ProgramSegment == frm.GetType().Name);
                        if (j3 != null)
                        {
                            if (!string.IsNullOrWhiteSpace(j3.Translation))
                                o3.HeaderText = j3.Translation;
                        }
                        break;
                    default:
                        break;
                }
            });
        }
    }
}
