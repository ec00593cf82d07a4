/*
 * A grid that raises its own CellKeyPress for each command key whose KeysConverter text is one
 * character, before the grid's normal key handling runs.
 */
using System;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Windows.Forms;

namespace BELNOREL.Controls
{
    public class RenveriaRadGridView : RadGridView
    {
        public event KeyPressEventHandler CellKeyPress;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            string keyText = new KeysConverter().ConvertToString(keyData);

            // Keys.A converts to "A" and fires with 'A'; names such as "Enter" or "Ctrl+A" are
            // longer than one character and are skipped.
            if (CellKeyPress != null && keyText != null && keyText.Length == 1)
                CellKeyPress(this, new KeyPressEventArgs(Convert.ToChar(keyText)));

            return base.ProcessCmdKey(ref msg, keyData);
        }

    }


}
