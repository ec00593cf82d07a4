/*
 * Shows a row of clickable buttons inside a grid data cell, one for each RowExtrasElementStructure
 * in the list that is the cell's value. SetContentCore turns the list into ucExtraButtonElement
 * children, copying Text, Icon and Id into Text, Image and Types, and AddChidren swaps them into
 * the cell. ArrangeOverride gives each button an equal share of the width. A click stores the
 * button's Types in ActiveType and passes the event to the owning gridExtraElemnetColumnClass,
 * which raises its ButtonClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using WelsaNex.Business.ValueObject;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace WelsaNex.UserControls
{
    public class gridExtraElemnetCellClass : GridDataCellElement
    {
        /// <summary>
        /// Entry count of the list the current buttons came from, compared with the next value to
        /// decide whether to rebuild.
        /// </summary>
        private int ValueCount = 0;
        private List<RowExtrasElementStructure> myValue = null;
        /// <summary>
        /// Compared by reference, so editing the same list in place without changing its count does
        /// not rebuild the buttons.
        /// </summary>
        private List<RowExtrasElementStructure> lastValue = null;
        private List<ucExtraButtonElement> list = null;

        private StackLayoutPanel panel = null;
        private ucExtraButtonElement ucExtraButtonElement = null;
        private ExtraTypes activeType = 0;

        public ExtraTypes ActiveType
        {
            get { return activeType; }
            set { activeType = value; }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // ActiveType is set before forwarding, so it already holds the clicked button's Types
            // when the column's ButtonClick handlers run.
            ActiveType = (sender as ucExtraButtonElement).Types;
            (this.ColumnInfo as gridExtraElemnetColumnClass).OnButtonClick(sender, e);
        }

        public gridExtraElemnetCellClass(GridViewColumn column, GridRowElement row) : base(column, row) { }

        private void AddChidren()
        {
            // Clearing first leaves only the current buttons as children, which ArrangeOverride
            // relies on when it casts each child.
            this.Children.Clear();
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    this.Children.Add(item);
                }
            }
        }

        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            panel = new StackLayoutPanel();
            panel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            panel.StretchHorizontally = true;
            panel.StretchVertically = true;
            AddChidren();
        }


        protected override void SetContentCore(object value)
        {
            // A value that is not a List<RowExtrasElementStructure>, including null, leaves the
            // existing buttons in place.
            List<RowExtrasElementStructure> tmpValue = value as List<RowExtrasElementStructure>;
            if (tmpValue != null)
            {
                // Buttons are rebuilt when the entry count changes or a different list is given.
                if (tmpValue.Count != ValueCount || !ReferenceEquals(tmpValue, lastValue))
                {
                    lastValue = tmpValue;
                    list = new List<ucExtraButtonElement>();
                    foreach (RowExtrasElementStructure item in tmpValue)
                    {
                        ucExtraButtonElement = new ucExtraButtonElement();
                        ucExtraButtonElement.Text = item.Text;
                        ucExtraButtonElement.Image = item.Icon;
                        ucExtraButtonElement.Types = item.Id;
                        ucExtraButtonElement.Click += Button_Click;
                        list.Add(ucExtraButtonElement);
                        ValueCount = tmpValue.Count;
                    }
                    AddChidren();
                }
            }
        }


        protected override Type ThemeEffectiveType
        {
            get
            {
                return typeof(GridDataCellElement);
            }
        }

        public override bool IsCompatible(GridViewColumn data, object context)
        {
            // Limits reuse of this element to cells of gridExtraElemnetColumnClass in data rows,
            // matching the column's GetCellType.
            return data is gridExtraElemnetColumnClass && context is GridDataRowElement;
        }

        protected override SizeF ArrangeOverride(SizeF finalSize)
        {
            if (this.Children.Count > 0)
            {
                RectangleF clientRect = this.GetClientRectangle(finalSize);
                // Example: a 300-wide client area with three buttons gives each a 100-wide slot at
                // x, x+100 and x+200, each as tall as the client area.
                float fixWidth = clientRect.Size.Width / this.Children.Count;

                RectangleF fixRect = new RectangleF(clientRect.Location,
                    new SizeF(fixWidth, clientRect.Height));
                foreach (ucExtraButtonElement item in this.Children)
                {
                    item.Arrange(fixRect);
                    fixRect = new RectangleF(new PointF(fixRect.X + fixWidth, fixRect.Y),
                        fixRect.Size);
                }
            }

            return finalSize;
        }

        protected override void DisposeManagedResources()
        {
            if (this.ucExtraButtonElement != null)
            {
                this.ucExtraButtonElement.ButtonClick -= new System.EventHandler(this.Button_Click);
            }
            base.DisposeManagedResources();
        }


        public List<RowExtrasElementStructure> MyValue
        {
            get { return myValue; }
            set
            {
                myValue = value;
            }
        }
    }
}
