/*
 * Event handlers for the Telegram send/receive form: deleting selected request rows, showing a
 * pending alert on each alert-timer tick, and retrying the start while the form is not running.
 * The alert handler works off the alert and alertType fields, and the retry handler works off
 * IsRunning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using mChapyar.database_classes;
using System.Windows.Forms;
using System.Transactions;
using Telerik.WinControls.UI;
using TeleSharp.TL;
using TeleSharp.TL.Channels;
using TeleSharp.TL.Contacts;
using TLSharp.Core;
using TLSharp.Core.Network;
using toolsSpace;

namespace smsManager
{
    public partial class frmTelegramSendReceive : RadForm
    {
        private void RiDelete_Click(object sender, EventArgs e)
        {
            if (dgvTelegramRequests.SelectedRows.Count == 0) return;
            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر (ها) هستید؟", false) == DialogResult.Yes)
            {
                // All selected ids are read from the "id" cell into a list first, so every delete
                // runs off that fixed list rather than the live selection.
                List<int> rows = dgvTelegramRequests.SelectedRows.Select(x => Convert.ToInt32(x.Cells["id"].Value)).ToList();
                foreach (int sn in rows)
                {
                    var faviity = new TelegramRequestsClass();
                    faviity.delete(sn);
                }
                // The grid is reloaded once, after every delete has finished.
                search();
            }
        }
        #region Alert
        private void AlertTimer_Tick(object sender, EventArgs e)
        {
            // An empty alert field means nothing is pending; clearing it after showing stops the
            // same message from showing again on the next tick.
            if (alert != "")
            {
                showAlert(alertType, alert);
                alert = "";
            }
        }
        #endregion


        private void timerRetryLogin_Tick(object sender, EventArgs e)
        {
            // While stopped, the start/stop handler is called with null arguments to try again;
            // once running, the timer stops so the retries end.
            if (!IsRunning) btnStartStop_Click(null, null);
            else
                timerRetryLogin.Stop();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
