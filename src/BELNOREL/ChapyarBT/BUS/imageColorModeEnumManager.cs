/*
 * Maps ImageColorModeEnum values to display captions. getList builds a new list on each call, and
 * getName looks a value up in a list the caller passes in, usually one from getList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace BELNOREL.ChapyarBT.BUS
{
    public class imageColorModeEnumManager
    {
        #region constructor / destructor
        /// <summary>
        /// Leaves Index at the enum's default, NumericIndex at -1 and Name empty.
        /// </summary>
        public imageColorModeEnumManager() { }
        public imageColorModeEnumManager(ImageColorModeEnum _index, string _name)
        {
            this.index = _index;
            // Caches the integer value of the enum alongside it.
            this.numericIndex = (int)_index;
            this.name = _name;
        }
        #endregion

        #region variable & encapsulation
        private ImageColorModeEnum index;
        public ImageColorModeEnum Index
        {
            get { return this.index; }
            set { this.index = value; }
        }
        private int numericIndex = -1;
        public int NumericIndex
        {
            get { return this.numericIndex; }
            set { this.numericIndex = value; }
        }

        private string name = "";
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        #endregion
        /// <summary>
        /// An instance method that builds a new list on each call, so an empty instance is enough
        /// to call it.
        /// </summary>
        public List<imageColorModeEnumManager> getList()
        {
            List<imageColorModeEnumManager> a = new List<imageColorModeEnumManager>();
            // Initiator comes first with a placeholder caption, giving lists built from this an
            // unset entry.
            a.Add(new imageColorModeEnumManager(ImageColorModeEnum.Initiator, "[نامعین]"));
            a.Add(new imageColorModeEnumManager(ImageColorModeEnum.CMYK, "CMYK"));
            a.Add(new imageColorModeEnumManager(ImageColorModeEnum.RGB, "RGB"));
            a.Add(new imageColorModeEnumManager(ImageColorModeEnum.RGB_CMYK, "RGB,CMYK"));
            return a;
        }

        public string getName(ImageColorModeEnum index, List<imageColorModeEnumManager> list)
        {
            // Returns null when the value is not in the list; the list must not be null, because
            // LINQ's FirstOrDefault throws on a null source.
            return list.FirstOrDefault(x => x.Index == index)?.Name;
        }


    }
}
