/*
 * Shows the MotherFormDetails table of a typed dataset in a Telerik grid, bound through a binding
 * source. Rows come in either from the database with LoadDataSet or one at a time with ADDRow.
 * GetForms reads them back out through that same binding source as MotherFormDetailsClass objects.
 * InitControl must run before the doRooType combo column can show names, because it supplies that
 * column's list. Every public method with a try block logs through errorHandler with its own
 * sub-error code and then rethrows.
 */
using rooEnum = BELNOREL.ChapyarBT.BUS.rooEnum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using BELNOREL.ChapyarBT;
using Telerik.WinControls.UI;
using toolsSpace;
using DoRooTypeEnum = BELNOREL.ChapyarBT.BUS.DoRooTypeEnum;

namespace mChapyar.user_control
{
    public partial class ucDGVForm : UserControl
    {
        public ucDGVForm()
        {
            InitializeComponent();
        }

        public RadGridView GridView
        {
            get { return dgvFormDetail; }
        }

        /// <summary>
        /// A new list is built from the current rows on every read, so changes to the returned list
        /// do not reach the grid.
        /// </summary>
        public List<MotherFormDetailsClass> Forms
        {
            get { return GetForms(); }
        }

        public void InitControl()
        {
            try
            {
                // The column is found by the enum's name; the designer names the combo column
                // "doRooType". If no combo column matches, the as-cast gives null and setting
                // DataSource throws, which is logged and rethrown.
                GridViewComboBoxColumn comboColumn = dgvFormDetail.Columns[MotherFormDetailsEnum.doRooType.ToString()] as GridViewComboBoxColumn;
                DoRooTypeEnumManager dorooManager = new DoRooTypeEnumManager();
                List<DoRooTypeEnumManager> dorooList = dorooManager.getList();

                comboColumn.DataSource = dorooList;
                // The combo shows NAME but stores NUMERIC_INDEX, which matches the int DataType
                // that the designer gives this column.
                comboColumn.DisplayMember = "NAME";
                comboColumn.ValueMember = "NUMERIC_INDEX";
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVForm, subErrors.InitControl, ex);
                throw ex;
            }
        }

        public void LoadDataSet(int _MotherFormID)
        {
            // The designer sets ClearBeforeFill to true, so each call replaces the rows already in
            // the table instead of adding to them.
            motherFormDetailsTableAdapter.FillByMotherFormID(offsetDataSet.MotherFormDetails, _MotherFormID);
        }

        public void ADDRow(MotherFormDetailsClass mfdc)
        {
            try
            {
                // The new row gets the table's schema but stays detached until Rows.Add, so
                // initRowByClass fills it before the grid can see it.
                OffsetDataSet.MotherFormDetailsRow row = offsetDataSet.MotherFormDetails.NewMotherFormDetailsRow();
                mfdc.initRowByClass(mfdc, row);

                offsetDataSet.MotherFormDetails.Rows.Add(row);
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.ucDGVForm, subErrors.AddRow_WithClass, ex);
                throw ex;
            }
        }

        public void ADDRow(int OrderItemID, int NumberOfPage, decimal PageWidth, decimal PageHeight, int NumberOfPageDuplication, decimal FormWidth, decimal FormHeight, string Description, int _qty, rooEnum _rooMode, DoRooTypeEnum _doRooType)
        {
            try
            {
                // The entry date comes from the server clock through dataBaseUtils, not from the
                // caller.
                MotherFormDetailsClass mfdc = new MotherFormDetailsClass(OrderItemID, NumberOfPage, PageWidth, PageHeight, NumberOfPageDuplication, FormWidth, FormHeight, Description, database_classes.dataBaseUtils.get_server_current_dateTime(), _qty, _rooMode, _doRooType);
                ADDRow(mfdc);
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.ucDGVForm, subErrors.AddRow, ex);
                throw;
            }

        }

        public void ClearForm()
        {
            try
            {
                offsetDataSet.MotherFormDetails.Clear();
            }
            catch (Exception ex)
            {
                mChapyar.utils_class.errorHandler.writeError(classEnum.ucDGVForm, subErrors.ClearForm, ex);
                throw ex;
            }
        }

        public List<MotherFormDetailsClass> GetForms()
        {
            try
            {
                List<MotherFormDetailsClass> forms = new List<MotherFormDetailsClass>();

                // Rows are read in the binding source's current order. An item that is not a
                // DataRowView turns into a null row before initClassByRow runs.
                foreach (object f in motherFormDetailsBindingSource)
                {
                    MotherFormDetailsClass formDetail = new MotherFormDetailsClass();
                    formDetail.initClassByRow((f as System.Data.DataRowView)?.Row as OffsetDataSet.MotherFormDetailsRow, formDetail);
                    forms.Add(formDetail);
                }
                return forms;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVForm, subErrors.GetForms, ex);
                throw ex;
            }
        }

        private void dgvFormDetail_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Cell elements are reused across rows and columns, so any local DrawText value left
            // from an earlier use is cleared first.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);

            switch (e.Column.Name)
            {
                case "MotherFormDetailsEntryDate":
                    e.CellElement.Text = tools.miladiToShamsiString(Convert.ToDateTime(e.CellElement.Value));
                    break;

                case "delete":
                    // The designer makes "delete" a command column, so this cast gives a command
                    // cell element whose button gets the delete image.
                    GridCommandCellElement cell = e.CellElement as GridCommandCellElement;
                    cell.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    cell.CommandButton.Image = Properties.Resources.delete;
                    cell.CommandButton.Enabled = true;

                    break;

                default:
                    break;
            }
        }

        #region Grid Column Name Enums

        /// <summary>
        /// Names the designer's columns in the same order, except the doRooType combo column, which
        /// InitControl finds through MotherFormDetailsEnum instead.
        /// </summary>
        public enum ColumnsEnum
        {
            MotherFormDetailsID,
            delete,
            formName,
            orderItemID,
            MotherFormDetailsDescription,
            numberOfPages,
            pageWidth,
            pageHeight,
            numberOfDuplication,
            MotherFormDetailsWidth,
            MotherFormDetailsHeight,
            MotherFormDetailsEntryDate,
            orderItemCaption,
            MotherFormID,
            MotherFormDetailsQty,
            MotherFormDetailsRooMode,
        }

        #endregion

    }
}
