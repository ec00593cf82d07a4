/*
 * Queues alert title and content pairs and, on a 100 ms WinForms timer, shows at most one queued
 * message per tick as a Telerik RadDesktopAlert. ShowDeskTopAlert only enqueues, and the tick
 * handler does the showing.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.Controls.Alert
{
    public class MyDesktopAlert
    {
        public System.Windows.Forms.Timer _timer = new Timer();
        public Queue<AlertMessageClass> _messages = new Queue<AlertMessageClass>();
        
        public MyDesktopAlert()
        {
            _timer.Interval = 100;
            _timer.Tick += _timer_Tick;
            _timer.Enabled = true;
            _timer.Start();
        }

        private void _timer_Tick(object sender, System.EventArgs e)
        {
            // Stopping here and restarting at the end makes the 100 ms wait count from after the
            // alert is shown.
            _timer.Stop();
            // An empty queue yields null, so that tick only restarts the timer.
            AlertMessageClass myAlertMessage = _messages.Count > 0 ? _messages.Dequeue() : null;
            if (myAlertMessage != null)
            {
                var desktopAlert = new RadDesktopAlert();
                desktopAlert.CaptionText = myAlertMessage.Title;
                desktopAlert.ContentText = myAlertMessage.Content;
                desktopAlert.Show();
            }
            _timer.Start();
        }

        public void ShowDeskTopAlert(string textTitle, string textContent)
        {
            _messages.Enqueue(new AlertMessageClass(textTitle, textContent));
        }

        public void TimerCallBackMethode(object o)
        {
        }

        /// <summary>
        /// Each read builds a new instance with its own queue and running timer.
        /// </summary>
        public static MyDesktopAlert EmptyClass => new MyDesktopAlert();
        
    }
}
