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

    public class RadDropDownListEditorElement : LightVisualElement
    {
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public object SelectedValue { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class BaseGridBehavior
    {
        public void RegisterBehavior(Type key, GridRowBehavior behavior) { }
        public void UnregisterBehavior(Type key) { }
    }

    public class GridRowBehavior
    {
        public RadGridViewElement GridViewElement { get; internal set; }
        protected virtual bool OnMouseDownLeft(MouseEventArgs e) { return false; }
        public GridRowElement GetRowAtPoint(System.Drawing.Point point) { return null; }
    }

    public class GridDataRowBehavior : GridRowBehavior { }
}
