/*
 * Holds the saved filter for an all-account wrapup, stored as XML text in the wrapup record. ToXML
 * writes it with XmlSerializer, which keeps the public read/write properties and skips WrapupClass
 * through XmlIgnore. LoadFromXMLString reads such text back, and the AllAccountWrapup constructor
 * calls it.
 */
using BELNOREL.IChapyarBT.Enums;
using System;
using System.IO;
using System.Xml.Serialization;

namespace BELNOREL.ChapyarBT.BUS
{
    [Serializable]
    public class AllAccountXMLCondition : IXMLCondition
    {
        [XmlIgnore]
        private WrapupClass _wrapupClass = new WrapupClass();
        public AllAccountReportTypeEnum Type { get; set; } = AllAccountReportTypeEnum.None;
        public bool AllReport { get; set; } = true;
        public bool FilterReport { get; set; } = false;
        public BedehkarBestankarEnum BedBes { get; set; } = BedehkarBestankarEnum.None;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal kv = default (decimal);

        /// <summary>
        /// The threshold paired with BedBes. FillDataTable uses it as a positive minimum for
        /// Bedehkar and negates it for Bestankar.
        /// </summary>
        public decimal FilterBedBesValue
        {
            get { return kv; }
            set { kv = value; }
        }
        [XmlIgnore]
        public WrapupClass WrapupClass
        {
            get { return _wrapupClass; }
            set { _wrapupClass = value; }
        }

        public string ToXML()
        {
            StringWriter stream = new StringWriter();
            XmlSerializer xml = new XmlSerializer(GetType());
            xml.Serialize(stream, this);
            return stream.ToString();
        }
        /// <summary>
        /// XmlSerializer builds the object through the parameterless constructor first, so elements
        /// missing from the text keep their initializer defaults. Malformed XML throws
        /// InvalidOperationException.
        /// </summary>
        public static AllAccountXMLCondition LoadFromXMLString(string xmlText)
        {
            StringReader stream = new StringReader(xmlText);
            XmlSerializer xml = new XmlSerializer(typeof(AllAccountXMLCondition));
            return xml.Deserialize(stream) as AllAccountXMLCondition;
        }

    }
}
