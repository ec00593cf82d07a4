/*
 * Lets message boxes that share a tag be answered together. A singleton keeps the subscribed boxes
 * and one remembered button per tag. Whenever a subscribed box is shown, it replays those answers,
 * so boxes with a matching tag are clicked and then dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ixtaTra
{
    /// <summary>
    /// manage one or more controls at the same time for MessageBox
    /// </summary>
    public class MessageBoxManager:IMessageBoxManager
    {
        List<MsgBox> msgBoxes = new List<MsgBox>();
        /// <summary>
        /// Holds the remembered answer for each tag; only the first button notified for a tag is
        /// kept, so each tag appears once.
        /// </summary>
        Dictionary<Button, string> msgBoxTags=new Dictionary<Button,string>();

        private static MessageBoxManager instance;

        public static MessageBoxManager Instance
        {
            get {

                return MessageBoxManager.GetInstance();
            }
        }

        private void PreProcess()
        { 
            foreach (var item in msgBoxTags)
            {
                // Every tag passed here is already recorded, so Notify never adds to this
                // dictionary while it is being enumerated.
                Notify(item.Key, item.Value);
            }
        }

        public static MessageBoxManager GetInstance()
        {
            if (MessageBoxManager.instance == null)
            { 
                MessageBoxManager.instance=new MessageBoxManager();
            }

            return MessageBoxManager.instance; 
        }

        public void Notify(Button btn,string tag)
        { 
            foreach (var msgbox in msgBoxes.Where(x => x.Tag.ToString()==tag))
            {
                msgbox.chxDoItForAll.Checked = false;
                msgbox.RaiseClickEvent(btn);
            }

            // Answered boxes are removed so that a later replay does not click them again.
            msgBoxes.RemoveAll(x => x.Tag.ToString()==tag);

            if(!(msgBoxTags.Any(x=>x.Value==tag)))
                msgBoxTags.Add(btn, tag);

        }

        public void Subscribe(MsgBox _box)
        {
            msgBoxes.Add(_box);
            _box.Shown += _box_Shown;
        }

        void _box_Shown(object sender, EventArgs e)
        {
            PreProcess();  
        }

        public void UnSubscribe(MsgBox _box)
        {
            _box.Shown -= _box_Shown;
            msgBoxes.Remove(_box);
        }
        
    }
}
