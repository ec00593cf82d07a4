// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): keyboard shortcuts, one key or a chord of
// keys after the modifiers, dispatched to the registered providers by a message filter.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// Providers join one shared manager, which adds itself as an application message filter on the
    /// first join and passes ProcessKey each key-down that is not a lone Ctrl, Shift or Alt.
    /// ProcessKey appends the key to the current chord and starts a new chord when the modifiers
    /// change. It offers full matches to OnShortcut first, then prefix matches to
    /// OnPartialShortcut, and the first provider to set Handled wins. A handled full match or an
    /// unmatched key clears the chord, while a handled partial match keeps it: with Ctrl+K,C
    /// registered, Ctrl+K is partial and Ctrl+C then completes it.
    /// </summary>
    public interface IShortcutProvider
    {
        RadShortcutCollection Shortcuts { get; }
        void OnPartialShortcut(PartialShortcutEventArgs e);
        void OnShortcut(ShortcutEventArgs e);
        void OnShortcutsChanged();
    }

    public class RadShortcut
    {
        public RadShortcut() : this(Keys.None) { }

        public RadShortcut(Keys modifiers, params Keys[] keyMappings)
        {
            Modifiers = modifiers;
            KeyMappings = keyMappings ?? new Keys[0];
        }

        public Keys Modifiers { get; set; }
        public Keys[] KeyMappings { get; set; }

        public bool IsPartialShortcutCombination(Keys modifiers, IList<Keys> pressed)
        {
            return modifiers == Modifiers && pressed.Count < KeyMappings.Length && KeyMappings.Take(pressed.Count).SequenceEqual(pressed);
        }

        public bool IsShortcutCombination(Keys modifiers, IList<Keys> pressed)
        {
            return modifiers == Modifiers && KeyMappings.SequenceEqual(pressed);
        }

        public string GetDisplayText()
        {
            var parts = new List<string>();
            if ((Modifiers & Keys.Control) == Keys.Control) parts.Add("Ctrl");
            if ((Modifiers & Keys.Alt) == Keys.Alt) parts.Add("Alt");
            if ((Modifiers & Keys.Shift) == Keys.Shift) parts.Add("Shift");
            parts.AddRange(KeyMappings.Select(k => k.ToString()));
            return string.Join("+", parts);
        }

        public override string ToString() { return GetDisplayText(); }
    }

    public class RadShortcutCollection : Collection<RadShortcut>
    {
        private readonly IShortcutProvider owner;

        public RadShortcutCollection(IShortcutProvider owner) { this.owner = owner; }

        public IShortcutProvider Owner { get { return owner; } }

        protected override void InsertItem(int index, RadShortcut item) { base.InsertItem(index, item); owner?.OnShortcutsChanged(); }
        protected override void SetItem(int index, RadShortcut item) { base.SetItem(index, item); owner?.OnShortcutsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner?.OnShortcutsChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner?.OnShortcutsChanged(); }
    }

    public class ShortcutEventArgs : EventArgs
    {
        public ShortcutEventArgs(Control focusedControl, RadShortcut shortcut)
        {
            FocusedControl = focusedControl;
            Shortcut = shortcut;
        }
        public Control FocusedControl { get; }
        public RadShortcut Shortcut { get; }
        public bool Handled { get; set; }
    }

    public class PartialShortcutEventArgs : ShortcutEventArgs
    {
        public PartialShortcutEventArgs(Control focusedControl, RadShortcut shortcut, Keys modifiers, IList<Keys> keys) : base(focusedControl, shortcut)
        {
            Modifiers = modifiers;
            Keys = keys;
        }
        public Keys Modifiers { get; }
        public IList<Keys> Keys { get; }
    }

    /// <summary>Watches the keyboard of the application and calls the provider whose shortcut was pressed.</summary>
    public class RadShortcutManager : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
        private static RadShortcutManager instance;
        private readonly List<IShortcutProvider> providers = new List<IShortcutProvider>();
        private readonly List<Keys> pressed = new List<Keys>();
        private Keys pressedModifiers;
        private bool filterAdded;

        public static RadShortcutManager Instance { get { return instance ?? (instance = new RadShortcutManager()); } }

        public bool Enabled { get; set; } = true;

        public void AddShortcutProvider(IShortcutProvider provider)
        {
            if (providers.Contains(provider))
                return;
            providers.Add(provider);
            if (!filterAdded)
            {
                Application.AddMessageFilter(this);
                filterAdded = true;
            }
        }

        public void RemoveShortcutProvider(IShortcutProvider provider) { providers.Remove(provider); }

        public bool ContainsShortcutProvider(IShortcutProvider provider) { return providers.Contains(provider); }

        public bool PreFilterMessage(ref Message m)
        {
            if (!Enabled || (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN))
                return false;
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            if (key == Keys.ControlKey || key == Keys.ShiftKey || key == Keys.Menu)
                return false;
            return ProcessKey(Control.ModifierKeys, key, Control.FromHandle(m.HWnd));
        }

        /// <summary>Adds a key to the chord being typed; true when a provider took it.</summary>
        public bool ProcessKey(Keys modifiers, Keys key, Control focused)
        {
            if (modifiers != pressedModifiers)
                pressed.Clear();
            pressedModifiers = modifiers;
            pressed.Add(key);
            foreach (IShortcutProvider provider in providers.ToArray())
            {
                foreach (RadShortcut shortcut in provider.Shortcuts.ToArray())
                {
                    if (shortcut.IsShortcutCombination(modifiers, pressed))
                    {
                        var e = new ShortcutEventArgs(focused, shortcut);
                        provider.OnShortcut(e);
                        if (e.Handled)
                        {
                            pressed.Clear();
                            return true;
                        }
                    }
                }
            }
            foreach (IShortcutProvider provider in providers.ToArray())
            {
                foreach (RadShortcut shortcut in provider.Shortcuts.ToArray())
                {
                    if (shortcut.IsPartialShortcutCombination(modifiers, pressed))
                    {
                        var e = new PartialShortcutEventArgs(focused, shortcut, modifiers, pressed.ToList());
                        provider.OnPartialShortcut(e);
                        if (e.Handled)
                            return true;
                    }
                }
            }
            pressed.Clear();
            return false;
        }
    }
}
