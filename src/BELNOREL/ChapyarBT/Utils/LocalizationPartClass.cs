/*
 * Holds one translation entry: the language, program segment and control it applies to, plus the
 * source Phrase and its Translation. Equals treats two entries as the same when their key fields
 * match. List lookups such as Contains or IndexOf therefore find an entry whatever its text.
 */
namespace BELNOREL.ChapyarBT.Utils
{
    public class LocalizationPartClass
    {
        private LanguageEnum _language = LanguageEnum.Persian;
        private ProgramSegmentTypeEnum _programSegmentType = ProgramSegmentTypeEnum.Default;
        private string _programSegment = "default";
        private string _phrase = "";
        private string _controlName = "";
        /// <summary>
        /// Stored as a plain int rather than an enum; it is one of the five fields Equals compares.
        /// </summary>
        private int _controlType = 0;

        private string _translation = "";

        public LocalizationPartClass()
        {

        }

     
        public LanguageEnum Language


        {
            get => _language;
            set => _language = value;
        }
        

        public ProgramSegmentTypeEnum ProgramSegmentType
        {
            get => _programSegmentType;
            set => _programSegmentType = value;

        }

        public string ProgramSegment
        {
            get => _programSegment;
            set => _programSegment = value;
        }


        public string Phrase
        {
            get => _phrase;
            set => _phrase = value;
        }

        public string ControlName
        {
            get => _controlName;
            set => _controlName = value;

        }

       

        public int ControlType
        {
            get => _controlType;
            set => _controlType = value;
        }



        public string Translation
        {
            get => _translation;
            set => _translation = value;
        }

        public override bool Equals(object obj)
        {
            LocalizationPartClass part = obj as LocalizationPartClass;
            if (part == null)
                return false;
            // Phrase and Translation are left out. An entry with the same control name, control
            // type, language, segment and segment type matches even when its text differs.
            if (this.ControlName == part.ControlName && this.ControlType == part.ControlType && this.Language == part.Language && this.ProgramSegment == part.ProgramSegment && this.ProgramSegmentType == part.ProgramSegmentType)
                return true;
else return false;
        }
    }
}
