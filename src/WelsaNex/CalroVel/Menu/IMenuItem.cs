/*
 * Contract for one menu entry in a tree. Entries are linked both by ids (Id, ParentId, Level) and
 * by object references (Parent, Items).
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace WelsaNex.CalroVel.Menu
{
    public interface IMenuItem
    {
        int Id { get; set; }
        int ParentId { get; set; }
        string Name { get; set; }
        string ShortcutKey { get; set; }
        int Level { get; set; }
        bool Enabled { get;set; }
        List<IMenuItem> Items { get; set; }
        IMenuItem Parent { get; set; }
        object Tag { get; set; }
        bool NoAction { get; set; }
        Action<IMenuItem> _action { get; set; }
        Image Icon { get; set; }
        Color? Color { get; set; }
        string SettingJson { get; set; }
    }
}
