// Stand-in for the SpiceLogic WinForms HTML Editor: the option, event and enum types that the designers set.
using System;
using System.Drawing;

namespace SpiceLogic.HtmlEditorControl.Domain.BOs
{
    public enum ScrollBarVisibility
    {
        Automatic,
        Always,
        Never
    }
}

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs
{
    public class PastingHtmlEventArgs : EventArgs
    {
        public PastingHtmlEventArgs(string pastingHtml)
        {
            PastingHtml = pastingHtml;
        }

        /// <summary>The HTML that is pasted; a handler may replace it.</summary>
        public string PastingHtml { get; set; }
        public bool Cancel { get; set; }
    }
}

namespace SpiceLogic.HtmlEditorControl.Domain.BOs.UserOptions
{
    public class FTPSettings
    {
        public enum ConnectionModes
        {
            Auto,
            Active,
            Passive
        }

        public ConnectionModes ConnectionMode { get; set; }
        public string Host { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int? Port { get; set; }
        public string RemoteFolderPath { get; set; }
        public string UrlOfTheRemoteFolderPath { get; set; }
        public int Timeout { get; set; }
    }

    public class EditorOptions
    {
        public bool ConvertFileUrlsToLocalPaths { get; set; }
        public string CustomDOCTYPE { get; set; }
        public Font FooterTagNavigatorFont { get; set; }
        public Color FooterTagNavigatorTextColor { get; set; }
        public FTPSettings FTPSettingsForRemoteResources { get; } = new FTPSettings();
    }

    public class SpellCheckOptions
    {
        public string CurlyUnderlineImageFilePath { get; set; }
        public string InlineSpellCheckMisSpelledWordCSS { get; set; }
        public DesignTime.DictionaryFileInfo DictionaryFile { get; set; }
        public string NHunspellDllFolderPath { get; set; }
        public string WaitAlertMessage { get; set; }
    }
}

namespace SpiceLogic.HtmlEditorControl.Domain.DesignTime
{
    public class DictionaryFileInfo
    {
        public string AffixFilePath { get; set; }
        public string DictionaryFilePath { get; set; }
        public bool EnableUserDictionary { get; set; }
        public string UserDictionaryFilePath { get; set; }
    }
}
