/*
 * Combo-box grid column whose editor suggests items containing the typed text, matched on the
 * display member, and passes every typed character through tools.convertArabicToFarsiString before
 * the editor sees it.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.UserControls
{
    public class GridViewSearchableComboBoxColumn : GridViewComboBoxColumn
    {
        public GridViewSearchableComboBoxColumn()
            : base()
        {
            this.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.FilteringMode = GridViewFilteringMode.DisplayMember;
        }

        public override void InitializeEditor(IInputEditor editor)
        {
            RadDropDownListEditor l = editor as RadDropDownListEditor;

            if (l != null)
            {
                RadDropDownListEditorElement el = l.EditorElement as RadDropDownListEditorElement;
                el.AutoCompleteMode = AutoCompleteMode.Suggest;
                // Contains lets "ab" suggest an item named "xaby", not only items that start with
                // it.
                el.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
                el.KeyPress += El_KeyPress;
            }
            base.InitializeEditor(editor);
        }

        private void El_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Convert.ToChar needs the converted string to be exactly one character long.
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }
    }
}
