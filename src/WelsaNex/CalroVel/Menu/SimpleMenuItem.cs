/*
 * A settable IMenuItem with no logic beyond its constructor defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WelsaNex.CalroVel.Menu
{
    public class SimpleMenuItem : IMenuItem
    {
        /// <summary>
        /// New items start enabled and with no colour. Everything else keeps its default value, so
        /// Items and Parent are null until assigned.
        /// </summary>
        public SimpleMenuItem()
        {
            
            Color = null;
            Enabled = true;
        }
        public List<IMenuItem> Items { get; set; }
        public string Name { get; set; }
        public IMenuItem Parent { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public Color? Color { get; set; }

        public bool NoAction { get; set; }
        /// <summary>
        /// Only stores the delegate; nothing in this class calls it.
        /// </summary>
        public Action<IMenuItem> _action { get; set; }

        public Image Icon { get; set; }

        public int ParentId { get; set; }
        public int Level { get; set; }
        public int Id { get; set; }
        public string ShortcutKey { get; set; }
        public string SettingJson { get; set; }
    }
}
