/*
 * Grid that can show a pinned check-box column for choosing rows and remembers chosen rows by the
 * value of their unique column, so choices survive rows being recreated. OnCellValueChanged adds
 * or removes values as boxes are ticked, OnCreateRow ticks rows whose value is already stored, and
 * ChoosedIDs reads or replaces the stored values. It also adds filter descriptors and uses the
 * RadGridView theme with its own grid element.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;
using BELNOREL.ChapyarForms.RelatedUserControls;

namespace mChapyar.user_control.DerivedControl
{
    public class MyRadGridView : RadGridView
    {
        /// <summary>
        /// If show check choose column(in left) or not.
        /// </summary>
        private bool _showChooseColumn = false;
        /// <summary>
        /// Column whose cell value identifies a row in the chosen list; it must be present while
        /// the choose column is shown, since each check looks its cell up by this name.
        /// </summary>
        private string _uniqueColumnName = "id";
        private string _chooseColumnName = "MyChooseColumn";
        /// <summary>
        /// Cell values of the chosen rows, kept without duplicates and compared with object
        /// equality, so a boxed int 5 does not match a cell holding a long 5.
        /// </summary>
        private List<object> _choosedRowValues = new List<object>();

        /// <summary>
        /// If show check choose column(in left) or not.
        /// </summary>
        [Browsable(false)]
        public bool ShowChooseColumn
        {
            get => _showChooseColumn;
            set
            {
                _showChooseColumn = value;
                if (value)
                {
                    // A read-only grid would block the check boxes, so the grid is made editable
                    // and every existing column except the choose column is locked instead.
                    if (ReadOnly)
                    {
                        ReadOnly = false;
                        foreach (var c in Columns)
                        {
                            if (c.Name != _chooseColumnName)
                            {
                                c.ReadOnly = true;
                            }
                        }
                    }
                    var choose = Columns[_chooseColumnName] as GridViewCheckBoxColumn;
                    if (choose == null)
                    {
                        var col = new GridViewCheckBoxColumn();
                        col.HeaderText = "انتخاب";
                        col.Name = _chooseColumnName;
                        // OnValueChange commits a click at once, so OnCellValueChanged updates the
                        // chosen list without the cell losing focus first.
                        col.EditMode = EditMode.OnValueChange;
                        col.AllowResize = false;
                        col.AllowReorder = false;
                        col.AllowSort = false;
                        col.VisibleInColumnChooser = false;
                        col.IsPinned = true;
                        col.PinPosition = PinnedColumnPosition.Left;
                        col.Width = 45;
                        Columns.Insert(0, col);
                    }
                }
                else
                {
                    var choose = Columns[_chooseColumnName] as GridViewCheckBoxColumn;
                    if (choose != null)
                    {
                        // Removing the column keeps the stored values; ChoosedIDs still returns
                        // them.
                        Columns.Remove(choose);
                    }
                }
            }
        }

        /// <summary>
        /// Unique column name. default is "id".
        /// </summary>
        public string UniqueColumnName
        {
            get => _uniqueColumnName;
            set => _uniqueColumnName = value;
        }

        /// <summary>
        /// Check choose column name(in left). defualt is "MyChooseColumn".
        /// </summary>
        public string ChooseColumnName
        {
            get => _chooseColumnName;
            set => _chooseColumnName = value;
        }

        /// <summary>
        /// All choosed rows ids.
        /// </summary>
        [Browsable(false)]
        public List<int> ChoosedIDs
        {
            // Each get builds a new list of Convert.ToInt32 results, so editing the returned list
            // does not change the selection; the setter stores boxed ints.
            get => _choosedRowValues.Select(x => Convert.ToInt32(x)).ToList();
            set => _choosedRowValues = value.Select(x => (object)x).ToList();
        }

        /// <summary>
        /// Adding a filter to filtering datasource.
        /// </summary>
        public FilterDescriptor FilterWith(string columnName, FilterOperator filterOperator, object value)
        {
            FilterDescriptor fltr = new
              FilterDescriptor(columnName,
              filterOperator, value);
            this.FilterDescriptors.Add(fltr);
            // Returned so the caller can later remove this descriptor from FilterDescriptors.
            return fltr;
        }

        protected override void OnCellValueChanged(object sender, GridViewCellEventArgs e)
        {
            if (ShowChooseColumn)
            {
                if (e.Column.Name == _chooseColumnName)
                {
                    // Convert.ToBoolean gives false for null, so a cleared cell removes the row
                    // like an unticked one.
                    if (Convert.ToBoolean(e.Value))
                    {
                        if (!_choosedRowValues.Contains(e.Row.Cells[_uniqueColumnName].Value))
                            _choosedRowValues.Add(e.Row.Cells[_uniqueColumnName].Value);
                    }
                    else
                    {
                        if (_choosedRowValues.Contains(e.Row.Cells[_uniqueColumnName].Value))
                            _choosedRowValues.Remove(e.Row.Cells[_uniqueColumnName].Value);
                    }
                }
            }
            base.OnCellValueChanged(sender, e);
        }

        protected override void OnCreateRow(object sender, GridViewCreateRowEventArgs e)
        {
            if (ShowChooseColumn)
            {
                // Only sets ticks; a row whose value is not stored keeps its cell as created.
                if (_choosedRowValues.Contains(e.RowInfo.Cells[_uniqueColumnName].Value))
                    e.RowInfo.Cells[_chooseColumnName].Value = true;
            }
            base.OnCreateRow(sender, e);
        }



        public override string ThemeClassName
        {
            get
            {
                // Reporting the base type name lets themes made for RadGridView apply to this
                // grid.
                return typeof(RadGridView).FullName;
            }
        }

        protected override RadGridViewElement CreateGridViewElement()
        {
            return new MyRadGridViewElement();
        }
    }
}
