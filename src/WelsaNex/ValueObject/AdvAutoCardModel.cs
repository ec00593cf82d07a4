/*
 * Holds the data for one card: a customer name, a title, an entry date kept as text, a user image
 * as raw bytes, a list of numbered images and three integer IDs. Each property only reads or
 * writes its backing field, with no checks and no change notification.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WelsaNex.ValueObject
{
    public class AdvAutoCardModel
    {
        #region ٍٍٍٍٍٍٍٍٍProperties

        private string _CustomerName;
        public string CustomerName
        { get { return _CustomerName; } set { _CustomerName = value; } }

        private string _Title;
        public string Title
        { get { return _Title; } set { _Title = value; } }
      
        /// <summary>
        /// Each entry pairs an int with an Image. The list is null until assigned, so callers must
        /// set it before adding entries.
        /// </summary>
        private List<Tuple<int, Image>> _ListOfFiles;
        public List<Tuple<int, Image>> ListOfFiles
        { get { return _ListOfFiles; } set { _ListOfFiles = value; } }

        private byte[] _UserImage;
        public byte[] UserImage
        { get { return _UserImage; } set { _UserImage = value; } }

        private string _FarsiEntryDate;
        public string FarsiEntryDate
        { get { return _FarsiEntryDate; } set { _FarsiEntryDate = value; } }

        private int _ID;
        public int ID
        { get { return _ID; } set { _ID = value; } }

        private int _OrderItemID;
        public int OrderItemID
        { get { return _OrderItemID; } set { _OrderItemID = value; } }

        private int _OrderID;
        public int OrderID
        { get { return _OrderID; } set { _OrderID = value; } }

        #endregion
    }
}
