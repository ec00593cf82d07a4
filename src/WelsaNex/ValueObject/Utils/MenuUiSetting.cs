/*
 * Holds four integer layout settings for a menu item: orientation, text alignment, image alignment
 * and the text-to-image relation. They are plain get/set values.
 */
namespace WelsaNex.ValueObject.Utils
{
    public class MenuUiSetting
    {
        int orientation;
        public int Orientation
        {
            get { return orientation; }
            set{ orientation = value; }
        }

        /// <summary>
        /// A new instance starts with the nonzero defaults assigned below, while orientation starts
        /// at 0.
        /// </summary>
        int textAlignment = 512;
        public int TextAlignment {
            get
            {
                return textAlignment;
            }
            set{
                textAlignment = value;
            }
        }
        int imageAlignment = 2;
        public int ImageAlignment
        {
            get { return imageAlignment; }
            set { imageAlignment = value; }
        }

        int textImageRelation = 1;
        public int TextImageRelation
        {
            get { return textImageRelation; }
            set { textImageRelation = value; }
        }

    }
}
