/*
 * Holds one row of the icons table: an SVG image stored as base64 text, plus name, size, tag and
 * author metadata. Setters store the value, set the inherited IsChange flag and raise
 * PropertyChanged. The img property renders the stored SVG through GetImageFromSVG when it is
 * read. iconMapper keeps that rendered image, the business object, the flag and PrimaryKey out of
 * the column list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class iconVO : ValueObjectBase, INotifyPropertyChanged, IValueObjectNS.IiconVO
    {
        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            IsChange = true;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        private int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        private string name = string.Empty;
        public string Name { get { return name; } set { name = value; NotifyPropertyChanged(); } }

        private string base64 = string.Empty;
        public string Base64 { get { return base64; } set { base64 = value; NotifyPropertyChanged(); } }

        private string type = string.Empty;
        public string Type { get { return type; } set { type = value; NotifyPropertyChanged(); } }

        /// <summary>
        /// Width and Height are stored as text rather than numbers, and GetImageFromSVG does not
        /// read them.
        /// </summary>
        private string width = string.Empty;
        public string Width { get { return width; } set { width = value; NotifyPropertyChanged(); } }

        private string height = string.Empty;
        public string Height { get { return height; } set { height = value; NotifyPropertyChanged(); } }

        private string aliases = string.Empty;
        public string Aliases { get { return aliases; } set { aliases = value; NotifyPropertyChanged(); } }

        private string tags = string.Empty;
        public string Tags { get { return tags; } set { tags = value; NotifyPropertyChanged(); } }

        private string codepoint = string.Empty;
        public string Codepoint { get { return codepoint; } set { codepoint = value; NotifyPropertyChanged(); } }

        private string author = string.Empty;
        public string Author { get { return author; } set { author = value; NotifyPropertyChanged(); } }

        private ChapyarHelper.IBussinessObject.IiconBus bus;
        public ChapyarHelper.IBussinessObject.IiconBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }


        /// <summary>
        /// Decodes the base64 text to bytes, parses them as an SVG document with the Svg library
        /// and draws it to a bitmap. Malformed base64 makes FromBase64String throw FormatException,
        /// and a failure in Open or Draw propagates; nothing here handles either.
        /// </summary>
        public static System.Drawing.Image GetImageFromSVG(string base64)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64);
            using (var ms = new MemoryStream(base64EncodedBytes))
            {
                var svgDocument = Svg.SvgDocument.Open<Svg.SvgDocument>(ms);

                var bitmap = svgDocument.Draw();
                return bitmap;
            }
        }

        /// <summary>
        /// Renders a new image on every read, so repeated access repeats the decode and the draw.
        /// Any exception is swallowed and yields null, so callers must check for null instead of
        /// catching.
        /// </summary>
        public Image img
        {
            get { 
                try
                {
                    return GetImageFromSVG(base64);
                }
                catch (Exception)
                {

                    return null;
                }
            
            }
        }

        public override int PrimaryKey
        {
            get
            {
                return Id;
            }
        }


        /// <summary>
        /// ToString returns just the name, unlike the other records, so lists bound to icons show
        /// the name text.
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }
    }


    public class iconMapper : DapperExtensions.Mapper.ClassMapper<iconVO>
    {
        public iconMapper()
        {
            // As in the other mappers, PrimaryKey is ignored here.
            Table("icons");
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.img).Ignore();
            Map(x => x.BussinessObject).Ignore();
            Map(x => x.IsChange).Ignore();
            AutoMap();
        }
    }

}
