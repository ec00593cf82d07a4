/*
 * Repairs heading codes (sarfaslCode, BestankarHeadingCode) that more than one non-deleted person
 * row holds. LoadSharedLivingCodes finds such codes. TryRepair loads every person tied to one code
 * and lets the user pick the keeper in frmSharedHeadingRepair. It then asks for confirmation of
 * the plan built by ChapyarBT.BUS.SharedHeadingRepair, allocates fresh codes for the others and
 * writes everything in one transaction. TryRestore handles undeleting a person whose codes a
 * living person now holds, allocating new codes where needed. Planning and allocation sit in the
 * BUS layer; this code supplies the dialog, the prompts and the SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public sealed class frmSharedHeadingRepair : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Each radio carries its person's Id in Tag, and Accept reads the chosen Id back from
        /// there.
        /// </summary>
        private readonly List<RadioButton> _radios;

        public frmSharedHeadingRepair(IList<ChapyarBT.BUS.SharedHeadingPerson> livingPeople, int preferredPersonId)
        {
            _radios = new List<RadioButton>();
            // Starts as the preferred Id and changes only when Accept runs, so a cancelled dialog
            // still reports the preferred Id.
            SelectedPersonId = preferredPersonId;
            Text = "رفع اشکال سرفصل اشتراکی";
            RightToLeft = RightToLeft.No;
            RightToLeftLayout = false;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoScaleMode = AutoScaleMode.None;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MinimumSize = new System.Drawing.Size(420, 0);
            Font = new System.Drawing.Font("Tahoma", 9F);
            KeyPreview = true;

            var root = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 1,
                Dock = DockStyle.Top,
                Padding = new Padding(12),
                RowCount = 3
            };
            root.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            root.RowStyles.Add(new RowStyle());
            root.RowStyles.Add(new RowStyle());
            root.RowStyles.Add(new RowStyle());

            var label = new Label
            {
                AutoSize = true,
                Dock = DockStyle.Right,
                MaximumSize = new System.Drawing.Size(480, 0),
                RightToLeft = RightToLeft.Yes,
                TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                Text = "این سرفصل را کدام مشتری نگه دارد؟ بقیه سرفصل جدید می‌گیرند."
            };

            var list = new FlowLayoutPanel
            {
                AutoScroll = true,
                FlowDirection = FlowDirection.TopDown,
                Height = 220,
                Padding = new Padding(4),
                RightToLeft = RightToLeft.Yes,
                Width = 460,
                WrapContents = false
            };
            // One radio per living person. Radios in the same FlowLayoutPanel are mutually
            // exclusive, so checking one unchecks the rest.
            foreach (var person in livingPeople)
            {
                var radio = new RadioButton
                {
                    AutoSize = true,
                    Margin = new Padding(8, 4, 8, 4),
                    RightToLeft = RightToLeft.Yes,
                    Tag = person.Id,
                    Text = person.DisplayName,
                    Checked = person.Id == preferredPersonId
                };
                _radios.Add(radio);
                list.Controls.Add(radio);
            }
            // If the preferred Id matches no one, the first person is preselected. With an empty
            // list nothing is checked, and Accept then does nothing.
            if (!_radios.Any(radio => radio.Checked) && _radios.Count > 0)
                _radios[0].Checked = true;

            var buttons = new FlowLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.LeftToRight,
                WrapContents = false
            };
            var accept = new Button { AutoSize = true, Text = "تایید" };
            accept.Click += (a, b) => Accept();
            // Cancel closes the dialog with DialogResult.Cancel through its DialogResult property.
            // Accept has no DialogResult, so Accept() sets OK itself after reading the selection.
            var cancel = new Button { AutoSize = true, DialogResult = DialogResult.Cancel, Text = "انصراف" };
            buttons.Controls.Add(accept);
            buttons.Controls.Add(cancel);

            root.Controls.Add(label, 0, 0);
            root.Controls.Add(list, 0, 1);
            root.Controls.Add(buttons, 0, 2);
            Controls.Add(root);
            // Enter triggers accept and Esc triggers cancel.
            AcceptButton = accept;
            CancelButton = cancel;
        }

        public int SelectedPersonId { get; private set; }

        private void Accept()
        {
            var radio = _radios.FirstOrDefault(item => item.Checked);
            // With no checked radio the dialog stays open and SelectedPersonId keeps its value.
            if (radio == null)
                return;
            SelectedPersonId = (int)radio.Tag;
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    public static class SharedHeadingRepairHost
    {
        public static System.Collections.Generic.HashSet<string> LoadSharedLivingCodes()
        {
            // Ordinal comparison makes lookups exact and case-sensitive.
            var result = new System.Collections.Generic.HashSet<string>(System.StringComparer.Ordinal);
            var db = new ChapyarBT.mainDataBase();
            // Each column is grouped separately among non-deleted rows with non-blank codes. A
            // code is returned when it repeats within sarfaslCode or within BestankarHeadingCode.
            // UNION merges the two lists without duplicates.
            var cm = db.GetSqlCommand(@"
SELECT code FROM (
    SELECT sarfaslCode AS code
    FROM person
    WHERE ISNULL(isDelete, 0) = 0 AND ISNULL(sarfaslCode, N'') <> N''
    GROUP BY sarfaslCode
    HAVING COUNT(*) > 1
    UNION
    SELECT BestankarHeadingCode
    FROM person
    WHERE ISNULL(isDelete, 0) = 0 AND ISNULL(BestankarHeadingCode, N'') <> N''
    GROUP BY BestankarHeadingCode
    HAVING COUNT(*) > 1
) shared", System.Data.CommandType.Text);
            db.openConnection();
            try
            {
                using (var reader = cm.ExecuteReader())
                    while (reader.Read())
                        if (!reader.IsDBNull(0)) result.Add(reader.GetString(0));
            }
            finally
            {
                // The connection is closed even if the reader throws.
                db.closeConnection();
            }
            return result;
        }

        public static bool TryRepair(IWin32Window owner, string headingCode, int preferredPersonId)
        {
            // Passing the same code twice fetches every row, deleted or not, holding it in either
            // column.
            var connected = LoadPeople(headingCode, headingCode);
            var livingPeople = ChapyarBT.BUS.SharedHeadingRepair.LivingSharers(connected, headingCode);
            // Fewer than two living sharers means there is nothing to split, so no dialog is
            // shown.
            if (livingPeople.Count < 2)
                return false;
            using (var form = new frmSharedHeadingRepair(livingPeople, preferredPersonId))
            {
                // A cancelled dialog, a null plan or a declined confirmation all return false
                // before anything is allocated or written.
                if (form.ShowDialog(owner) != DialogResult.OK)
                    return false;
                var plan = ChapyarBT.BUS.SharedHeadingRepair.Plan(connected, headingCode, form.SelectedPersonId);
                if (plan == null || toolsSpace.tools.showMessageBox("سوال",
                        ChapyarBT.BUS.SharedHeadingRepair.BuildConfirmText(plan, connected)) != DialogResult.Yes)
                    return false;
                // Assign receives the allocators as callbacks. The first yields a full pair; the
                // second yields one code, with the flag true for the Bestankar column and false
                // for sarfasl, as TryRestore shows.
                var assignments = ChapyarBT.BUS.SharedHeadingRepair.Assign(
                    connected,
                    plan,
                    person => ChapyarBT.BUS.PersonHeadingAllocator.Allocate(person.DisplayName),
                    (person, bestankar) => ChapyarBT.BUS.PersonHeadingAllocator.AllocateOne(person.DisplayName, bestankar));
                SaveRepair(plan, assignments);
                return true;
            }
        }

        /// <summary>
        /// Returns false with nothing done when the person conflicts with no living holder. Returns
        /// true with cancelled set when the user declines. Returns true with cancelled false once
        /// the row is undeleted with conflict-free codes.
        /// </summary>
        public static bool TryRestore(ChapyarBT.BUS.SharedHeadingPerson person, out bool cancelled)
        {
            cancelled = false;
            // Loads everyone holding either of the person's two codes, so each column can be
            // checked against living rows.
            var connected = LoadPeople(person.SarfaslCode, person.BestankarHeadingCode);
            if (!ChapyarBT.BUS.SharedHeadingRepair.RestoreConflictsWithLiving(connected, person))
                return false;
            if (toolsSpace.tools.showMessageBox("سوال",
                    "سرفصل این فرد را یک مشتری دیگر دارد. با بازگردانی، برای این فرد سرفصل جدید ساخته می‌شود" +
                    " و سرفصل قبلی برای او نمی‌ماند. ادامه می‌دهید؟") != DialogResult.Yes)
            {
                cancelled = true;
                return true;
            }
            var sareDbl = person.SarfaslCode;
            var bestDbl = person.BestankarHeadingCode;
            bool sareSar = ChapyarBT.BUS.SharedHeadingRepair.CodeUsedByOtherLiving(connected, person.Id, sareDbl);
            bool bestSar = ChapyarBT.BUS.SharedHeadingRepair.CodeUsedByOtherLiving(connected, person.Id, bestDbl);
            // Example: both columns hold "X" and another living person uses "X", so Allocate
            // supplies a fresh pair for both. If only sarfaslCode conflicts, only it is replaced
            // with AllocateOne(...,false), and the Bestankar code is kept.
            if (sareSar && bestSar && sareDbl == bestDbl)
            {
                var pair = ChapyarBT.BUS.PersonHeadingAllocator.Allocate(person.DisplayName);
                sareDbl = pair.Bed;
                bestDbl = pair.Bes;
            }
            else
            {
                if (sareSar) sareDbl = ChapyarBT.BUS.PersonHeadingAllocator.AllocateOne(person.DisplayName, false);
                if (bestSar) bestDbl = ChapyarBT.BUS.PersonHeadingAllocator.AllocateOne(person.DisplayName, true);
            }

            var db = new ChapyarBT.mainDataBase();
            // Undeletes the row and writes the possibly new codes in one statement. A null code is
            // sent as DBNull.
            db.RunNonQuery(@"
begin transaction
update person set isDelete = 0, sarfaslCode = @bed, BestankarHeadingCode = @bes where id = @id
commit",
                new System.Data.SqlClient.SqlParameter("@bed", (object)sareDbl ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@bes", (object)bestDbl ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("@id", person.Id));
            // The passed-in object is updated only after the write returns, so the caller sees the
            // stored codes.
            person.SarfaslCode = sareDbl;
            person.BestankarHeadingCode = bestDbl;
            return true;
        }

        /// <summary>
        /// Builds a person from a DataRow with the same columns LoadPeople reads. Null text becomes
        /// "", and a null isDelete counts as not deleted.
        /// </summary>
        public static ChapyarBT.BUS.SharedHeadingPerson FromPersonRow(System.Data.DataRow row)
        {
            return new ChapyarBT.BUS.SharedHeadingPerson
            {
                Id = System.Convert.ToInt32(row["id"]),
                Pishvand = row.IsNull("pishvand") ? "" : System.Convert.ToString(row["pishvand"]),
                Name = row.IsNull("name") ? "" : System.Convert.ToString(row["name"]),
                IsDeleted = !row.IsNull("isDelete") && System.Convert.ToBoolean(row["isDelete"]),
                SarfaslCode = row.IsNull("sarfaslCode") ? "" : System.Convert.ToString(row["sarfaslCode"]),
                BestankarHeadingCode = row.IsNull("BestankarHeadingCode") ? "" : System.Convert.ToString(row["BestankarHeadingCode"])
            };
        }

        /// <summary>
        /// Matches rows where either column equals either code, deleted rows included. A null code
        /// is searched as "", so it matches rows whose column holds an empty string.
        /// </summary>
        private static System.Collections.Generic.List<ChapyarBT.BUS.SharedHeadingPerson> LoadPeople(string firstCode, string secondCode)
        {
            var result = new System.Collections.Generic.List<ChapyarBT.BUS.SharedHeadingPerson>();
            var db = new ChapyarBT.mainDataBase();
            var cm = db.GetSqlCommand(@"
SELECT id, pishvand, name, ISNULL(isDelete, 0), sarfaslCode, BestankarHeadingCode
FROM person
WHERE sarfaslCode = @a OR BestankarHeadingCode = @a OR sarfaslCode = @b OR BestankarHeadingCode = @b",
                System.Data.CommandType.Text);
            cm.Parameters.AddWithValue("@a", firstCode ?? "");
            cm.Parameters.AddWithValue("@b", secondCode ?? "");
            db.openConnection();
            try
            {
                // Values are read by position, so they depend on the SELECT column order. Column 3
                // is already ISNULL-wrapped, so it never needs a null check.
                using (var reader = cm.ExecuteReader())
                    while (reader.Read())
                        result.Add(new ChapyarBT.BUS.SharedHeadingPerson
                        {
                            Id = reader.GetInt32(0),
                            Pishvand = reader.IsDBNull(1) ? "" : reader.GetString(1),
                            Name = reader.IsDBNull(2) ? "" : reader.GetString(2),
                            IsDeleted = Convert.ToBoolean(reader.GetValue(3)),
                            SarfaslCode = reader.IsDBNull(4) ? "" : reader.GetString(4),
                            BestankarHeadingCode = reader.IsDBNull(5) ? "" : reader.GetString(5)
                        });
            }
            finally
            {
                db.closeConnection();
            }
            return result;
        }

        /// <summary>
        /// Renames the kept heading in sarfasl to the keeper's name and clears its deleted flag.
        /// Then it rewrites each assigned person's two codes. All statements share one transaction:
        /// any failure rolls everything back and rethrows, and the connection is always closed.
        /// </summary>
        private static void SaveRepair(
            ChapyarBT.BUS.SharedHeadingRepairPlan plan,
            System.Collections.Generic.IList<ChapyarBT.BUS.SharedHeadingAssignment> assignments)
        {
            var db = new ChapyarBT.mainDataBase();
            db.openConnection();
            var tran = db.con.BeginTransaction();
            try
            {
                var cmRename = db.GetSqlCommand(
                    "UPDATE sarfasl SET name=@name, deleted=0 WHERE sarfaslCode=@code",
                    System.Data.CommandType.Text);
                // Each command must be enlisted in tran because the connection has an open local
                // transaction. Otherwise ExecuteNonQuery fails.
                cmRename.Transaction = tran;
                cmRename.Parameters.AddWithValue("@name", plan.KeeperHeadingName ?? "");
                cmRename.Parameters.AddWithValue("@code", plan.KeptCode);
                cmRename.ExecuteNonQuery();
                foreach (var assignment in assignments)
                {
                    var cm = db.GetSqlCommand(
                        "UPDATE person SET sarfaslCode=@bed, BestankarHeadingCode=@bes WHERE id=@id",
                        System.Data.CommandType.Text);
                    cm.Transaction = tran;
                    cm.Parameters.AddWithValue("@bed", (object)assignment.SarfaslCode ?? DBNull.Value);
                    cm.Parameters.AddWithValue("@bes", (object)assignment.BestankarHeadingCode ?? DBNull.Value);
                    cm.Parameters.AddWithValue("@id", assignment.PersonId);
                    cm.ExecuteNonQuery();
                }
                tran.Commit();
            }
            catch
            {
                // Rolls back so no partial reassignment remains, then rethrows the original
                // exception to the caller.
                tran.Rollback();
                throw;
            }
            finally
            {
                db.closeConnection();
            }
        }
    }
}
