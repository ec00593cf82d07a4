// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the grid's cell editors, over the WinForms
// control that the grid shows while a cell is edited.
using System;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public interface IInputEditor
    {
        object Value { get; set; }
        RadElement EditorElement { get; }
    }

    public class BaseInputEditor : IInputEditor
    {
        public Control HostedControl { get; internal set; }
        public virtual object Value
        {
            get { return (HostedControl as IDataGridViewEditingControl)?.EditingControlFormattedValue ?? HostedControl?.Text; }
            set { if (HostedControl != null) HostedControl.Text = Convert.ToString(value); }
        }
        public RadElement EditorElement { get; internal set; }
        public bool IsModified { get; set; }
    }

    public class BaseGridEditor : BaseInputEditor { }

    public class RadTextBoxEditor : BaseGridEditor { }

    public class RadDropDownListEditor : BaseGridEditor { }

    public class GridSpinEditor : BaseGridEditor
    {
        public override object Value
        {
            get { decimal d; return decimal.TryParse(Convert.ToString(base.Value), out d) ? d : 0m; }
            set { base.Value = value; }
        }
    }

    public class RadCheckBoxEditor : BaseGridEditor { }

    static class GridEditors
    {
        /// <summary>The editor over the control that edits the current cell; its element hears the control's keys.</summary>
        internal static IInputEditor For(Control control)
        {
            BaseGridEditor editor;
            RadItem element;
            if (control is ComboBox) { editor = new RadDropDownListEditor(); element = new RadDropDownListEditorElement(); }
            else { editor = new RadTextBoxEditor(); element = new RadTextBoxEditorElement(); }
            editor.HostedControl = control;
            editor.EditorElement = element;
            control.KeyPress += (s, e) => element.OnKeyPress(e);
            control.KeyDown += (s, e) => element.OnKeyDown(e);
            return editor;
        }
    }

    public class RadTextBoxEditorElement : LightVisualElement
    {
        public HorizontalAlignment TextAlign { get; set; }
    }

    public class RadDropDownListEditorElement : RadDropDownListElement { }

    /// <summary>What the grid does with the mouse over its rows, by the type of the row.</summary>
    public class BaseGridBehavior
    {
        readonly System.Collections.Generic.Dictionary<Type, GridRowBehavior> behaviors = new System.Collections.Generic.Dictionary<Type, GridRowBehavior>();

        internal RadGridView Grid { get; set; }

        public void RegisterBehavior(Type key, GridRowBehavior behavior)
        {
            behavior.GridViewElement = Grid?.GridViewElement;
            behaviors[key] = behavior;
        }

        public void UnregisterBehavior(Type key) { behaviors.Remove(key); }

        internal GridRowBehavior For(GridViewRowInfo row)
        {
            for (var type = row?.GetType(); type != null; type = type.BaseType)
            {
                GridRowBehavior behavior;
                if (behaviors.TryGetValue(type, out behavior)) return behavior;
            }
            return null;
        }
    }

    public class GridRowBehavior
    {
        public RadGridViewElement GridViewElement { get; internal set; }
        protected virtual bool OnMouseDownLeft(MouseEventArgs e) { return false; }
        internal bool MouseDownLeft(MouseEventArgs e) { return OnMouseDownLeft(e); }

        /// <summary>The element of the row under the point, in the grid's coordinates.</summary>
        public GridRowElement GetRowAtPoint(System.Drawing.Point point)
        {
            var grid = GridViewElement?.GridControl;
            if (grid == null) return null;
            int index = grid.HitTest(point.X, point.Y).RowIndex;
            return index < 0 || index >= grid.GridRows.Count || grid.GridRows[index].IsNewRow ? null : grid.GetRowElement(grid.GetRowInfo(grid.GridRows[index]));
        }
    }

    public class GridDataRowBehavior : GridRowBehavior { }
}
