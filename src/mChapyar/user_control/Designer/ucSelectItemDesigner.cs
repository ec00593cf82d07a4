/*
 * Designer that adds a medium-priority baseline snap line five pixels below the control's top to
 * the snap lines the base designer reports.
 */
using System.Collections;
using System.Windows.Forms.Design.Behavior;

namespace mChapyar.user_control.Designer
{
    public class ucSelectItemDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        public override IList SnapLines
        {
            get
            {
                var snapLines = base.SnapLines as ArrayList;
                snapLines.Add(new SnapLine(SnapLineType.Baseline, 5, SnapLinePriority.Medium));

                return snapLines;
            }
        }
    }
}
