/*
 * Routes keyboard shortcuts on a Telerik form to methods of that form and binds key combinations
 * to buttons. AddShortcuts loads the actions for a form name, parses each action's JSON
 * ShortcutKey into shortcuts, adds them to the form's provider collection and records each with
 * its method name in LstActions. When a shortcut fires, OnShortcut matches it against the
 * LstActions entries for the last open form and calls the named non-public method on myform by
 * reflection. OnShortcutsChanged registers the provider with RadShortcutManager while the
 * collection is non-empty and removes it once empty. RegisterButtons separately turns
 * comma-separated combination strings into shortcuts on a button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business;
using WelsaNex.Business.BusinessObject;
using WelsaNex.CalroVel.Utilities;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using Newtonsoft.Json;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public class SProvider : IShortcutProvider, IDisposable
    {
        #region fields & property

        private readonly MyRadForm myform;
        private bool registered;
        private RadShortcutCollection shortcuts;

        public RadShortcutCollection Shortcuts
        {
            get { return shortcuts; }
        }
        /// <summary>
        /// Each entry pairs a shortcut and a method name with the full type name of the form it
        /// belongs to; AddShortcuts fills it, OnShortcut reads it, and nothing in this class
        /// removes entries.
        /// </summary>
        public List<ShortcutAction> LstActions { get; set; }
        #endregion

        #region Ctors

        public SProvider(MyRadForm _frm)
        {
            myform = _frm;
            shortcuts = new RadShortcutCollection(this);
            LstActions = new List<ShortcutAction>();
        }

        #endregion

        #region methods

        public void Dispose()
        {
            shortcuts?.Clear();
        }

        public void OnPartialShortcut(PartialShortcutEventArgs e)
        {
            // Every partial key sequence is marked handled, whatever keys it contains.
            e.Handled = true;
        }

        //Here you can find out which shortcut was pressed
        public void OnShortcut(ShortcutEventArgs e)
        {
            if (LstActions != null)
            {
                // Actions are filtered by the full type name of the last entry in
                // Application.OpenForms, while the method itself is always looked up on myform.
                var currentFormName = Application.OpenForms[Application.OpenForms.Count - 1].GetType().FullName;
                foreach (var x in LstActions.Where(x => x.FormName == currentFormName))
                {
                    // Shortcuts are compared by display text, so two separate RadShortcut
                    // instances with the same modifiers and keys match.
                    if (x.Tuple.Item1.GetDisplayText().Equals(e.Shortcut.GetDisplayText()))

                    {
                        var MethodName = x.Tuple.Item2;
                        var methodInfo = myform.GetType()
                            .GetMethod(MethodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                        // A name that doesn't resolve to a non-public instance method on myform's
                        // type is skipped silently.
                        if (methodInfo == null)
                            continue;
                        // Each parameter receives null, which Invoke turns into the default value
                        // for a value-type parameter.
                        var parameters = new object[methodInfo.GetParameters().Length];
                        var result = methodInfo.Invoke(myform, parameters);
                    }
                } 
            }
        }

        /// <summary>
        /// The registered flag keeps AddShortcutProvider and RemoveShortcutProvider from being
        /// called twice in a row.
        /// </summary>
        public void OnShortcutsChanged()
        {
            if (Shortcuts.Count > 0)
            {
                if (!registered)
                {
                    //Here we register the shortcut provider
                    RadShortcutManager.Instance.AddShortcutProvider(this);
                    registered = true;
                }
            }
            else
            {
                if (registered)
                {
                    //Here we unregister the shortcut provider
                    RadShortcutManager.Instance.RemoveShortcutProvider(this);
                    registered = false;
                }
            }
        }

        #region Add Shortcut
        public void AddShortcuts(string parentform, int userid)
        {
            try
            {
                using (ActionBus actionBus = new ActionBus())
                {
                    var actions = actionBus.GetActionsByFormName(parentform);
                    foreach (var act in actions.Where(x => !string.IsNullOrEmpty(x.MethodName)))
                        if (!string.IsNullOrEmpty(act.ShortcutKey))
                        {
                            // ShortcutKey holds a JSON array of ChapyarShortcut objects, and each
                            // element yields one shortcut; actions without a method name or key
                            // string are skipped.
                            List<ChapyarShortcut> chpyarshortcutlst = JsonConvert.DeserializeObject<List<ChapyarShortcut>>(act.ShortcutKey);
                            foreach (ChapyarShortcut shrt in chpyarshortcutlst)
                            {
                                // The shortcut goes into myform.ShortcutProvider's collection,
                                // while a separate RadShortcut with the same keys is stored in
                                // LstActions for matching by display text.
                                myform.ShortcutProvider.Shortcuts.Add(new RadShortcut(shrt.Modifiers, shrt.KeyMappings));
                                LstActions.Add(new ShortcutAction
                                {
                                    Tuple = new Tuple<RadShortcut, string>(new RadShortcut(shrt.Modifiers, shrt.KeyMappings), act.MethodName),
                                    FormName = parentform
                                });
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as malformed JSON, is logged and ends the loop; shortcuts
                // added before it stay in place.
                ErrorManager.writeError(ex);
            }
        }
        #endregion

        #region ButtonsKeyEvent

        /// <summary>
        /// Each entry's Scd_modifierkeys is a comma-separated list of combinations such as
        /// "Ctrl+Shift+S,Alt+1", and every combination becomes one RadShortcut on the button.
        /// Tracing that value: the first part sets mod1 to Control and mod3 to Shift and leaves
        /// pol4 as "S,", giving the single key S; the second sets mod2 to Alt and pol4 to "1,", and
        /// the digit becomes D1. Modifiers left at "None" parse to Keys.None, which adds nothing to
        /// the OR.
        /// </summary>
        public void RegisterButtons(RadButton radButton, List<SecondaryShortcutsVO> lstVO)
        {
            string pol4 = string.Empty;
            string[] pol1 = new string[3];
            string[] polArray;
            string[] arrayMod;
            string[] modsplit;
            string mod1 = "None";
            string mod2 = "None";
            string mod3 = "None";

            const string controlrad = "Control";
            const string shiftrad = "Shift";
            const string altrad = "Alt";

            int n;
            #region foreachRadButton
            foreach (var k in lstVO)
            {
                modsplit = k.Scd_modifierkeys.Split(new char[] { ',' });

                // An empty string splits into a single empty element, so an entry with no text
                // adds no shortcut.
                if (modsplit.Length > 0 && modsplit[0] != "")
                {
                    foreach (var itemmodsplit in modsplit)
                    {
                        arrayMod = itemmodsplit.Split(new char[] { '+' });
                        for (int i = 0; i < arrayMod.Length; i++)
                        {
                            switch (arrayMod[i])
                            {
                                case "Ctrl":
                                    mod1 = controlrad;
                                    break;
                                case "Alt":
                                    mod2 = altrad;
                                    break;
                                case "Shift":
                                    mod3 = shiftrad;
                                    break;

                                // Any token other than the three modifier names is treated as a
                                // key and queued in pol4 with a trailing comma.
                                default:
                                    pol4 += arrayMod[i] + ",";
                                    break;
                            }
                        }
                        // The trailing comma leaves one empty element at the end, so
                        // polArray.Length - 1 is the number of keys.
                        polArray = pol4.Split(new char[] { ',' });
                        for (int i = 0; i < polArray.Length - 1; i++)
                        {
                            bool isString = int.TryParse(polArray[i], out n);
                            if (isString == true)
                            {
                                // A token that parses as an integer gets a D prefix, so 1 becomes
                                // the Keys name D1.
                                pol1[i] = "D" + polArray[i];
                            }
                            else
                                pol1[i] = polArray[i];
                        }
                        // One to three keys produce a shortcut; a combination of only modifiers
                        // gives a count of zero and adds nothing. Enum.Parse ignores case and
                        // throws for a name that is not a Keys member.
                        switch (polArray.Length - 1)
                        {
                            case 1:
                                radButton.ButtonElement.Shortcuts.Add(new RadShortcut((Keys)Enum.Parse(typeof(Keys), mod1, true) | (Keys)Enum.Parse(typeof(Keys), mod2, true) | (Keys)Enum.Parse(typeof(Keys), mod3, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), pol1[0], true) }));
                                break;
                            case 2:
                                radButton.ButtonElement.Shortcuts.Add(new RadShortcut((Keys)Enum.Parse(typeof(Keys), mod1, true) | (Keys)Enum.Parse(typeof(Keys), mod2, true) | (Keys)Enum.Parse(typeof(Keys), mod3, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), pol1[0], true), (Keys)Enum.Parse(typeof(Keys), pol1[1], true) }));
                                break;
                            case 3:
                                radButton.ButtonElement.Shortcuts.Add(new RadShortcut((Keys)Enum.Parse(typeof(Keys), mod1, true) | (Keys)Enum.Parse(typeof(Keys), mod2, true) | (Keys)Enum.Parse(typeof(Keys), mod3, true), new Keys[] { (Keys)Enum.Parse(typeof(Keys), pol1[0], true), (Keys)Enum.Parse(typeof(Keys), pol1[1], true), (Keys)Enum.Parse(typeof(Keys), pol1[2], true) }));
                                break;

                        }
                        // Resetting after each combination keeps the modifiers and keys of one
                        // part of the list out of the next.
                        pol4 = string.Empty;
                        mod1 = "None";
                        mod2 = "None";
                        mod3 = "None";

                    }

                }


            }
            #endregion

        }
        #endregion

        #endregion
    }
}
