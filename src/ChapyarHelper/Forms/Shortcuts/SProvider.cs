/*
 * Turns stored per-user key bindings into Telerik shortcuts for a form, and runs the form's named
 * method when one is pressed. AddShortcuts reads bindings for a parent form and user from the
 * business layer. It parses each modifier-key string into a RadShortcut, adds it to this
 * provider's collection, and pairs a copy with a method name in LstActions. Changes to the
 * collection reach OnShortcutsChanged, which adds this provider to the global shortcut manager or
 * removes it. When the manager reports a shortcut, OnShortcut matches it by display text against
 * LstActions and invokes the method through reflection, while RegisterButtons uses the same
 * parsing to attach shortcuts directly to one button.
 */
using Telerik.WinControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WelsaNex.Business;
using Telerik.WinControls.UI;

namespace ChapyarHelper.Forms.Shortcuts
{
    public class SProvider : IShortcutProvider
    {
        /// <summary>
        /// The shortcuts the global manager checks for this provider; OnShortcutsChanged uses their
        /// count to decide registration.
        /// </summary>
        private RadShortcutCollection shortcuts;
        /// <summary>
        /// Tracks whether this provider is currently added to RadShortcutManager, so adding and
        /// removing each happen once per change between empty and non-empty.
        /// </summary>
        private bool registered;
        /// <summary>
        /// The form whose public methods OnShortcut invokes, and whose sProvider collection
        /// AddShortcuts fills.
        /// </summary>
        ProviderForm myform;
        /// <summary>
        /// Held per provider, so each form keeps its own list, and each AddShortcuts call replaces
        /// it for that form only.
        /// </summary>
        private List<Tuple<RadShortcut, string>> lstActions;
        public SProvider(ProviderForm _frm)
        {
            myform = _frm;
            // The collection is created with this provider as its owner, which lets changes to it
            // reach OnShortcutsChanged.
            this.shortcuts = new RadShortcutCollection(this);
        }
        public void OnPartialShortcut(Telerik.WinControls.PartialShortcutEventArgs e)
        {
            // Every partially typed chord is marked handled, with no check of which shortcut it
            // begins.
            e.Handled = true;
        }
        public void OnShortcut(Telerik.WinControls.ShortcutEventArgs e)
        {
            // LstActions stays null until AddShortcuts first runs, so shortcuts arriving before
            // then do nothing.
            if (LstActions != null)
            {
                foreach (Tuple<RadShortcut, string> s in LstActions)
                {
                    // Entries are compared by display text because LstActions holds RadShortcut
                    // instances separate from those in the collection; every matching entry runs,
                    // so a duplicated binding calls its method once per copy.
                    if (s.Item1.GetDisplayText().Equals(e.Shortcut.GetDisplayText()))
                    {
                        string FunctionName = s.Item2;
                        // The action name must be a public parameterless method on the form; the
                        // form instance is the target and no arguments are passed. A name the
                        // form has no public method for runs nothing.
                        myform.GetType().GetMethod(FunctionName)?.Invoke(myform, null);
                    }
                }
            }
        }
        public void OnShortcutsChanged()
        {
            // Registration follows the collection: the provider joins the manager when the
            // collection gains its first shortcut and leaves when it is emptied.
            if (this.shortcuts.Count > 0)
            {
                if (!this.registered)
                {
                    RadShortcutManager.Instance.AddShortcutProvider(this);
                    this.registered = true;
                }
            }
            else
            {
                if (this.registered)
                {
                    RadShortcutManager.Instance.RemoveShortcutProvider(this);
                    this.registered = false;
                }
            }
        }

