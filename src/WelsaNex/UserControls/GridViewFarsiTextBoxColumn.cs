/*
 * Makes grid text columns whose text editors pass each typed character through
 * tools.convertArabicToFarsiString before it is entered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using toolsSpace;
using Telerik.WinControls.UI;

namespace WelsaNex.UserControls
{

    public class GridViewFarsiTextBoxColumn : GridViewTextBoxColumn
    {
        public override void InitializeEditor(IInputEditor editor)
        {
            base.InitializeEditor(editor);
            // Only a RadTextBoxEditor gets the KeyPress handler; other editor types are left as
            // the base set them up.
            RadTextBoxEditor editor2 = editor as RadTextBoxEditor;
            if (editor2 != null)
            {
                RadTextBoxEditorElement editorElement = editor2.EditorElement as RadTextBoxEditorElement;
                editorElement.KeyPress += new KeyPressEventHandler(this.El_KeyPress);
            }
        }

        private void El_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key goes in as a one-character string and comes back through Convert.ToChar,
            // which throws unless the result is exactly one character long.
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }
    }
}
