/*
 * Shows the Telegram client connection state, a client notice and a bot notice as red buttons in a
 * Telerik status strip. Each button is added while it has something to report and removed
 * otherwise. Clicking any of the three buttons opens the settings dialog through the shared
 * SettingManager.
 */
using BELNOREL.Telegram.Bridge;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace smsManager
{
    public class StatusStringManager
    {
        RadButtonElement telegramClientConnectionState = new RadButtonElement();
        RadButtonElement clientNotification = new RadButtonElement();
        RadButtonElement botNotification = new RadButtonElement();
        RadStatusStrip parentStatusStrip;
        SettingManager settingManager;

        public StatusStringManager(SettingManager settingmanager)
        {
            // Click handlers are attached to the buttons that exist at construction, so a button
            // later assigned through a property has no click handler.
            TelegramClientConnectionState.Click += TelegramClientConnectionState_Click;
            ClientNotification.Click += TelegramClientConnectionState_Click;
            BotNotification.Click += TelegramClientConnectionState_Click ;
            this.settingManager = settingmanager;
        }

        private void TelegramClientConnectionState_Click(object sender, EventArgs e)
        {
            settingManager.Show();
        }

        /// <summary>
        /// Only this constructor sets the status strip, which every Update method uses through
        /// ChangeParent. With the one-argument constructor it stays null.
        /// </summary>
        public StatusStringManager(RadStatusStrip parentStatusStrip, SettingManager settingManager) : this(settingManager)
        {
            this.parentStatusStrip = parentStatusStrip;
        }

        public void UpdateClientStatus(ConnectionState state)
        {
            // ForeColor is red for every state. Ready hides the button, and a state with no case
            // keeps the previous text but still shows the button. For example, connecting shows
            // the button with its connecting text, and a later ready removes it from the strip.
            TelegramClientConnectionState.ForeColor = Color.Red;
            bool addToParent = true;
            switch (state)
            {
                case ConnectionState.connecting:
                    TelegramClientConnectionState.Text = "در حال اتصال...";

                    break;
                case ConnectionState.ready:
                    addToParent = false ;
                    break;
                case ConnectionState.connectingToProxy:
                    TelegramClientConnectionState.Text = "در حال اتصال به پروکسی";
                    break;
                case ConnectionState.updating:
                    TelegramClientConnectionState.Text = "بروزرسانی وضعیت اتصال";

                    break;
                case ConnectionState.waitingForNetwork:
                    TelegramClientConnectionState.Text = "منتظر شبکه";
                    break;
                default:
                    
                    break;
            }
            ChangeParent(TelegramClientConnectionState, addToParent);
        }

        /// <param name="addtoparent">addtoparent: true=add (false = remove)</param>
        void ChangeParent(RadButtonElement rbe , bool addtoparent)
        {
            // The Contains checks let the same state be applied repeatedly without error, so
            // repeated updates never add a button twice or remove one that is not there.
            if (addtoparent)
            {
                if (!parentStatusStrip.Items.Contains(rbe))
                {
                    parentStatusStrip.Items.Add(rbe);
                }
            }
            else
            {
                if (parentStatusStrip.Items.Contains(rbe))
                {
                    parentStatusStrip.Items.Remove(rbe);
                }
            }
        }

        internal void UpdateClientNotification(string text)
        {
            ClientNotification.Text=text;
            ClientNotification.ForeColor = Color.Red;
            // Null, empty or whitespace-only text hides the notification button, and any other
            // text shows it.
            ChangeParent(ClientNotification, !(string.IsNullOrWhiteSpace(text)));
        }

        internal void UpdateBotNotification(string text)
        {
            BotNotification.Text = text;
            BotNotification.ForeColor = Color.Red;
            ChangeParent(BotNotification, !(string.IsNullOrWhiteSpace(text)));
        }

        public RadButtonElement TelegramClientConnectionState
        {
            get { return telegramClientConnectionState; }
            set { telegramClientConnectionState = value; }
        }
        

        public RadButtonElement ClientNotification
        {
            get { return clientNotification; }
            set { clientNotification = value; }
        }

        public RadButtonElement BotNotification
        {
            get { return botNotification ; }
            set { botNotification = value; }
        }
    }
}
