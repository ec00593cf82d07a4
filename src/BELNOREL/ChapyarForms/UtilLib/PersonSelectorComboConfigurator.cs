/*
 * Configures Telerik multi-column combos used to pick persons and fills the person table behind
 * them. Configure sets display and value members and auto-filter. Once the combo has a grid
 * editor, it also sets grid layout, adds a Contains filter on the first matching column and
 * attaches an auto-height drop-down behavior. A static dictionary keeps one behavior per combo:
 * configuring again disposes the previous behavior, and the combo's Disposed event removes its
 * entry. PersonSelectorDataProvider reloads the table through a table adapter and, when given an
 * id, makes sure that person is in the table even if the filtered load left it out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// Settings for Configure. The sizing fields are copied into the auto-height behavior's
    /// options, with MinWidth, WidthExtra and the control width first combined into one minimum
    /// width.
    /// </summary>
    internal sealed class PersonSelectorComboOptions
    {
        public string DisplayMember { get; set; }

        public string ValueMember { get; set; } = "id";

        /// <summary>
        /// Filter column candidates are tried in this order: this preferred name, then the display
        /// member when allowed, then the fallback name.
        /// </summary>
        public string PreferredFilterPropertyName { get; set; } = "searchColumn";

        public string FallbackFilterPropertyName { get; set; } = "name";

        public bool UseDisplayMemberAsFallbackFilter { get; set; } = true;

        public bool AutoFilter { get; set; } = true;

        /// <summary>
        /// A value of zero or less is replaced by 400 when the behavior is attached.
        /// </summary>
        public int MinWidth { get; set; } = 400;

        public int WidthExtra { get; set; } = 40;

        public bool UseControlWidthForMinWidth { get; set; } = true;

        public int MinHeight { get; set; } = 72;
        public int MaxHeight { get; set; } = 500;
        public int RowHeight { get; set; } = 24;
        public int BaseChromeHeight { get; set; } = 12;
        public int FewRowsThreshold { get; set; } = 6;
        public int FewRowsExtraHeight { get; set; } = 16;
        public bool OpenAtMaxHeight { get; set; } = true;
        public bool RecalculateOnOpen { get; set; } = false;
        public bool AllowVerticalResize { get; set; } = false;
    }

    internal static class PersonSelectorComboConfigurator
    {
        /// <summary>
        /// Keyed by combo instance, so each combo has at most one behavior. Entries leave only
        /// through RemoveDropDownBehavior, on reconfiguration or when the combo is disposed. The
        /// dictionary is static and has no locking.
        /// </summary>
        private static readonly Dictionary<RadMultiColumnComboBox, MultiColumnComboDropDownAutoHeightBehavior> BehaviorByCombo
            = new Dictionary<RadMultiColumnComboBox, MultiColumnComboDropDownAutoHeightBehavior>();

        public static void Configure(RadMultiColumnComboBox combo, PersonSelectorComboOptions options = null)
        {
            // A null combo is ignored rather than rejected.
            if (combo == null)
                return;

            options = options ?? new PersonSelectorComboOptions();

            if (!string.IsNullOrEmpty(options.DisplayMember))
                combo.DisplayMember = options.DisplayMember;

            if (!string.IsNullOrEmpty(options.ValueMember))
                combo.ValueMember = options.ValueMember;

            combo.AutoFilter = options.AutoFilter;

            // Without a grid editor and template, only the member and auto-filter settings above
            // take effect, and no filter or sizing behavior is attached.
            if (combo.EditorControl == null || combo.EditorControl.MasterTemplate == null)
                return;

            // Only PersonSelectorComboBox instances get this base layout applied; other combos
            // skip the step.
            var personCombo = combo as BELNOREL.ChapyarForms.RelatedUserControls.PersonSelectorComboBox;
            if (personCombo != null)
                personCombo.ApplyQuickOrderBaseVisualLayout();

            combo.EditorControl.MasterTemplate.EnableGrouping = false;
            combo.EditorControl.MasterTemplate.EnableFiltering = true;
            // Filtering stays enabled with the filter row hidden, so filtering comes from the
            // descriptor added below rather than from a visible row.
            combo.EditorControl.MasterTemplate.ShowFilteringRow = false;
            combo.EditorControl.MasterTemplate.PageSize = 0;
            combo.EditorControl.AutoSizeRows = false;

            if (combo.EditorControl.TableElement != null)
                combo.EditorControl.TableElement.RowHeight = options.RowHeight;

            if (combo.MultiColumnComboBoxElement != null)
            {
                combo.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
                combo.MultiColumnComboBoxElement.IntegralHeight = true;
                // The drop-down starts at MaxHeight; the behavior attached below may shrink it
                // while open.
                combo.MultiColumnComboBoxElement.DropDownHeight = options.MaxHeight;
            }

            // The filter is added after the grid settings, and the behavior is attached last so
            // its constructor sizing is applied on top of the settings above.
            EnsureFilterDescriptor(combo, options);
            AttachDropDownBehavior(combo, options);
        }

        private static void EnsureFilterDescriptor(RadMultiColumnComboBox combo, PersonSelectorComboOptions options)
        {
            if (combo.EditorControl == null || combo.EditorControl.MasterTemplate == null)
                return;

            var template = combo.EditorControl.MasterTemplate;
            var filterProperty = ResolveFilterPropertyName(combo, template, options);

            if (string.IsNullOrEmpty(filterProperty))
                return;

            // Matching ignores case. If a descriptor already uses this property the list is left
            // unchanged, so repeated Configure calls add no duplicates.
            foreach (var descriptor in template.FilterDescriptors)
            {
                if (string.Equals(descriptor.PropertyName, filterProperty, StringComparison.OrdinalIgnoreCase))
                    return;
            }

            template.FilterDescriptors.Add(new FilterDescriptor
            {
                PropertyName = filterProperty,
                Operator = FilterOperator.Contains
            });
        }

        /// <summary>
        /// Returns the first candidate that exists as a column field name, ignoring case. If none
        /// does it returns null, and then no filter is added.
        /// </summary>
        private static string ResolveFilterPropertyName(
            RadMultiColumnComboBox combo,
            GridViewTemplate template,
            PersonSelectorComboOptions options)
        {
            if (HasColumn(template, options.PreferredFilterPropertyName))
                return options.PreferredFilterPropertyName;

            if (options.UseDisplayMemberAsFallbackFilter &&
                !string.IsNullOrEmpty(combo.DisplayMember) &&
                HasColumn(template, combo.DisplayMember))
            {
                return combo.DisplayMember;
            }

            if (HasColumn(template, options.FallbackFilterPropertyName))
                return options.FallbackFilterPropertyName;

            return null;
        }

        private static bool HasColumn(GridViewTemplate template, string fieldName)
        {
            // A null template, empty name or missing column collection counts as no match.
            if (template == null || string.IsNullOrEmpty(fieldName) || template.Columns == null)
                return false;

            foreach (var column in template.Columns)
            {
                if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }

            return false;
        }

        private static void AttachDropDownBehavior(RadMultiColumnComboBox combo, PersonSelectorComboOptions options)
        {
            // Disposes any behavior from an earlier Configure so its event handlers are not left
            // attached alongside the new one.
            RemoveDropDownBehavior(combo);

            // Example with defaults and a combo 450 wide: 400 is raised to 450, plus 40 gives 490
            // as the behavior's MinWidth.
            int minWidth = options.MinWidth > 0 ? options.MinWidth : 400;
            if (options.UseControlWidthForMinWidth)
                minWidth = Math.Max(minWidth, combo.Width);

            minWidth += Math.Max(0, options.WidthExtra);

            var behavior = new MultiColumnComboDropDownAutoHeightBehavior(
                combo,
                new MultiColumnComboDropDownAutoHeightOptions
                {
                    MinWidth = minWidth,
                    MinHeight = options.MinHeight,
                    MaxHeight = options.MaxHeight,
                    RowHeight = options.RowHeight,
                    BaseChromeHeight = options.BaseChromeHeight,
                    FewRowsThreshold = options.FewRowsThreshold,
                    FewRowsExtraHeight = options.FewRowsExtraHeight,
                    OpenAtMaxHeight = options.OpenAtMaxHeight,
                    RecalculateOnOpen = options.RecalculateOnOpen,
                    AllowVerticalResize = options.AllowVerticalResize
                });

            BehaviorByCombo[combo] = behavior;

            // Removing first keeps a single Disposed handler when Configure runs more than once
            // for the same combo.
            combo.Disposed -= Combo_Disposed;
            combo.Disposed += Combo_Disposed;
        }

        private static void Combo_Disposed(object sender, EventArgs e)
        {
            var combo = sender as RadMultiColumnComboBox;
            if (combo == null)
                return;

            // The handler unhooks itself and drops the combo's behavior, so the static dictionary
            // no longer holds the disposed control.
            combo.Disposed -= Combo_Disposed;
            RemoveDropDownBehavior(combo);
        }

        private static void RemoveDropDownBehavior(RadMultiColumnComboBox combo)
        {
            MultiColumnComboDropDownAutoHeightBehavior behavior;
            if (!BehaviorByCombo.TryGetValue(combo, out behavior))
                return;

            behavior.Dispose();
            BehaviorByCombo.Remove(combo);
        }
    }

    internal static class PersonSelectorDataProvider
    {
        public static void Fill(
            BELNOREL.ChapyarBT.orderDataSet.personDataTable table,
            int personTypeFilter = -1,
            int partnerFilter = -1,
            int ensureVisiblePersonId = -1)
        {
            if (table == null)
                return;

            // Clearing first means rows from an earlier fill do not remain.
            table.Clear();

            using (var adapter = new BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter())
            {
                adapter.FillByExtendedRow(table, 0, personTypeFilter, partnerFilter);
                // The requested id is checked against the freshly loaded rows using the same
                // adapter, before the adapter is disposed.
                EnsureVisible(table, ensureVisiblePersonId, adapter);
            }
        }

        public static void EnsureVisible(BELNOREL.ChapyarBT.orderDataSet.personDataTable table, int ensureVisiblePersonId)
        {
            // An id of zero or less means there is no person to check, so no adapter is created.
            if (table == null || ensureVisiblePersonId <= 0)
                return;

            using (var adapter = new BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter())
            {
                EnsureVisible(table, ensureVisiblePersonId, adapter);
            }
        }

        private static void EnsureVisible(
            BELNOREL.ChapyarBT.orderDataSet.personDataTable table,
            int ensureVisiblePersonId,
            BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter adapter)
        {
            if (table == null || adapter == null || ensureVisiblePersonId <= 0)
                return;

            // Scans every row. If the id is already present the method returns, so the person is
            // not added twice.
            foreach (BELNOREL.ChapyarBT.orderDataSet.personRow row in table.Rows)
            {
                if (row.id == ensureVisiblePersonId)
                    return;
            }

            // Reached only when the id is absent; the id and table go to the adapter's
            // AddInvisiblePerson.
            adapter.AddInvisiblePerson(ensureVisiblePersonId, table);
        }
    }
}
