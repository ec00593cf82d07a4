// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): themes are named and kept; nothing is drawn
// from them, the controls keep the look of WinForms.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;

namespace Telerik.WinControls
{
    public static class ThemeResolutionService
    {
        private static readonly List<string> loadedPackages = new List<string>();

        public static string ApplicationThemeName { get; set; }

        /// <summary>Registers a theme package file; false when the file is not there.</summary>
        public static bool LoadPackageFile(string filePath)
        {
            if (!File.Exists(filePath))
                return false;
            loadedPackages.Add(filePath);
            return true;
        }

        /// <summary>
        /// Ignores the path and always returns false, so no theme is ever registered from a
        /// resource; Telerik loads the package from an assembly resource.
        /// </summary>
        public static bool LoadPackageResource(string resourcePath) { return false; }
    }

    public class RadThemeComponentBase : Component
    {
        public virtual string ThemeName { get { return GetType().Name.Replace("Theme", string.Empty); } }
        public virtual void Load() { }
    }

    public class ThemeSource
    {
        public string ThemeLocation { get; set; }
        public ThemeStorageType StorageType { get; set; }
        public RadThemeManager OwnerThemeManager { get; set; }
    }

    public enum ThemeStorageType { File, Resource }

    public class ThemeSourceCollection : System.Collections.ObjectModel.Collection<ThemeSource>
    {
        public void AddRange(params ThemeSource[] sources) { foreach (ThemeSource source in sources) Add(source); }
    }

    public class RadThemeManager : Component
    {
        private readonly ThemeSourceCollection loadedThemes = new ThemeSourceCollection();
        public RadThemeManager() { }
        public RadThemeManager(IContainer container) { container.Add(this); }
        public ThemeSourceCollection LoadedThemes { get { return loadedThemes; } }
    }
}

namespace Telerik.WinControls.Themes
{
    public class Windows8Theme : RadThemeComponentBase
    {
        public Windows8Theme() { }
        public Windows8Theme(IContainer container) { container.Add(this); }
    }
}
