/*
 * Holds what one open-animation timer needs: the dialog it animates, the final size to reach and
 * the chosen style.
 */
using System.Drawing;

namespace ixtaTra
{
    /// <summary>
    /// State of a running zenmetra animation
    /// </summary>
    internal class AnimateMsgBox
    {
        public MsgBox Form;
        public Size FormSize;
        public MsgBox.AnimateStyle Style;

        public AnimateMsgBox(MsgBox form, Size formSize, MsgBox.AnimateStyle style)
        {
            Form = form;
            FormSize = formSize;
            Style = style;
        }
    }
}
