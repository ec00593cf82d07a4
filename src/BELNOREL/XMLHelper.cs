/*
 * Builds and loads XmlDocument objects and appends elements to them. Loading with XmlResolver set
 * to null keeps the parser from fetching external resources such as DTDs.
 */
using System.Xml;

namespace BELNOREL
{
    public class XMLHelper
    {
        public static XmlDocument GetXMLDocument(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(path);

            return doc;
        }

        public static XmlDocument GetXMLDocument()
        {
            return new XmlDocument();
        }

        public static XmlNode AddRootNode(string rootName, XmlDocument doc)
        {
            var node = doc.CreateElement(rootName);
            // A document holds only one root element, so calling this when one exists throws
            // InvalidOperationException.
            doc.AppendChild(node);

            return node;
        }


        public static XmlNode AddChildNode(string name, string innerText, string attributeName, object attributeValue, XmlNode node, XmlDocument doc)
        {
            var childNode = doc.CreateElement(name);
            childNode.InnerText = innerText;

            var attribute = doc.CreateAttribute(attributeName);
            attribute.Value = attributeValue.ToString();

            childNode.Attributes.Append(attribute);

            // node must belong to doc, since AppendChild rejects a node created by another
            // document; a null attributeValue already throws above.
            node.AppendChild(childNode);
            return childNode;
        }
    }
}
