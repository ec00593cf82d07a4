// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the strings the grid shows, by id; a program
// sets its own provider to show them in its language.
using System.Collections.Generic;

namespace Telerik.WinControls.UI.Localization
{
    public static class RadGridStringId
    {
        public const string CopyMenuItem = "CopyMenuItem";
        public const string PasteMenuItem = "PasteMenuItem";
        public const string DeleteRowMenuItem = "DeleteRowMenuItem";
        public const string FilterFunctionsCustom = "FilterFunctionsCustom";
        public const string NoDataText = "NoDataText";
        public const string AddNewRowString = "AddNewRowString";
        public const string DeleteRowMessage = "DeleteRowMessage";
        public const string ColumnChooserMenuItem = "ColumnChooserMenuItem";
        public const string ColumnChooserFormCaption = "ColumnChooserFormCaption";
    }

    public class RadGridLocalizationProvider : Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider>
    {
        static readonly Dictionary<string, string> defaults = new Dictionary<string, string>
        {
            { RadGridStringId.CopyMenuItem, "Copy" },
            { RadGridStringId.PasteMenuItem, "Paste" },
            { RadGridStringId.DeleteRowMenuItem, "Delete Row" },
            { RadGridStringId.FilterFunctionsCustom, "Custom" },
            { RadGridStringId.NoDataText, "No data to display" },
            { RadGridStringId.AddNewRowString, "Click here to add a new row" },
            { RadGridStringId.DeleteRowMessage, "Delete the selected rows?" },
            { RadGridStringId.ColumnChooserMenuItem, "Column Chooser" },
            { RadGridStringId.ColumnChooserFormCaption, "Column Chooser" },
        };

        public override string GetLocalizedString(string id)
        {
            string text;
            // Only these nine ids have a text in this stub, and any other id, or null, comes back
            // as the id itself; Telerik's provider has texts for many more ids.
            return id != null && defaults.TryGetValue(id, out text) ? text : id;
        }
    }
}
