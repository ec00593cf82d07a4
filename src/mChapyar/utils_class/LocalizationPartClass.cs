/*
 * Holds one localization entry for a piece of UI text: the language, the part of the program it
 * belongs to, the control's name and kind, its original phrase and its translation. SetClass fills
 * the entry from a live control, taking the language from LocalizationClass.GetLanguageReg and
 * reading text and name according to FormTools.GetControlType. Equals treats two entries as the
 * same when their control, language and segment keys match, whatever their phrase or translation.
 */
using BELNOREL.Controls.FormHelper;
using BELNOREL.ChapyarBT.Utils;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar.utils_class
{
    public class LocalizationPartClass
    {
        public LocalizationPartClass()
        {
        }

        /// <summary>
        /// The defaults describe a Persian entry in the default segment, with empty texts and
        /// control type 0.
        /// </summary>
        private LanguageEnum _language = LanguageEnum.Persian;
        private ProgramSegmentTypeEnum _programSegmentType = ProgramSegmentTypeEnum.Default;
        private string _programSegment = "default";
        private string _phrase = "";
        private string _controlName = "";
        private int _controlType = 0;
        private string _translation = "";

        /// <summary>
        /// زبانی که به آن ترجمه شده است که ما از ریجیستری می خوانیم و کار را سامان می دهیم
        /// </summary>
        public LanguageEnum Language { get => _language; set => _language = value; }

        /// <summary>
        /// قسمت برنامه ای که به آن ترجمه شده است
        /// </summary>
        public ProgramSegmentTypeEnum ProgramSegmentType { get => _programSegmentType; set => _programSegmentType = value; }

        /// <summary>
        /// نام قسمت برنامه ای که به آن ترجمه شده است
        /// برای فرم ها نام فرم و برای پیش فرض ها پیش فرض است
        /// </summary>
        public string ProgramSegment { get => _programSegment; set => _programSegment = value; }

        /// <summary>
        /// جمله ای که در فرم وجود دارد
        /// </summary>
        public string Phrase { get => _phrase; set => _phrase = value; }

        /// <summary>
        /// نام کنترلی که در روی فرم وجود دارد
        /// و نام منحصر به فردی دارد
        /// </summary>
        public string ControlName { get => _controlName; set => _controlName = value; }

        /// <summary>
        /// نوع کنترل
        /// </summary>
        public int ControlType { get => _controlType; set => _controlType = value; }

        /// <summary>
        /// جمله ترجمه شده
        /// </summary>
        public string Translation { get => _translation; set => _translation = value; }

        /// <summary>
        /// تغییر دادن اطلاعات کلاس
        /// </summary>
        /// <param name="programSegment">قسمت برنامه ای که کنترل درون آن واقع شده است</param>
        /// <param name="control">کنترل مورد نظر</param>
        public void SetClass(string programSegment, object control)
        {
            _language = LocalizationClass.GetLanguageReg();
            // SetClass always marks the entry as belonging to forms, whatever segment type was set
            // before.
            _programSegmentType = ProgramSegmentTypeEnum.Forms;
            _programSegment = programSegment;
            // A null control still updates the language and segment, but phrase, name and control
            // type keep their earlier values.
            if (control == null)
                return;

            // ControlType holds the integer value of GetControlType's result, and the switch below
            // relies on those numbers: 2 for a grid column and 0 for an ordinary control.
            ControlType = (int)FormTools.GetControlType(control);
            switch (ControlType)
            {
                case 2:
                    // This assumes GetControlType returns 2 only for a GridViewColumn. The phrase
                    // comes from HeaderText because a column has no Text.
                    var GridViewColumn = control as GridViewColumn;
                    _phrase = GridViewColumn.HeaderText;
                    _controlName = GridViewColumn.Name;
                    break;
                // For kind 1 nothing is read, so phrase and name keep their earlier values.
                case 1:
                    break;
                case 0:
                    // Kind 0 is read as a WinForms Control, taking its Text and Name.
                    var control1 = control as Control;
                    _phrase = control1.Text;
                    _controlName = control1.Name;
                    break;
                // Any other kind leaves phrase and name unchanged; only ControlType has been
                // updated.
                default:
                    break;
            }
        }

        /// <summary>
        /// مقایسه دو کلاس
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Phrase and Translation are left out of the comparison. So an entry found with
            // List.Contains or IndexOf matches by control, language and segment even when its
            // texts differ.
            var tmpobj = obj as LocalizationPartClass;
            if (tmpobj == null)
                return false;
            // String == compares ordinally and is case-sensitive, and `&` evaluates all five
            // comparisons before combining them.
            if (ControlName == tmpobj.ControlName & ControlType == tmpobj.ControlType & Language == tmpobj.Language &
                ProgramSegment == tmpobj.ProgramSegment & ProgramSegmentType == tmpobj.ProgramSegmentType)
                return true;
            else
                return false;
        }
    }
}
