/*
 * Finds account headings that more than one living person uses and plans how to split them.
 * LivingSharers gathers the non-deleted people whose debtor or creditor heading equals a code;
 * Plan picks a keeper among them and lists the rest; Assign then asks caller-supplied allocators
 * for new codes for those others, and BuildConfirmText describes the plan for the user. The
 * restore conflict checks and NextFreeHeadingCode support bringing deleted people back and
 * skipping taken codes. PersonHeadingAllocator creates real heading records according to the
 * configured debtor/creditor mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    //حل تداخل سرفصل بین چند شخص
    public sealed class SharedHeadingPerson
    {
        public int Id { get; set; }
        public string Pishvand { get; set; }
        public string Name { get; set; }
        public bool IsDeleted { get; set; }
        /// <summary>
        /// Debtor-side heading. Uses, Assign and the restore checks treat it and
        /// BestankarHeadingCode as the person's two sides, which may hold the same code.
        /// </summary>
        public string SarfaslCode { get; set; }
        public string BestankarHeadingCode { get; set; }

        /// <summary>
        /// Trims both parts and joins them with one space, dropping whichever is empty. Prefix
        /// "آقای" with name " مشتری الف " gives "آقای مشتری الف", and two nulls give an empty
        /// string.
        /// </summary>
        public string DisplayName
        {
            get
            {
                string pre = (Pishvand ?? "").Trim();
                string nm = (Name ?? "").Trim();
                if (pre.Length == 0)
                    return nm;
                if (nm.Length == 0)
                    return pre;
                return pre + " " + nm;
            }
        }
    }

    /// <summary>
    /// Bed is the debtor-side code and Bes the creditor-side code; both are fixed at construction.
    /// </summary>
    public sealed class SharedHeadingCodePair
    {
        public SharedHeadingCodePair(string bed, string bes)
        {
            Bed = bed;
            Bes = bes;
        }

        public string Bed { get; private set; }
        public string Bes { get; private set; }
    }

    /// <summary>
    /// Plan always sets ClearDeleted to true, and OtherLivingIds never contains KeeperId.
    /// </summary>
    public sealed class SharedHeadingRepairPlan
    {
        public int KeeperId { get; set; }
        public string KeptCode { get; set; }
        public string KeeperHeadingName { get; set; }
        public bool ClearDeleted { get; set; }
        public List<int> OtherLivingIds { get; set; }
    }

    /// <summary>
    /// Holds the new codes for one person; a side that did not use the kept code keeps the person's
    /// existing value.
    /// </summary>
    public sealed class SharedHeadingAssignment
    {
        public int PersonId { get; set; }
        public string SarfaslCode { get; set; }
        public string BestankarHeadingCode { get; set; }
    }

    public static class SharedHeadingRepair
    {
        /// <summary>
        /// Keeps input order and the first living entry per Id. Deleted entries are skipped before
        /// their Id is recorded, so a deleted duplicate does not hide a later living one. A null
        /// list or an empty code yields an empty list.
        /// </summary>
        public static List<SharedHeadingPerson> LivingSharers(IEnumerable<SharedHeadingPerson> people, string headingCode)
        {
            var list = new List<SharedHeadingPerson>();
            if (people == null || string.IsNullOrEmpty(headingCode)) return list;
            var seen = new HashSet<int>();
            foreach (var p in people)
            {
                if (p == null || p.IsDeleted || !Uses(p, headingCode)) continue;
                if (!seen.Add(p.Id)) continue;
                list.Add(p);
            }
            return list;
        }

        // این سرفصل بین حداقل دو شخص زنده مشترک است
        public static bool IsSharedByTwoLiving(IEnumerable<SharedHeadingPerson> people, string headingCode)
        {
            return LivingSharers(people, headingCode).Count >= 2;
        }

        /// <summary>
        /// Returns null unless the keeper is itself a living sharer and at least two living sharers
        /// exist. With ids 1 to 3 living and 4 deleted on the same code, keeper 1 gives
        /// OtherLivingIds [2, 3], and keeper 4 gives null.
        /// </summary>
        public static SharedHeadingRepairPlan Plan(IEnumerable<SharedHeadingPerson> people, string headingCode, int keeperId)
        {
            var sharers = LivingSharers(people, headingCode);
            var keeper = sharers.FirstOrDefault(p => p.Id == keeperId);
            if (keeper == null || sharers.Count < 2) return null;
            return new SharedHeadingRepairPlan
            {
                KeeperId = keeperId,
                KeptCode = headingCode,
                KeeperHeadingName = keeper.DisplayName,
                ClearDeleted = true,
                OtherLivingIds = sharers.Where(p => p.Id != keeperId).Select(p => p.Id).ToList()
            };
        }

        // برای هر فرد یک سرفصل جدید به همان شیوه ایجاد سرفصل مشتری جدید تخصیص می دهد
        public static List<SharedHeadingAssignment> Assign(IEnumerable<SharedHeadingPerson> people, SharedHeadingRepairPlan plan, Func<SharedHeadingPerson, SharedHeadingCodePair> allocateLikeNewCustomer, Func<SharedHeadingPerson, bool, string> allocateOneSide)
        {
            var result = new List<SharedHeadingAssignment>();
            if (people == null || plan == null) return result;
            // People are filtered again against the plan, so only entries listed in OtherLivingIds
            // that are still living and are not the keeper get new codes. Assign itself writes
            // nothing back to the person objects; the caller must apply the returned assignments.
            foreach (var p in people)
            {
                if (p == null || p.IsDeleted || p.Id == plan.KeeperId || !plan.OtherLivingIds.Contains(p.Id)) continue;
                string bed = p.SarfaslCode;
                string bes = p.BestankarHeadingCode;
                bool bedShared = bed == plan.KeptCode;
                bool besShared = bes == plan.KeptCode;
                // A listed person who no longer uses the kept code on either side is left out of
                // the result.
                if (!bedShared && !besShared) continue;
                // When both sides share the code, a single call to allocateLikeNewCustomer
                // supplies both new codes, as for a new customer.
                if (bedShared && besShared)
                {
                    var pair = allocateLikeNewCustomer(p);
                    bed = pair.Bed;
                    bes = pair.Bes;
                }
                else
                {
                    // یک طرفه فقط همان طرف عوض می شود
                    if (bedShared)
                        bed = allocateOneSide(p, false);
                    // allocateOneSide receives false above for the debtor side and true here for
                    // the creditor side, matching the bestankar flag of
                    // PersonHeadingAllocator.AllocateOne.
                    if (besShared)
                        bes = allocateOneSide(p, true);
                }
                result.Add(new SharedHeadingAssignment
                {
                    PersonId = p.Id,
                    SarfaslCode = bed,
                    BestankarHeadingCode = bes
                });
            }
            return result;
        }

        /// <summary>
        /// Ignores the person with personId and any deleted entry. An empty code never counts as
        /// used, so blank sides cause no conflict.
        /// </summary>
        public static bool CodeUsedByOtherLiving(IEnumerable<SharedHeadingPerson> people, int personId, string code)
        {
            if (people == null || string.IsNullOrEmpty(code)) return false;
            return people.Any(p => p != null && !p.IsDeleted && p.Id != personId && Uses(p, code));
        }

        /// <summary>
        /// Checks both sides of the person being restored. In the contract checks, deleted person 4
        /// conflicts because living persons 1 to 3 still use its code.
        /// </summary>
        public static bool RestoreConflictsWithLiving(IEnumerable<SharedHeadingPerson> people, SharedHeadingPerson restoring)
        {
            if (restoring == null) return false;
            return CodeUsedByOtherLiving(people, restoring.Id, restoring.SarfaslCode)
                || CodeUsedByOtherLiving(people, restoring.Id, restoring.BestankarHeadingCode);
        }

        /// <summary>
        /// First throws if the keeper is missing from people. The other names appear one per bullet
        /// line, in the order of people rather than of OtherLivingIds. The text says the kept code
        /// and its balance stay with the keeper, the heading is renamed and its delete mark
        /// cleared, and the others get new headings with this heading's balance set to zero for
        /// them.
        /// </summary>
        public static string BuildConfirmText(SharedHeadingRepairPlan plan, IEnumerable<SharedHeadingPerson> people)
        {
            var keeper = people.First(p => p.Id == plan.KeeperId);
            var others = people.Where(p => plan.OtherLivingIds.Contains(p.Id)).Select(p => p.DisplayName).ToList();
            return "سرفصل " + plan.KeptCode + " و کل مانده آن برای «" + keeper.DisplayName + "» می\u200Cماند." + Environment.NewLine
                + "نام سرفصل به «" + plan.KeeperHeadingName + "» تغییر می\u200Cکند و علامت حذف آن برداشته می\u200Cشود." + Environment.NewLine
                + "برای این مشتریان سرفصل جدید ساخته می\u200Cشود و مانده این سرفصل برای آن\u200Cها صفر می\u200Cشود:" + Environment.NewLine
                + string.Join(Environment.NewLine, others.Select(name => "• " + name));
        }

        // یک سرفصل آزاد پیدا می کند
        public static string NextFreeHeadingCode(string proposed, Func<string, bool> isTaken, Func<string, string> bump)
        {
            if (isTaken == null) throw new ArgumentNullException("isTaken");
            if (bump == null) throw new ArgumentNullException("bump");
            string code = proposed ?? "";
            const int maxSteps = 1000;
            for (int i = 0; i < maxSteps && isTaken(code); i++)
            {
                string next = bump(code);
                if (string.IsNullOrEmpty(next) || next == code)
                    throw new InvalidOperationException("Heading code did not advance.");
                code = next;
            }
            if (isTaken(code))
                throw new InvalidOperationException("Could not allocate a free heading code.");
            return code;
        }

        /// <summary>
        /// Self-test on in-memory people. It throws InvalidOperationException at the first broken
        /// expectation and touches no database, since the allocators here are lambdas.
        /// </summary>
        public static void RunContractChecks()
        {
            var people = new List<SharedHeadingPerson>
            {
                new SharedHeadingPerson { Id = 1, Pishvand = "آقای", Name = "مشتری الف", IsDeleted = false, SarfaslCode = "1030472", BestankarHeadingCode = "1030472" },
                new SharedHeadingPerson { Id = 2, Pishvand = "آقای", Name = "مشتری ب", IsDeleted = false, SarfaslCode = "1030472", BestankarHeadingCode = "1030472" },
                new SharedHeadingPerson { Id = 3, Pishvand = "آقای", Name = "مشتری ج", IsDeleted = false, SarfaslCode = "1030472", BestankarHeadingCode = "1030472" },
                new SharedHeadingPerson { Id = 4, Pishvand = "آقای", Name = "مشتری د", IsDeleted = true, SarfaslCode = "1030472", BestankarHeadingCode = "1030472" }
            };
            var sharers = LivingSharers(people, "1030472");
            if (sharers.Count != 3 || sharers.Any(p => p.IsDeleted))
                throw new InvalidOperationException("Deleted persons must stay out of the repair list.");
            if (Plan(people, "1030472", 4) != null)
                throw new InvalidOperationException("A deleted person cannot keep the heading.");
            if (Plan(new[] { people[0], people[3] }, "1030472", 1) != null)
                throw new InvalidOperationException("One living person is not a shared heading.");
            var plan = Plan(people, "1030472", 1);
            if (plan == null || !plan.ClearDeleted || plan.KeeperHeadingName != "آقای مشتری الف" || plan.KeptCode != "1030472")
                throw new InvalidOperationException("Keeper plan is wrong.");
            if (plan.OtherLivingIds.Count != 2 || plan.OtherLivingIds.Contains(1) || plan.OtherLivingIds.Contains(4))
                throw new InvalidOperationException("Only the other living persons get a new heading.");
            // The counter gives each both-sided person a distinct pair: NEW1, then NEW2.
            int seq = 0;
            var assigned = Assign(people, plan, person =>
            {
                seq++;
                return new SharedHeadingCodePair("NEW" + seq, "NEW" + seq);
            }, (person, bes) => "SIDE");
            if (assigned.Count != 2 || assigned.Any(a => a.PersonId == 1 || a.PersonId == 4))
                throw new InvalidOperationException("Split touched the keeper or a deleted person.");
            if (assigned.Any(a => a.SarfaslCode == "1030472" || a.BestankarHeadingCode == "1030472"))
                throw new InvalidOperationException("The other living persons still have the old heading.");
            // Assign must not have changed the keeper's own object.
            if (people[0].SarfaslCode != "1030472")
                throw new InvalidOperationException("The keeper must keep the old heading.");
            var confirm = BuildConfirmText(plan, people);
            if (confirm.IndexOf("آقای مشتری الف", StringComparison.Ordinal) < 0 || confirm.IndexOf("آقای مشتری ب", StringComparison.Ordinal) < 0 || confirm.IndexOf("مشتری د", StringComparison.Ordinal) >= 0)
                throw new InvalidOperationException("Confirm text is wrong.");
            if (!RestoreConflictsWithLiving(people, people[3]))
                throw new InvalidOperationException("Restore must ask when a living person already has the heading.");
            if (RestoreConflictsWithLiving(new[] { people[3] }, people[3]))
                throw new InvalidOperationException("Restore has no conflict when nobody else is living on the heading.");
            string freeCode = NextFreeHeadingCode("1030472",
                code => code == "1030472" || code == "1030473",
                code =>
                {
                    // Parses the digits after the first three characters, adds one and pads back
                    // to four digits: 1030473 gives 473 + 1 = 474, so 1030474.
                    int n = int.Parse(code.Substring(3)) + 1;
                    return "103" + n.ToString("0000");
                });
            if (freeCode != "1030474")
                throw new InvalidOperationException("Taken heading codes must be skipped.");
        }

        /// <summary>
        /// Uses exact ordinal equality against either side, with no trimming or case folding.
        /// </summary>
        private static bool Uses(SharedHeadingPerson person, string code)
        {
            return code == person.SarfaslCode || code == person.BestankarHeadingCode;
        }
    }

    public static class PersonHeadingAllocator
    {
        /// <summary>
        /// In Bed_Bes mode, one child heading is inserted under the default debtor-creditor heading
        /// and its code serves both sides. In Separate_Bed_Bes mode, two children are inserted,
        /// debtor first, under the configured person debtor and creditor parents. Any other mode
        /// throws.
        /// </summary>
        public static SharedHeadingCodePair Allocate(string displayName)
        {
            ConfigWrapper con = ConfigWrapper.Instance;
            sarfaslClass sarfasl = new sarfaslClass();
            if (con.PersonBedBesMode == PersonBedBesModeEnum.Bed_Bes)
            {
                string defaultSarfaslCode = DefaultSarfasl.GetSarfaslCode(sarfasls.bedehkarBestankar);
                sarfasl.selectBySarfaslCode(defaultSarfaslCode);
                // The new child takes its parts from the default heading just loaded, and the code
                // read from SARFASL_CODE afterwards is returned for both sides.
                sarfasl.automaticIncrementedInsertSarfasl(sarfasl.COL_CODE, sarfasl.MOEIN_CODE, sarfasl.TAFZILI_CODE, displayName);
                return new SharedHeadingCodePair(sarfasl.SARFASL_CODE, sarfasl.SARFASL_CODE);
            }
            if (con.PersonBedBesMode == PersonBedBesModeEnum.Separate_Bed_Bes)
            {
                string bedSarfaslCode = AllocateOnParent(displayName, false);
                string besSarfaslCode = AllocateOnParent(displayName, true);
                return new SharedHeadingCodePair(bedSarfaslCode, besSarfaslCode);
            }
            throw new Exception("oops, personBedBesMode is not initiated in the configuration. make sure it has value and then try again.");
        }

        /// <summary>
        /// In Bed_Bes mode the bestankar flag is ignored: a single heading is created through
        /// Allocate, and its Bed code, which equals Bes, is returned.
        /// </summary>
        public static string AllocateOne(string displayName, bool bestankar)
        {
            ConfigWrapper con = ConfigWrapper.Instance;
            if (con.PersonBedBesMode == PersonBedBesModeEnum.Bed_Bes)
                return Allocate(displayName).Bed;
            if (con.PersonBedBesMode == PersonBedBesModeEnum.Separate_Bed_Bes)
                return AllocateOnParent(displayName, bestankar);
            throw new Exception("oops, personBedBesMode is not initiated in the configuration. make sure it has value and then try again.");
        }

        /// <summary>
        /// The parent is the configured person creditor or debtor heading, chosen by bestankar, and
        /// the new child is named displayName.
        /// </summary>
        private static string AllocateOnParent(string displayName, bool bestankar)
        {
            SarfaslCodeWrapper parent = bestankar
                ? DefaultSarfasl.GetSarfaslWrapper(sarfasls.PersonBestankarHeading)
                : DefaultSarfasl.GetSarfaslWrapper(sarfasls.PersonBedehkarHeading);
            sarfaslClass child = new sarfaslClass();
            child.automaticIncrementedInsertSarfasl(parent.ColCode, parent.MoeinCode, parent.TafziliCode, displayName);
            return child.SARFASL_CODE;
        }
    }
}
