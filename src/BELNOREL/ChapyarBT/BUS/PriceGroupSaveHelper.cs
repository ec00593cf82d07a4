/*
 * Holds a list of price groups and a list of related groups, and converts the pair to and from XML
 * text with XmlSerializer. ToXML writes the current instance, and LoadFromXMLString builds a new
 * instance from text in that same form.
 */
using System.Xml.Serialization;
using System.IO;

using System.Collections.Generic;


namespace BELNOREL.ChapyarBT.BUS
{
    public class PriceGroupSaveHelper
    {
        public string ToXML()
        { 
            StringWriter stringwriter = new System.IO.StringWriter();
            var serializer = new
        XmlSerializer(typeof(PriceGroupSaveHelper));
            serializer.Serialize(stringwriter, this);
            return stringwriter.ToString();
        }
        public static PriceGroupSaveHelper LoadFromXMLString(string xmlText = "")
        {
            var stringReader = new System.IO.StringReader(xmlText);
            var serializer = new XmlSerializer(typeof(PriceGroupSaveHelper));

            return serializer.Deserialize(stringReader) as PriceGroupSaveHelper;
        }

        /// <summary>
        /// Both lists start empty rather than null, so a new instance can be serialized and its
        /// lists filled straight away.
        /// </summary>
        public List<priceGroupClass> PriceGroupList { get; set; } = new List<priceGroupClass>();
        public List<groupsClass> RelatedGroupList { get; set; } = new List<groupsClass>();

      

    }
}
