using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// Shared by the configuration pages: the configuration that frmConfiguration edits, and
    /// writes that touch a field only when its value changed (each configuration setter saves
    /// its field to the database).
    /// </summary>
    public static class ConfigurationPageSaveHelper
    {
        private static configurationClass configuration;

        /// <summary>
        /// The configuration set by frmConfiguration; without one, the shared instance.
        /// </summary>
        public static configurationClass GetConfiguration()
        {
            return configuration ?? configurationClass.SingletonInstance;
        }

        public static void SetConfiguration(configurationClass config)
        {
            configuration = config;
        }

        /// <summary>
        /// Calls save with newValue when it differs from oldValue. Returns whether it saved.
        /// </summary>
        public static bool SaveIfChanged<T>(T oldValue, T newValue, Action<T> save)
        {
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue))
                return false;
            save(newValue);
            return true;
        }

        /// <summary>
        /// Images are compared by their PNG bytes, so a reloaded copy of the same picture is not
        /// saved again.
        /// </summary>
        public static bool SaveImageIfChanged(Image oldImage, Image newImage, Action<Image> save)
        {
            if (ReferenceEquals(oldImage, newImage))
                return false;
            if (oldImage != null && newImage != null && ImageBytes(oldImage).SequenceEqual(ImageBytes(newImage)))
                return false;
            save(newImage);
            return true;
        }

        private static byte[] ImageBytes(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