        /// <summary>
        /// Both parameters go straight to GetKeysByParent; the modifier flags and the key
        /// accumulator live outside the loops and are reset after each combination.
        /// </summary>
        public void AddShortcuts(string parentform, int userid)
        {
            String ctrl = "None";
            String alt = "None";
            String shift = "None";
            string sKeyTempp = string.Empty;
            SecondaryShortcutsVO scdVO = new SecondaryShortcutsVO();
            List<SecondaryShortcutsVO> ScdList = new List<SecondaryShortcutsVO>();
            // Only the action list is replaced here; shortcuts already in the collection from
            // earlier calls remain.
            LstActions = new List<Tuple<RadShortcut, string>>();
            ScdList = scdVO.Bus.GetKeysByParent(parentform, userid);
            string[] Stemp;
            // Holds the parsed key names for the current combination; it is never cleared, but
            // only as many slots as the key count are read.
            Stemp = new string[3];
            foreach (SecondaryShortcutsVO vo in ScdList)
            {
                // Mst_direction is read as a dot-separated path, and rows whose last segment
                // starts with "btn" are left out of the form-level shortcuts and actions.
                string[] directionSegments = vo.MstVO.Mst_direction.ToString().Split('.');
                if (directionSegments[directionSegments.Length - 1].ToString().Substring(0, 3) != "btn")
                {
                    // Scd_modifierkeys can hold several combinations separated by commas, each
                    // made of tokens joined by '+', for example "Ctrl+Shift+S,Alt+2".
                    string[] sCombinationKeys = vo.Scd_modifierkeys.Split(',');
                    // An empty string splits into a single empty element, so this check skips rows
                    // with no bindings.
                    if (sCombinationKeys.Length > 0 && sCombinationKeys[0] != "")
                    {
                        foreach (string combination in sCombinationKeys)
                        {
                            string[] keyTokens = combination.ToString().Split('+');
                            for (int i = 0; i < keyTokens.Length; i++)
                            {
                                // Modifier tokens set flags spelled as Keys member names, and
                                // every other token is appended with a trailing comma; for
                                // "Ctrl+Shift+S", ctrl becomes "Control", shift becomes "Shift",
                                // alt stays "None" and sKeyTempp is "S,".
                                switch (keyTokens[i])
                                {
                                    case "Ctrl":
                                        ctrl = "Control";
                                        break;
                                    case "Alt":
                                        alt = "Alt";
                                        break;
                                    case "Shift":
                                        shift = "Shift";
                                        break;
                                    default:
                                        sKeyTempp += keyTokens[i] + ",";
                                        break;
                                }
                            }
                            // The trailing comma leaves an empty last element, so sKeys.Length - 1
                            // is the key count: "S," splits into ["S", ""], which is one key.
                            string[] sKeys = sKeyTempp.Split(',');
                            for (int i = 0; i < sKeys.Length - 1; i++)
                            {
                                int parsedValue;
                                // Digit tokens get a "D" prefix because Keys names the digit keys
                                // D0 to D9, and Enum.Parse would read a bare "2" as the numeric
                                // value 2 rather than as the 2 key.
                                if (int.TryParse(sKeys[i], out parsedValue))
                                {
                                    Stemp[i] = "D" + sKeys[i];
                                }
                                else Stemp[i] = sKeys[i];
                            }
                            // The key count decides how many Stemp entries form the chord, and a
                            // combination of modifiers only (count 0) matches no case and adds
                            // nothing. "None" parses to Keys.None, which is zero, so OR-ing the
                            // three flags keeps only the modifiers that were set: "Ctrl+Shift+S"
                            // gives Control | Shift with keys {S}.
                            switch (sKeys.Length - 1)
                            {
                                case 1:
                                    // When the form created this provider, myform.sProvider is
                                    // this same instance, so the shortcut lands in this provider's
                                    // collection; a separate but equal RadShortcut goes into
                                    // LstActions with the method name from Mst_function.
                                    myform.sProvider.shortcuts.Add(new RadShortcut((Keys)Enum.Parse(typeof(Keys), ctrl, true) | (Keys)Enum.Parse(typeof(Keys), alt, true) | (Keys)Enum.Parse(typeof(Keys), shift, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), Stemp[0], true) }));
                                    LstActions.Add(new Tuple<RadShortcut, string>(new RadShortcut((Keys)Enum.Parse(typeof(Keys), ctrl, true) | (Keys)Enum.Parse(typeof(Keys), alt, true) | (Keys)Enum.Parse(typeof(Keys), shift, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), Stemp[0], true) }), vo.MstVO.Mst_function));
                                    break;
                                case 2:
                                    myform.sProvider.Shortcuts.Add(new RadShortcut((Keys)Enum.Parse(typeof(Keys), ctrl, true) | (Keys)Enum.Parse(typeof(Keys), alt, true) | (Keys)Enum.Parse(typeof(Keys), shift, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), Stemp[0], true), (Keys)Enum.Parse(typeof(Keys), Stemp[1], true) }));
                                    LstActions.Add(new Tuple<RadShortcut, string>(new RadShortcut((Keys)Enum.Parse(typeof(Keys), ctrl, true) | (Keys)Enum.Parse(typeof(Keys), alt, true) | (Keys)Enum.Parse(typeof(Keys), shift, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), Stemp[0], true), (Keys)Enum.Parse(typeof(Keys), Stemp[1], true) }), vo.MstVO.Mst_function));
                                    break;
                                case 3:
                                    myform.sProvider.Shortcuts.Add(new RadShortcut((Keys)Enum.Parse(typeof(Keys), ctrl, true) | (Keys)Enum.Parse(typeof(Keys), alt, true) | (Keys)Enum.Parse(typeof(Keys), shift, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), Stemp[0], true), (Keys)Enum.Parse(typeof(Keys), Stemp[1], true), (Keys)Enum.Parse(typeof(Keys), Stemp[2], true) }));
                                    LstActions.Add(new Tuple<RadShortcut, string>(new RadShortcut((Keys)Enum.Parse(typeof(Keys), ctrl, true) | (Keys)Enum.Parse(typeof(Keys), alt, true) | (Keys)Enum.Parse(typeof(Keys), shift, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), Stemp[0], true), (Keys)Enum.Parse(typeof(Keys), Stemp[1], true), (Keys)Enum.Parse(typeof(Keys), Stemp[2], true) }), vo.MstVO.Mst_function));
                                    break;
                            }
                            // Resetting here keeps one combination's modifiers and keys from
                            // carrying into the next.
                            sKeyTempp = string.Empty;
                            ctrl = "None";
                            alt = "None";
                            shift = "None";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Parses each row's Scd_modifierkeys the same way AddShortcuts does, but without the "btn"
        /// filter. Every resulting shortcut goes to the given button's element rather than to this
        /// provider, so LstActions and registration are left untouched.
        /// </summary>
        public void RegisterButtons(RadButton radButton, List<SecondaryShortcutsVO> lstVO)
        {
            String ctrl = "None";
            String alt = "None";
            String shift = "None";
            string sKeyTempp = string.Empty;
            string[] Stemp;
            Stemp = new string[3];
            foreach(SecondaryShortcutsVO vo in lstVO)
            {
                string[] sCombinationKeys = vo.Scd_modifierkeys.Split(',');
                if (sCombinationKeys.Length > 0 && sCombinationKeys[0] != "")
                {
                    foreach (string combination in sCombinationKeys)
                    {
                        string[] keyTokens = combination.ToString().Split('+');
                        for (int i = 0; i < keyTokens.Length; i++)
                        {
                            switch (keyTokens[i])
                            {
                                case "Ctrl":
                                    ctrl = "Control";
                                    break;
                                case "Alt":
                                    alt = "Alt";
                                    break;
                                case "Shift":
                                    shift = "Shift";
                                    break;
                                default:
                                    sKeyTempp += keyTokens[i] + ",";
                                    break;
                            }
                        }
                        string[] sKeys = sKeyTempp.Split(',');
                        for (int i = 0; i < sKeys.Length - 1; i++)
                        {
                            int parsedValue;
                            if (int.TryParse(sKeys[i], out parsedValue))
                            {
                                Stemp[i] = "D" + sKeys[i];
                            }
                            else Stemp[i] = sKeys[i];

                        }
                        // Same key-count dispatch as AddShortcuts: a combination with no
                        // non-modifier key adds nothing.
                        switch (sKeys.Length - 1)
                        {
                            case 1:
                                radButton.ButtonElement.Shortcuts.Add(new RadShortcut((Keys)Enum.Parse(typeof(Keys), ctrl, true) | (Keys)Enum.Parse(typeof(Keys), alt, true) | (Keys)Enum.Parse(typeof(Keys), shift, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), Stemp[0], true) }));
                                break;
                            case 2:
                                radButton.ButtonElement.Shortcuts.Add(new RadShortcut((Keys)Enum.Parse(typeof(Keys), ctrl, true) | (Keys)Enum.Parse(typeof(Keys), alt, true) | (Keys)Enum.Parse(typeof(Keys), shift, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), Stemp[0], true), (Keys)Enum.Parse(typeof(Keys), Stemp[1], true) }));
                                break;
                            case 3:
                                radButton.ButtonElement.Shortcuts.Add(new RadShortcut((Keys)Enum.Parse(typeof(Keys), ctrl, true) | (Keys)Enum.Parse(typeof(Keys), alt, true) | (Keys)Enum.Parse(typeof(Keys), shift, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), Stemp[0], true), (Keys)Enum.Parse(typeof(Keys), Stemp[1], true), (Keys)Enum.Parse(typeof(Keys), Stemp[2], true) }));
                                break;
                        }
                        // Cleared per combination, as in AddShortcuts, so modifiers do not leak
                        // into the next binding.
                        sKeyTempp = string.Empty;
                        ctrl = "None";
                        alt = "None";
                        shift = "None";
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the same collection the manager consults; AddShortcuts writes to it through the
        /// form's sProvider.
        /// </summary>
        public RadShortcutCollection Shortcuts
        {
            get { return this.shortcuts; }
        }
        /// <summary>
        /// The public setter lets callers replace the list OnShortcut searches, and setting it to
        /// null stops every action lookup.
        /// </summary>
        public List<Tuple<RadShortcut, string>> LstActions { get => lstActions; set => lstActions = value; }
    }
}
