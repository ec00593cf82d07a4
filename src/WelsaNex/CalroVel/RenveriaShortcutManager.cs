/*
 * Collects key presses from the Telerik keyboard filter into shortcuts and passes each one to the
 * registered IShortcutProvider objects. There is one manager per thread. It listens to
 * RadKeyboardFilter only while at least one provider is registered. Key-down builds a short key
 * buffer, and releasing a modifier resets it. Every preview returns Continue, so keys still reach
 * their controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;

namespace WelsaNex.CalroVel {
    public class RenveriaShortcutManager : IKeyboardListener {
        /// <summary>
        /// Marked ThreadStatic, so each thread that reads Instance gets its own manager, provider
        /// list and hook.
        /// </summary>
        [ThreadStatic] private static RenveriaShortcutManager instance;

        private RenveriaShortcutManager () {
        }

        private List<Keys> currentKeys = new List<Keys> ();
        private bool enabled = true;

        /// <summary>
        /// Duplicates, as judged by IndexOf, are ignored. The first registration installs the hook.
        /// </summary>
        public void AddKeyProvider (IShortcutProvider provider) {
            if (!ContainsKeyProvider (provider)) {
                keyproviders.Add (provider);
                UpdateHook ();
            }
        }

        public bool Enabled {
            get {
                return enabled;
            }
            set {
                enabled = value;
            }
        }

        public bool ContainsKeyProvider (IShortcutProvider provider) {
            return keyproviders.IndexOf (provider) >= 0;
        }

        private bool hookInstalled = false;

        private bool IsModifierKey (Keys currKey) {
            return currKey == Keys.ControlKey || currKey == Keys.ShiftKey || currKey == Keys.Menu;
        }

        private List<IShortcutProvider> keyproviders = new List<IShortcutProvider> ();

        public void RemoveKeyProvider (IShortcutProvider provider) {
            if (keyproviders.IndexOf (provider) >= 0) {
                keyproviders.Remove (provider);
                UpdateHook ();
            }
        }

        /// <summary>
        /// Bare Ctrl, Shift or Alt presses are skipped. With no modifier held, the key is reported
        /// alone and then dropped: pressing A gives (None,[A]) and leaves the buffer empty again.
        /// With Ctrl held, pressing K gives (Control,[K]) and K stays buffered. Pressing C next
        /// gives (Control,[K,C]), and because that has two keys, the buffer is cleared.
        /// </summary>
        public MessagePreviewResult OnPreviewKeyDown (Control target, KeyEventArgs e) {
            if (enabled) {
                if (IsModifierKey (e.KeyCode)) {
                    return MessagePreviewResult.Continue;
                }

                currentKeys.Add (e.KeyCode);

                Keys holdKey = e.Modifiers;
                Keys[] lstKeys = currentKeys.ToArray ();
                if (holdKey.ToString () == "None")
                    currentKeys.RemoveAt (0);

                // Iterates over a copy, so a provider can add or remove providers inside onKey.
                foreach (IShortcutProvider p in keyproviders.ToArray ()) {
                    p.onKey (new RadShortcut (holdKey, lstKeys));
                }

                if (lstKeys.Length > 1) {
                    currentKeys.Clear ();
                }
            }
            return MessagePreviewResult.Continue;
        }

        public MessagePreviewResult OnPreviewKeyPress (Control target, KeyPressEventArgs e) {
            return MessagePreviewResult.Continue;
        }

        /// <summary>
        /// Runs even when Enabled is false, so releasing a modifier always resets a half-built
        /// chord.
        /// </summary>
        public MessagePreviewResult OnPreviewKeyUp (Control target, KeyEventArgs e) {
            if (IsModifierKey (e.KeyCode)) {
                currentKeys.Clear ();
            }
            return MessagePreviewResult.Continue;
        }

        private void UpdateHook () {
            if (keyproviders.Count > 0) {
                if (!hookInstalled) {
                    RadKeyboardFilter.Instance.AddListener (this);
                    hookInstalled = true;
                }
            } else if (hookInstalled) {
                RadKeyboardFilter.Instance.RemoveListener (this);
                hookInstalled = false;
            }
        }

        public static RenveriaShortcutManager Instance {
            get {
                if (instance == null)
                    instance = new RenveriaShortcutManager ();
                return instance;
            }
        }

        public int KeysCount {
            get {
                return keyproviders.Count;
            }
        }
    }
}
