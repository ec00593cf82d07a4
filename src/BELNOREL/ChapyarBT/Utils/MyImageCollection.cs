/*
 * Builds an ImageList from four embedded resource images, each keyed by the name of the matching
 * ImageNameEnum value, so callers can look up an image with that enum's string.
 */
using BELNOREL.Gmail;
using BELNOREL.FileProcessing;
using BELNOREL.ChapyarBT.Properties;
using System.Windows.Forms;
namespace BELNOREL.ChapyarBT.Utils
{
    /// <summary>
    /// Image keys are the enum names, so a tree view can pick icons by ImageNameEnum.ToString().
    /// </summary>
    public class MyImageCollection
    {
        public enum ImageNameEnum { Col,Moein, Tafzili, UnKnown}
        /// <summary>
        /// Creates a new ImageList on every call instead of sharing one, so each caller owns the
        /// instance it gets back.
        /// </summary>
        public static ImageList GetImageCollection()
   {
            ImageList imageList1 = new ImageList();
            imageList1.Images.Add(ImageNameEnum.Col.ToString(), Properties.Resources.Col);
            imageList1.Images.Add(ImageNameEnum.Moein.ToString(), Properties.Resources.Moein);
            imageList1.Images.Add(ImageNameEnum.Tafzili.ToString(), Properties.Resources.Tafzili);
            imageList1.Images.Add(ImageNameEnum.UnKnown.ToString(), Properties.Resources.UnKnown);
            return imageList1;
        }
        
          
            
     }
}
