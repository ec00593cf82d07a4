/*
 * Shows a confirmable message at most once per user for a given message text. Confirmations are
 * kept in GlobalRegisteryClass under a key built from the caller's title and an MD5 hash of the
 * message, as a comma-joined set of user IDs that grows as each user confirms.
 */
using BELNOREL.ChapyarBT;
using System.Collections.Generic;
using System.Windows.Forms;
using toolsSpace;
using BELNOREL.Tools;

namespace BELNOREL.ChapyarForms.UtilLib
{
    public sealed class AdvancedMessageBox
    {
        /// <summary>
        /// در صورتی که کاربر جاری قبلا این پیام را تایید کرده باشد، پیام دوباره نمایش داده نخواهد شد.
        /// </summary>
        public static void ShowMessageAndSaveConfirmation(string title, string message, string confirmationText, string md5HashTitle, bool topMost = false, string moreDetails = "", RightToLeft rightToLeft = RightToLeft.Yes, bool useCountDown = false, KeyEventHandler keyDown = null)
        {
            // Because the key hashes the exact text, any wording change yields a new key, and
            // users who confirmed the old text see the message again.
            string message_MD5_Hash = tools.GenerateMD5HashUTF8(message);
            string key = md5HashTitle + "_" + message_MD5_Hash;
            string userIDs = GlobalRegisteryClass.GetString(key, "");
            HashSet<string> confimedUserIDs = new HashSet<string>(userIDs.Split(','));
            if (!confimedUserIDs.Contains(mainDataBase.GlobalUserID.ToString()))
            {
                DialogResult _ret = tools.showMessageBox(title, message, false, "", topMost, moreDetails, rightToLeft, true, confirmationText, useCountDown, keyDown);
                // Only OK or Yes records the confirmation. Any other result leaves the user
                // unrecorded, so the message appears again on the next call.
                if (_ret == DialogResult.OK || _ret == DialogResult.Yes)
                {
                    confimedUserIDs.Add(mainDataBase.GlobalUserID.ToString());
                    GlobalRegisteryClass.SetValue(key, string.Join(",", confimedUserIDs));

                }
            }
        }
    }
}
