/*
 * Builds an image list from four embedded resources, each keyed by the name of its ImageNameEnum
 * value.
 */
using System.Windows.Forms;

namespace mChapyar.utils_class
{
    public class MyImageCollection
    {
        public enum ImageNameEnum { Col, Moein, Tafzili, UnKnown }
        /// <summary>
        /// Each call creates a new ImageList; images are looked up by key, such as "Moein".
        /// </summary>
        public static ImageList GetImageCollection()
        {
            ImageList imageList = new ImageList();
            imageList.Images.Add(ImageNameEnum.Col.ToString(), mChapyar.Properties.Resources.Col);
            imageList.Images.Add(ImageNameEnum.Moein.ToString(), mChapyar.Properties.Resources.Moein);
            imageList.Images.Add(ImageNameEnum.Tafzili.ToString(), mChapyar.Properties.Resources.Tafzili);
            imageList.Images.Add(ImageNameEnum.UnKnown.ToString(), mChapyar.Properties.Resources.UnKnown);
            return imageList;
        }
    }
}
