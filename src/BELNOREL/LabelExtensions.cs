using System;
using System.Drawing;
using System.Windows.Forms;
namespace BELNOREL
{
    public static class LabelExtensions
    {
        public static void MakeElipsis(this Label lbl, ElipsisLocation elipsisLocation = ElipsisLocation.End)
        {
            string text = lbl.Text;

            Graphics g = lbl.CreateGraphics();
            int stringWidth = Convert.ToInt32(g.MeasureString(text, lbl.Font).Width);
            // A Factor below 1 means the text is wider than the label; for example, a 100 px label
            // with 200 px of text gives 0.5.
            double Factor = Convert.ToDouble(lbl.Width) / stringWidth;
            while (Factor <1)
            {
                int extra = 8;
                // Eight extra letters are removed on each pass so the loop shrinks the text even
                // when the ratio is close to 1. A very short text would make this count negative,
                // so it is kept at zero or more.
                int NewTextReduceLetters = Math.Max(0, Convert.ToInt32(text.Length * Factor) - extra);
                if(elipsisLocation == ElipsisLocation.End)
                        text = text.Substring(0, NewTextReduceLetters) + " ...";
                else
                    text = text.Substring(0, NewTextReduceLetters / 2) + " ... " + text.Substring(text.Length-NewTextReduceLetters / 2,NewTextReduceLetters / 2);
                stringWidth = Convert.ToInt32(g.MeasureString(text, lbl.Font).Width);
                Factor = Convert.ToDouble(lbl.Width) / stringWidth;
                if (NewTextReduceLetters == 0)
                    break;
            }
            lbl.Text = text;
        }
    }
}
