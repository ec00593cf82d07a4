/*
 * Shows property names and their display values in a read-only two-column grid. Open fills it at
 * once from a list. OpenAsync reads the saved list for a reference on a background worker, shows
 * the waiting bar meanwhile, and hands the result to Open on completion.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools.ThreadTools;
using BELNOREL.UserControls;
using ChapyarHelper.ChapyarSystem.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelsaNex.Business.BusinessObject;

namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems
{
    /// <summary>
    /// لیست خصوصیات: the properties of an order item with their values, read only.
    /// </summary>
    public class ucObjectPropertyView : AsyncLoadUserControl
    {
        private readonly DataGridView dgvProperties;
        private readonly BackGroundWorkerHelper bgwHelper = new BackGroundWorkerHelper();

        public ucObjectPropertyView()
        {
            dgvProperties = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RightToLeft = RightToLeft.Yes
            };
            dgvProperties.Columns.Add("propertyName", "خصوصیت");
            dgvProperties.Columns.Add("propertyValue", "مقدار");
            Controls.Add(dgvProperties);
        }

        public void Open(List<PropertyTuple> propertyValues)
        {
            // Rows are cleared before the null check, so a null list leaves the grid empty.
            dgvProperties.Rows.Clear();
            if (propertyValues == null)
                return;
            ObjectPropertyBus bus = new ObjectPropertyBus();
            // Names are trimmed; each value is turned into display text by ObjectPropertyBus.
            foreach (PropertyTuple property in propertyValues)
                dgvProperties.Rows.Add(property.PropertyClass.NAME.Trim(), bus.GetDisplayValue(property.PropertyClass, property.PropertyValue));
        }

        /// <summary>
        /// Reads the saved properties of the reference in the background, then shows them.
        /// </summary>
        public void OpenAsync(int refID, refTypeEnum refType)
        {
            ShowWaitingBar(true);
            // The worker starts immediately; each call starts a separate one.
            bgwHelper.GetBackGroundWorker(new Func<object>(() =>
                new tableRefIDPropertyClass().selectByrefIDrefTypePropertyID(refID, refType)),
                new Action<object, MyBackgroundWorker>((result, worker) =>
                {
                    // Returning here leaves a disposed control untouched, including its waiting
                    // bar.
                    if (IsDisposed) return;
                    // A result that is not a property list becomes null, so Open only clears the
                    // grid.
                    Open(result as List<PropertyTuple>);
                    ShowWaitingBar(false);
                })).RunWorkerAsync();
        }
    }
}
