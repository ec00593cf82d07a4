/*
 * Pairs a shortcut and target method name with its form's type name.
 */
using System;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms
{
   public class ShortcutAction
    {
        public string FormName { get; set; }
        public Tuple<RadShortcut, string> Tuple { get; set; }
    }
}
