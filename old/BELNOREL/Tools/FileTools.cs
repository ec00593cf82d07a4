/*
 * Creates temporary files and preset file dialogs. GetTempFile asks the system for a new temp
 * file, optionally changes the extension of that path and writes the given text there;
 * GetFileDialog builds an open or save dialog whose filter has one entry for each requested file
 * type, joined through StringExtension.AddToSet.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BELNOREL.TypeExtension;

namespace BELNOREL.Tools
{
    public static class FileTools
    {
        
        public static string GetTempFile(string content, string extension = "")
        {
            string path = "";
            // GetTempFileName creates an empty .tmp file; ChangeExtension only alters the returned
            // path, so that .tmp file stays on disk and, with empty content, no file is written at
            // the new path.
            path = Path.GetTempFileName();

            if (extension != "")
            {
                path = Path.ChangeExtension(path, extension);
            }

            if (content != "")
            {
                using (StreamWriter sw = new StreamWriter(path))
                {
                    sw.Write(content);
                    sw.Close();
                }
            }
            return path;
        }

        public static FileDialog GetFileDialog(bool isOpen,params FileType[] _fileTypes)
        {
            try
            {
                FileDialog result = null;

                if (isOpen)
                    result = new OpenFileDialog();
                else
                    result = new SaveFileDialog();

                result.Filter = "";

                // AddToSet puts a space after each "|", so jpg then png gives "Image File
                // (*.jpg;*.jpeg)|*.jpg;*.jpeg| Png File (*.png)|*.png"; types outside the switch
                // add nothing, and no types leave the filter empty.
                foreach (var item in _fileTypes)
                {
                    switch (item)
                    {
                        case FileType.jpg:
                            result.Filter = StringExtension.AddToSet(result.Filter, "Image File (*.jpg;*.jpeg)|*.jpg;*.jpeg", "|");
                            break;
                        case FileType.png:
                            result.Filter = StringExtension.AddToSet(result.Filter, "Png File (*.png)|*.png", "|");
                            break;
                        case FileType.pdf:
                            result.Filter = StringExtension.AddToSet(result.Filter, "Adobe Acrobat File (*.pdf)|*.pdf", "|");
                            break;
                        default:
                            break;
                    }
                }
                return result;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
