/*
 * Checks the shortcut provider on ProviderForm. It turns a user's stored key records into
 * shortcuts on a RadButton and runs a pressed shortcut by calling a method of the form by its
 * name. SavingForm counts calls to Save so that dispatch can be observed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ChapyarHelper.Forms.Shortcuts;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using WelsaNex.Business;
using Xunit;

namespace Chapyar.Tests.HelperFamily
{
    public class ShortcutTests
    {
        [Fact]
        public void UsersKeys_BecomeOneButtonShortcutPerCombination()
        {
            using (var form = new ProviderForm())
            using (var button = new RadButton())
            {
                // One record may hold several combinations; digits are the number-row keys, and a
                // record with no keys adds nothing.
                form.sProvider.RegisterButtons(button, new List<SecondaryShortcutsVO>
                {
                    new SecondaryShortcutsVO { Scd_modifierkeys = "Ctrl+Shift+S,Alt+1" },
                    new SecondaryShortcutsVO { Scd_modifierkeys = "" },
                    new SecondaryShortcutsVO { Scd_modifierkeys = "Ctrl+K+2" },
                });

                var shortcuts = button.ButtonElement.Shortcuts.ToList();
                Assert.Equal(3, shortcuts.Count);
                Assert.Equal(Keys.Control | Keys.Shift, shortcuts[0].Modifiers);
                Assert.Equal(new[] { Keys.S }, shortcuts[0].KeyMappings);
                Assert.Equal(Keys.Alt, shortcuts[1].Modifiers);
                Assert.Equal(new[] { Keys.D1 }, shortcuts[1].KeyMappings);
                Assert.Equal(Keys.Control, shortcuts[2].Modifiers);
                Assert.Equal(new[] { Keys.K, Keys.D2 }, shortcuts[2].KeyMappings);
            }
        }

        private class SavingForm : ProviderForm
        {
            /// <summary>
            /// Counts the calls that reach Save by name through the provider.
            /// </summary>
            public int Saves;
            public void Save() { Saves++; }
        }

        [Fact]
        public void PressedShortcut_RunsTheFormsAction_WhenAnotherActionOnTheKeysIsNoMethodOfTheForm()
        {
            using (var form = new SavingForm())
            {
                // Both actions share Ctrl+S; SavingForm has no SaveAndClose method, so the press
                // is expected to reach Save exactly once.
                form.sProvider.LstActions = new List<Tuple<RadShortcut, string>>
                {
                    Tuple.Create(new RadShortcut(Keys.Control, Keys.S), "SaveAndClose"),
                    Tuple.Create(new RadShortcut(Keys.Control, Keys.S), "Save"),
                };

                form.sProvider.OnShortcut(new ShortcutEventArgs(form, new RadShortcut(Keys.Control, Keys.S)));

                Assert.Equal(1, form.Saves);
            }
        }
    }
}
