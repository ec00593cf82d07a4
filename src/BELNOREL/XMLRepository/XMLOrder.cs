/*
 * Keeps a list of order ids in an XML file, as an orders root with one order element per id stored
 * in its id attribute. The path constructor loads the file when it exists; AddOrderID and
 * RemoveOrderID change the in-memory document and save it at once, so FilePath must be set before
 * either is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace BELNOREL.XMLRepository
{
    public class XMLOrder
    {
        #region private

        string rootNodeName = "orders";
        string childNodeName = "order";
        XmlDocument doc = new XmlDocument { XmlResolver = null };
        string filePath = "";

        public XmlDocument Document
        {
            get { return doc; }
            set { doc = value; }
        }


        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        #endregion private

        #region public

        public XMLOrder()
        {
        }

        /// <summary>
        /// Construct XML record with file path.
        /// </summary>
        public XMLOrder(string _filePath)
        {
            FilePath = _filePath;
            // With no file the document stays empty; the first AddOrderID creates the root and
            // writes the file.
            if (File.Exists(FilePath)) Document.Load(_filePath);
        }

        public XmlNode AddOrderID(int _orderID)
        {
            // Finds an element named "orders" anywhere in the document; rootNodeName is used only
            // when creating one.
            var rootNode = doc.SelectSingleNode("//orders");

            if (rootNode == null)
            {
                rootNode = XMLHelper.AddRootNode(rootNodeName, Document);
            }

            // Ids are not checked for duplicates, so adding 5 twice stores two order elements.
            var childNode = XMLHelper.AddChildNode(childNodeName, "", "id", _orderID, rootNode, Document);

            Save();
            return childNode;
        }

        public void RemoveOrderID(int _orderID)
        {
            // SelectSingleNode takes the first match, so each call removes only one of several
            // equal ids.
            var node = Document.SelectSingleNode("//orders/order[@id='" + _orderID + "']");
            if (node != null)
            {
                node.ParentNode.RemoveChild(node);
                Save();
            }
        }

        public List<int> GetOrderIDs()
        {
            List<int> res = new List<int>();
            var nodes = Document.SelectNodes("//orders/order");
            foreach (XmlNode node in nodes)
            {
                // An order element without an id attribute throws NullReferenceException; a
                // non-numeric id throws FormatException.
                var id = Convert.ToInt32(node.Attributes["id"].Value);
                res.Add(id);
            }
            return res;
        }

        public void Save()
        {
            // When this throws, a change already made to the document stays in memory unsaved.
            if (string.IsNullOrWhiteSpace(FilePath)) throw new ArgumentException("FilePath must be set.");
            Document.Save(FilePath);
        }

        #endregion public
    }
}
