using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace mChapyar.user_control.Designer
{
    public class MyUCDesigner : System.Windows.Forms.Design.ParentControlDesigner
    {
        internal bool participateInSnaplines = false;
        private DesignerActionListCollection myActionLists;

        public override bool ParticipatesWithSnapLines
        {
            get
            {
                return this.participateInSnaplines;
            }
        }

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                if (this.myActionLists == null)
                {
                    this.myActionLists = new DesignerActionListCollection();
                    this.myActionLists.Add(new MyActionList(this.Component, this));
                }
                return this.myActionLists;
            }
        }


        public class MyActionList : DesignerActionList
        {
            private DesignerActionUIService designerActionUISvc = null;
            private DesignerOptionService optionSvc;
            private MyUCDesigner myDesigner;

            public MyActionList(IComponent component, MyUCDesigner designer)
                : base(component)
            {
                this.myDesigner = designer;
                this.optionSvc =
                        (DesignerOptionService)GetService(typeof(DesignerOptionService));
                this.designerActionUISvc =
                (DesignerActionUIService)GetService(typeof(DesignerActionUIService));
            }

            public bool ParticipateInSnaplines
            {
                get
                {
                    return this.myDesigner.participateInSnaplines;
                }
                set
                {
                    this.myDesigner.participateInSnaplines = value;
                    this.designerActionUISvc.HideUI(Component);
                }
            }

            public bool SnapToGrid
            {
                get
                {
                    object value = optionSvc.Options.Properties["SnapToGrid"].GetValue(null);
                    return Convert.ToBoolean(value);
                }
                set
                {
                    optionSvc.Options.Properties["SnapToGrid"].SetValue(null, value);
                    designerActionUISvc.HideUI(Component);
                }
            }

            public bool ShowGrid
            {
                get
                {
                    object value = optionSvc.Options.Properties["ShowGrid"].GetValue(null);
                    return Convert.ToBoolean(value);
                }
                set
                {
                    optionSvc.Options.Properties["ShowGrid"].SetValue(null, value);
                    this.myDesigner.BehaviorService.Invalidate();
                    this.designerActionUISvc.HideUI(Component);
                }
            }


            public override DesignerActionItemCollection GetSortedActionItems()
            {
                DesignerActionItemCollection items = new DesignerActionItemCollection();
                items.Add(new DesignerActionHeaderItem("Designer Properties"));
                items.Add(new DesignerActionPropertyItem("ParticipateInSnaplines",
                     "Participate In Snaplines", "Designer Properties",
                     "Sets whether or not to participate in snaplines"));
                items.Add(new DesignerActionPropertyItem("ShowGrid",
                    "Show Grid", "Designer Properties", "Shows / Hides the grid"));
                items.Add(new DesignerActionPropertyItem("SnapToGrid",
                    "Snap To Grid", "Designer Properties", "Toggles the Snap To Grid property"));

                return items;
            }
        }
    }
}
