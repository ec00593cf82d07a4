using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using toolsSpace;

namespace BELNOREL
{
    /// <summary>
    /// Property values are kept as byte arrays: text as UTF-16, images as PNG.
    /// </summary>
    public static class ByteArrayExtension
    {
        public static string GetUnicodeString(this byte[] bytes)
        {
            return bytes == null ? "" : Encoding.Unicode.GetString(bytes);
        }

        public static byte[] GetUnicodeBytes(this string text)
        {
            return Encoding.Unicode.GetBytes(text ?? "");
        }

        /// <summary>
        /// Images saved through an OLE object field start with the bytes 21, 28.
        /// </summary>
        public static bool HasOleContainerHeader(this byte[] bytes)
        {
            return bytes != null && bytes.Length >= 2 && bytes[0] == 21 && bytes[1] == 28;
        }

        /// <summary>
        /// null or empty gives null.
        /// </summary>
        public static Image ToImageOrDefault(this byte[] bytes)
        {
            return bytes == null || bytes.Length == 0 ? null : tools.ConvertByteArrayToImage(bytes);
        }

        public static Image ConvertByteArrayToImage(this byte[] bytes)
        {
            return tools.ConvertByteArrayToImage(bytes);
        }

        public static byte[] ToByteArray(this Image image)
        {
            return tools.ConvertImageToByteArray(image, ImageFormat.Png);
        }
    }
}
