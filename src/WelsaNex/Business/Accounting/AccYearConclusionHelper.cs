/*
 * Works out whether a fiscal year is open, unclosed, temporarily concluded or permanently
 * concluded, and supplies the UI text, backup prefixes and permission locks that follow from that
 * state. The state comes from accYearClass flags plus two cache keys,
 * "ConclusionDataTransferredAt" and "TempConclusionExpireDate", whose RefID must equal the year's
 * ID. IsPendingPermanentConclusion and IsTemporarilyConcludedAccYear are the base checks that the
 * label, notification and lock methods build on. While the current database's year is pending
 * permanent conclusion, a fixed set of permission IDs loses insert, edit and delete in
 * accessGroupSubItems. Source-catalog resolution lets conclusion work reach the previous year's
 * database, and cleanup after permanent conclusion clears temporary state in both databases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL;

using Dapper;

using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;

namespace WelsaNex.Business.Accounting
{
	public static class AccYearConclusionHelper
	{
		public const string PermanentConclusionButtonText = "بستن دائم سال مالی";
		public const string NormalConclusionButtonText = "بستن سال مالی";
		public const string PermanentConclusionConfirmTitle = "سوال";
		public const string PermanentConclusionConfirmMessage =
			"سال مالی شما به صورت موقت بسته شده است. با ادامه، اسناد اختتامیه و افتتاحیه ثبت می‌شود و سال مالی فعلی به‌صورت دائم بسته خواهد شد.\r\n\r\nآیا مایل به ادامه هستید؟";
		public const string PermanentConclusionWikiUrl = "https://wiki.renveria.com/fa/%D8%B3%D8%A7%DB%8C%D8%B1/%D9%85%D8%B7%D8%A7%D9%84%D8%A8/%D8%A2%D9%85%D9%88%D8%B2%D8%B4-%D8%A8%D8%B3%D8%AA%D9%86-%D8%B3%D8%A7%D9%84-%D9%85%D8%A7%D9%84%DB%8C";
		public const string TemporaryConclusionWikiUrl = "https://wiki.renveria.com/fa/%D8%B3%D8%A7%DB%8C%D8%B1/%D9%85%D8%B7%D8%A7%D9%84%D8%A8/%D8%A2%D9%85%D9%88%D8%B2%D8%B4-%D8%A8%D8%B3%D8%AA%D9%86-%D8%B3%D8%A7%D9%84-%D9%85%D8%A7%D9%84%DB%8C-%D9%85%D9%88%D9%82%D8%AA";
		public const string ConclusionPreWarningTitle = "هشدار";
		public const string ConclusionPreWarningDialogTitle = "هشدار+";
		public const string ConclusionPreWarningWikiLinkPrompt = "برای ورود به ویکی چاپیار اینجا را کلیک کنید.";
		public const string ConclusionPreWarningWikiLinkText = "اینجا";
		public const string DeletedSarfaslPreSettlementTitle = "هشدار";
		public const string DeletedSarfaslPreSettlementMessage =
			"سرفصل‌های حذف‌شده‌ای با مانده حساب وجود دارد.\r\n\r\nقبل از ادامه بستن سال مالی (موقت یا دائم)، باید این سرفصل‌ها را از طریق فرم‌های مدیریت مربوطه بازیابی کنید.\r\n\r\nپس از تایید، فهرست سرفصل‌های نیازمند رسیدگی نمایش داده می‌شود.";

		/// <summary>
		/// Backup name prefixes for permanent conclusion; the temporary set that follows mirrors
		/// each one with "temp_" inserted.
		/// </summary>
		public const string ConclusionBackupBeforePrefix = "@before_";
		public const string ConclusionBackupEndPrefix = "@end_";
		public const string ConclusionBackupStartPrefix = "@start_";
		public const string TemporaryConclusionBackupBeforePrefix = "@temp_before_";
		public const string TemporaryConclusionBackupEndPrefix = "@temp_end_";
		public const string TemporaryConclusionBackupStartPrefix = "@temp_start_";

		public const string ConclusionBackupFailureConfirmMessage =
			"مشکل در پشتیبان گیری... ادامه عملیات فقط با تایید شما امکان پذیر است. آیا باز هم مایل به ادامه عملیات هستید؟ چنانچه پشتیبانی از سال مالی قبل نداشته باشد در آینده به مشکل برخورد خواهید کرد";

		public const string ManageAccYearFormDisplayName = "مدیریت سال‌های مالی";
		public const string TemporaryConclusionNotificationTooltipTitle = "اختتامیه موقت";
		public const string TemporaryConclusionAccYearFormNotificationSummary = "ابتدا سال مالی قبلی را به‌صورت دائم ببندید.";
		public const string TemporaryConclusionMutationLockedMessage =
			"سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.";
		public const string TemporaryConclusionChequePaymentLockedMessage =
			"سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت چک وجود ندارد.";
		public const string TemporaryConclusionKharjChequePaymentLockedMessage =
			"سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت خرج چک وجود ندارد.";
		public const string TemporaryConclusionChequePaymentBlockedMessage =
			"در سال مالی موقت بسته شده امکان ثبت پرداخت یا دریافت چکی وجود ندارد.";
		public const string TemporaryConclusionChequeOperationsBlockedMessage =
			"سال مالی فعلی به صورت موقت بسته شده است. عملیات چک فقط در سال مالی جدید مجاز است.";

		public const string AccYearOpenStateLabel = "باز";
		public const string AccYearPermanentConclusionStateLabel = "بسته‌شده بصورت دائمی";
		public const string AccYearTemporaryConclusionStateLabel = "بسته‌شده بصورت موقت";
		public const string AccYearUnclosedStateLabel = "بسته‌نشده";

		/// <summary>
		/// Returns the temp_ variant when isTemporaryConclusion is true; the end and start getters
		/// below follow the same rule, so one flag keeps a conclusion's three backups in one naming
		/// family.
		/// </summary>
		public static string GetConclusionBackupBeforePrefix(bool isTemporaryConclusion)
		{
			return isTemporaryConclusion ? TemporaryConclusionBackupBeforePrefix : ConclusionBackupBeforePrefix;
		}

		public static string GetConclusionBackupEndPrefix(bool isTemporaryConclusion)
		{
			return isTemporaryConclusion ? TemporaryConclusionBackupEndPrefix : ConclusionBackupEndPrefix;
		}

		public static string GetConclusionBackupStartPrefix(bool isTemporaryConclusion)
		{
			return isTemporaryConclusion ? TemporaryConclusionBackupStartPrefix : ConclusionBackupStartPrefix;
		}

		/// <summary>
		/// True for either "before" prefix, permanent or temporary; false for start, end, null or
		/// any other string.
		/// </summary>
		public static bool IsBeforeTransferConclusionBackup(string backupPrefix)
		{
			return backupPrefix == ConclusionBackupBeforePrefix || backupPrefix == TemporaryConclusionBackupBeforePrefix;
		}

		/// <summary>
		/// Both modes share the same two-sentence text, differing only in the mode word inserted
		/// twice.
		/// </summary>
		public static string GetConclusionPreWarningMessage(bool isPermanentConclusion)
		{
			string modeText = isPermanentConclusion ? "دائم" : "موقت";
			return "شما بستن سال مالی به صورت " + modeText + " را انتخاب کرده‌اید." +
				Environment.NewLine + Environment.NewLine +
				"قبل از بستن سال مالی، نکات مهم برای بستن سال مالی " + modeText + " را مطالعه کنید.";
		}

		/// <summary>
		/// Turns the link word inside the prompt into a Markdown-style [text](url) link pointing at
		/// the mode's wiki URL, then appends it to the warning message after a blank line; Replace
		/// rewrites every occurrence of the link word in the prompt.
		/// </summary>
		public static string BuildConclusionPreWarningDialogMessage(bool isPermanentConclusion)
		{
			string wikiUrl = GetConclusionPreWarningWikiUrl(isPermanentConclusion);
			string wikiLinkMessage = ConclusionPreWarningWikiLinkPrompt.Replace(
				ConclusionPreWarningWikiLinkText,
				"[" + ConclusionPreWarningWikiLinkText + "](" + wikiUrl + ")");

			return GetConclusionPreWarningMessage(isPermanentConclusion) +
				Environment.NewLine + Environment.NewLine +
				wikiLinkMessage;
		}

		public static string GetConclusionPreWarningWikiUrl(bool isPermanentConclusion)
		{
			return isPermanentConclusion ? PermanentConclusionWikiUrl : TemporaryConclusionWikiUrl;
		}

		/// <summary>
		/// Returns the first text when activeAccYear is pending permanent conclusion and the second
		/// otherwise, including when activeAccYear is null.
		/// </summary>
		public static string GetTemporaryConclusionNotificationTooltipText(accYearClass activeAccYear)
		{
			if (IsPendingPermanentConclusion(activeAccYear))
				return "سال مالی فعلی به صورت موقت بسته شده است.\r\n\r\nبرای بستن دائمی سال مالی، به فرم «مدیریت سال‌های مالی» بروید و «بستن دائم سال مالی» را انتخاب کنید.";
			return "سال مالی قبلی به صورت موقت بسته شده است.\r\n\r\nبرای بستن دائمی سال مالی، به سال مالی قبلی بروید و در فرم «مدیریت سال‌های مالی»، «بستن دائم سال مالی» را انتخاب کنید.";
		}

		/// <summary>
		/// Shows only for a real year record that is not itself pending, and only while a
		/// TempConclusionExpireDate entry exists whose referenced year has not finished conclusion
		/// or cannot be loaded.
		/// </summary>
		public static bool ShouldShowTemporaryConclusionAccYearFormNotification(accYearClass currentDbAccYear)
		{
			if (currentDbAccYear == null || currentDbAccYear.ID <= 0)
				return false;

			if (IsPendingPermanentConclusion(currentDbAccYear))
				return false;

			CacheBus cacheBusDb = CacheBus.GetInstance();
			CacheVO tempExpireCache;
			if (!cacheBusDb.TryGetLatestCache("TempConclusionExpireDate", out tempExpireCache))
				return false;

			return IsTemporaryConclusionPending(tempExpireCache);
		}

		/// <summary>
		/// Pending needs a year that belongs to this database, has finished opening and database
		/// creation, is not concluded, and matches the latest transfer cache. After that, either
		/// the temporary flag or a matching expire cache confirms it. Example: year 7 with transfer
		/// RefID 7, no flag and expire RefID 5 gives false.
		/// </summary>
		public static bool IsPendingPermanentConclusion(accYearClass accYear)
		{
			if (accYear == null || !accYear.IS_THIS_DB || !accYear.FINISH_OPENING)
				return false;

			if (!accYear.FINISH_CREATING_DB || accYear.FINISH_CONCLUSION)
				return false;

			CacheBus cacheBus = CacheBus.GetInstance();
			CacheVO transferCache;
			if (!cacheBus.TryGetLatestCache("ConclusionDataTransferredAt", out transferCache) ||
				transferCache.RefID != accYear.ID) {
				return false;
			}

			// Only an explicit true short-circuits here; anything else leaves the decision to the
			// expire cache.
			if (accYear.CONCLUSION_IS_TEMPORARY == true)
				return true;

			CacheVO tempExpireCache;
			return cacheBus.TryGetLatestCache("TempConclusionExpireDate", out tempExpireCache) &&
				tempExpireCache.RefID == accYear.ID;
		}

		/// <summary>
		/// Looser than IsPendingPermanentConclusion: IS_THIS_DB and FINISH_OPENING are not
		/// required, and the flag is checked before FINISH_CREATING_DB, so a flagged year counts
		/// even if its database was not finished.
		/// </summary>
		public static bool IsTemporarilyConcludedAccYear(accYearClass accYear)
		{
			if (accYear == null || accYear.ID <= 0 || accYear.FINISH_CONCLUSION)
				return false;

			if (accYear.CONCLUSION_IS_TEMPORARY == true)
				return true;

			if (!accYear.FINISH_CREATING_DB)
				return false;

			CacheBus cacheBus = CacheBus.GetInstance();
			CacheVO tempExpireCache;
			// A matching expire cache counts only while its year is still unconcluded; failing
			// that, a matching transfer cache alone is enough.
			if (cacheBus.TryGetLatestCache("TempConclusionExpireDate", out tempExpireCache) &&
				tempExpireCache.RefID == accYear.ID &&
				IsTemporaryConclusionPending(tempExpireCache))
				return true;

			CacheVO transferCache;
			return cacheBus.TryGetLatestCache("ConclusionDataTransferredAt", out transferCache) &&
				transferCache.RefID == accYear.ID;
		}

		/// <summary>
		/// IsUnclosedAccYear below applies the same test with IS_THIS_DB inverted, so a valid,
		/// unconcluded, not temporarily concluded year satisfies exactly one of the two.
		/// </summary>
		public static bool IsOpenAccYear(accYearClass accYear)
		{
			if (accYear == null || accYear.ID <= 0 || accYear.FINISH_CONCLUSION)
				return false;
			if (IsTemporarilyConcludedAccYear(accYear))
				return false;
			return accYear.IS_THIS_DB;
		}

		public static bool IsUnclosedAccYear(accYearClass accYear)
		{
			if (accYear == null || accYear.ID <= 0 || accYear.FINISH_CONCLUSION)
				return false;
			if (IsTemporarilyConcludedAccYear(accYear))
				return false;
			return !accYear.IS_THIS_DB;
		}

		/// <summary>
		/// The checks run in order, so permanent conclusion wins over temporary. A null year reads
		/// as open, while a non-concluded year with ID &lt;= 0 falls through to the unclosed label
		/// because IsOpenAccYear rejects it.
		/// </summary>
		public static string GetAccYearConclusionStateLabel(accYearClass accYear)
		{
			if (accYear == null)
				return AccYearOpenStateLabel;
			if (accYear.FINISH_CONCLUSION)
				return AccYearPermanentConclusionStateLabel;
			if (IsTemporarilyConcludedAccYear(accYear))
				return AccYearTemporaryConclusionStateLabel;
			if (IsOpenAccYear(accYear))
				return AccYearOpenStateLabel;
			return AccYearUnclosedStateLabel;
		}

		/// <summary>
		/// Example: NAME " 1402 " gives "1402 (label)", and an empty or null name gives just
		/// "(label)", with label taken from GetAccYearConclusionStateLabel.
		/// </summary>
		public static string GetAccYearDisplayName(accYearClass accYear)
		{
			if (accYear == null)
				return string.Empty;

			string baseName = (accYear.NAME ?? string.Empty).Trim();
			string stateLabel = GetAccYearConclusionStateLabel(accYear);
			if (string.IsNullOrEmpty(baseName))
				return "(" + stateLabel + ")";

			return baseName + " (" + stateLabel + ")";
		}

		/// <summary>
		/// Reverses GetAccYearDisplayName by removing a trailing " (label)" for any of the four
		/// state labels, using an ordinal comparison. Example: "1402 (label)" gives "1402", and a
		/// bare "(label)" gives empty. Text that matches no label comes back trimmed.
		/// </summary>
		public static string ParseAccYearBaseNameFromEditedValue(string editedValue, accYearClass accYear)
		{
			if (string.IsNullOrWhiteSpace(editedValue))
				return string.Empty;

			string trimmed = editedValue.Trim();
			string[] stateLabels = {
				AccYearOpenStateLabel,
				AccYearTemporaryConclusionStateLabel,
				AccYearPermanentConclusionStateLabel,
				AccYearUnclosedStateLabel
			};

			// Both forms are checked for each label before moving to the next; the first match
			// returns.
			foreach (string stateLabel in stateLabels) {
				string suffix = " (" + stateLabel + ")";
				if (trimmed.EndsWith(suffix, StringComparison.Ordinal))
					return trimmed.Substring(0, trimmed.Length - suffix.Length).Trim();

				if (trimmed == "(" + stateLabel + ")")
					return string.Empty;
			}

			return trimmed;
		}

		/// <summary>
		/// Permission parts that ApplyTemporaryConclusionPermissionLock strips of insert, edit and
		/// delete, and that IsTemporaryConclusionMutationLocked treats as read-only while the
		/// current year is pending.
		/// </summary>
		private static readonly int[] TemporaryConclusionLockedPermissionIds = {
			(int)programPartsEnum.accYear_Define,
			(int)programPartsEnum.accYear,
			(int)programPartsEnum.accYear_Ctrl,
			(int)programPartsEnum.sanad_Temp,
			(int)programPartsEnum.sanad,
			(int)programPartsEnum.sanad_Search,
			(int)programPartsEnum.sanad_Temp_Search,
			(int)programPartsEnum.mali_Part_Main,
			(int)programPartsEnum.mali_Part_Open_Sanads,
			(int)programPartsEnum.header_Common_OpenSanads,
			(int)programPartsEnum.fiscal_year_conclusion,
			(int)programPartsEnum.accessGroup_Cls,
			(int)programPartsEnum.accessGroup_Management,
			(int)programPartsEnum.accssCard,
			(int)programPartsEnum.accssCard_printGrp,
			(int)programPartsEnum.accssCard_printUser,
			(int)programPartsEnum.srlUseManagement_forAccessCard,
			(int)programPartsEnum.monthSystemUsers,
			(int)programPartsEnum.temporaryEmploying,
			(int)programPartsEnum.temporaryEmploying_Search,
			(int)programPartsEnum.users_SearchGrid_use,
			(int)programPartsEnum.tafsili_1_permissions_Update,
			(int)programPartsEnum.accsReportsTemplate_Define,
			(int)programPartsEnum.salesSystem_accSRL_Config,
			(int)programPartsEnum.factGeneration_accSRL_Config,
			(int)programPartsEnum.factGeneration_Program_Config,
			(int)programPartsEnum.srlUseManagement_CreateOrUpdate,
			(int)programPartsEnum.accYear_Create,
			(int)programPartsEnum.logSetting
		};

		/// <summary>
		/// Parts where even Use access is blocked; each is also in
		/// TemporaryConclusionLockedPermissionIds, which IsTemporaryConclusionMutationLocked checks
		/// first.
		/// </summary>
		private static readonly int[] TemporaryConclusionUseLockedPermissionIds = {
			(int)programPartsEnum.accessGroup_Management,
			(int)programPartsEnum.accssCard,
			(int)programPartsEnum.accssCard_printUser,
			(int)programPartsEnum.srlUseManagement_forAccessCard
		};

		public static IEnumerable<int> GetTemporaryConclusionLockedPermissionIds()
		{
			return TemporaryConclusionLockedPermissionIds;
		}

		public static bool IsTemporaryConclusionLockedPermission(int permissionId)
		{
			return TemporaryConclusionLockedPermissionIds.Contains(permissionId);
		}

		/// <summary>
		/// The in-memory list is checked first, so the database read behind
		/// IsCurrentDbPendingPermanentConclusion happens only for listed parts. Example while
		/// pending: sanad with Edit gives true, sanad with Use gives false, accssCard with Use
		/// gives true.
		/// </summary>
		public static bool IsTemporaryConclusionMutationLocked(programPartsEnum permission, accessTypeEnum accessType)
		{
			if (!IsTemporaryConclusionLockedPermission((int)permission) ||
				!IsCurrentDbPendingPermanentConclusion()) {
				return false;
			}

			switch (accessType) {
				case accessTypeEnum.Insert:
				case accessTypeEnum.Edit:
				case accessTypeEnum.Delete:
					return true;
				case accessTypeEnum.Use:
					return TemporaryConclusionUseLockedPermissionIds.Contains((int)permission);
				default:
					return false;
			}
		}

		/// <summary>
		/// Reloads the global year from the database on every call. An ID &lt;= 0, a failed select
		/// or any exception, which is logged, all give false.
		/// </summary>
		public static bool IsCurrentDbPendingPermanentConclusion()
		{
			try {
				if (mainDataBase.GlobalAccYearID <= 0)
					return false;

				accYearClass accYear = new accYearClass();
				if (!accYear.select(mainDataBase.GlobalAccYearID))
					return false;

				return IsPendingPermanentConclusion(accYear);
			} catch (Exception ex) {
				GlobalLogHelper.AddLog("IsCurrentDbPendingPermanentConclusion failed: " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// The return value tells the caller whether the lock was written.
		/// </summary>
		public static bool ApplyTemporaryConclusionPermissionLockIfPending(accYearClass accYear)
		{
			if (!IsPendingPermanentConclusion(accYear))
				return false;

			ApplyTemporaryConclusionPermissionLock();
			return true;
		}

		/// <summary>
		/// Uses the same load-and-catch pattern as IsCurrentDbPendingPermanentConclusion, but
		/// writes the lock when the year is pending; every failure path returns false.
		/// </summary>
		public static bool EnsureTemporaryConclusionPermissionLockForCurrentDb()
		{
			try {
				if (mainDataBase.GlobalAccYearID <= 0)
					return false;

				accYearClass accYear = new accYearClass();
				if (!accYear.select(mainDataBase.GlobalAccYearID))
					return false;

				return ApplyTemporaryConclusionPermissionLockIfPending(accYear);
			} catch (Exception ex) {
				GlobalLogHelper.AddLog("EnsureTemporaryConclusionPermissionLockForCurrentDb failed: " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Updates matching rows for all access groups at once and clears only insert, edit and
		/// delete. Use-level blocking therefore depends on IsTemporaryConclusionMutationLocked. The
		/// IN list is joined from the integer IDs.
		/// </summary>
		public static void ApplyTemporaryConclusionPermissionLock()
		{
			string permissionIdsText = string.Join(",", TemporaryConclusionLockedPermissionIds.Select(x => x.ToString()).ToArray());

			string lockSql = "UPDATE accessGroupSubItems SET " +
				"allowInsert = 0, " +
				"allowEdit = 0, " +
				"allowDelete = 0 " +
				"WHERE permissionID IN (" + permissionIdsText + ")";

			new mainDataBase().RunNonQuery(lockSql);
		}

		/// <summary>
		/// A pending active year always shows the notification. Otherwise a missing cache and a
		/// still-pending cache both reduce to the opening-only condition, and a cache whose year
		/// has concluded hides it.
		/// </summary>
		public static bool ShouldShowTemporaryConclusionNotification(
			accYearClass activeAccYear,
			CacheVO tempExpireCache,
			bool isOpening,
			bool allowUseTempConclusionState)
		{
			if (IsPendingPermanentConclusion(activeAccYear))
				return true;

			if (tempExpireCache == null) {
				// فقط قبل از اولین ورود به سیستم (مرحله باز شدن نرم‌افزار)
				return isOpening && allowUseTempConclusionState;
			}

			if (!IsTemporaryConclusionPending(tempExpireCache))
				return false;

			// اعلان دائمی بالای فرم اصلی فقط قبل از ورود به سیستم
			return isOpening && allowUseTempConclusionState;
		}

		/// <summary>
		/// Leans toward pending: a null cache, a non-positive RefID, or a RefID whose year does not
		/// load (ID stays &lt;= 0) all return true. Only a loaded year with FINISH_CONCLUSION set
		/// ends the pending state.
		/// </summary>
		public static bool IsTemporaryConclusionPending(CacheVO tempExpireCache)
		{
			if (tempExpireCache == null || tempExpireCache.RefID <= 0)
				return true;

			accYearClass concludedYear = new accYearClass();
			concludedYear.select(tempExpireCache.RefID);

			if (concludedYear.ID <= 0)
				return true;

			return !concludedYear.FINISH_CONCLUSION;
		}

		/// <summary>
		/// Stays on the current catalog unless the app is running in the prefixed next-year catalog
		/// of this year and RELATED_DB names a different catalog, in which case the conclusion
		/// reads from RELATED_DB. Missing RELATED_DB, unfinished database creation or an empty
		/// NEXT_YEAR_NAME also keep the current catalog.
		/// </summary>
		public static string ResolveConclusionSourceCatalog(accYearClass accYear)
		{
			var currentCatalog = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString);
			if (accYear == null || string.IsNullOrWhiteSpace(accYear.RELATED_DB))
				return currentCatalog.InitialCatalog;

			if (!accYear.FINISH_CREATING_DB || string.IsNullOrWhiteSpace(accYear.NEXT_YEAR_NAME))
				return currentCatalog.InitialCatalog;

			// The next year's catalog name is built by prefixing "Renveria_". A NEXT_YEAR_NAME of
			// "1403" gives "Renveria_1403", compared without regard to case.
			string nextYearCatalog = "Renveria_" + accYear.NEXT_YEAR_NAME;

			if (string.Equals(currentCatalog.InitialCatalog, nextYearCatalog, StringComparison.OrdinalIgnoreCase) &&
				!string.Equals(currentCatalog.InitialCatalog, accYear.RELATED_DB, StringComparison.OrdinalIgnoreCase)) {
				return accYear.RELATED_DB;
			}

			return currentCatalog.InitialCatalog;
		}

		/// <summary>
		/// Reuses the server, user and password of the current connection string and swaps only the
		/// catalog. When no switch is needed, the global string is returned unchanged.
		/// </summary>
		public static string ResolveConclusionSourceConnectionString(accYearClass accYear)
		{
			var currentCatalog = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString);
			string sourceCatalog = ResolveConclusionSourceCatalog(accYear);
			if (string.Equals(currentCatalog.InitialCatalog, sourceCatalog, StringComparison.OrdinalIgnoreCase))
				return dataBaseInfo.ConnectionString;

			return dataBaseInfo.getConnectionString(
				currentCatalog.DataSource,
				sourceCatalog,
				currentCatalog.UserID,
				currentCatalog.Password);
		}

		/// <summary>
		/// Changes the process-wide dataBaseInfo catalog for the duration of the action, so any
		/// code reading it meanwhile sees the source database. The finally block restores the
		/// previous catalog even when the action throws.
		/// </summary>
		public static void ExecuteInConclusionSourceDatabase(accYearClass accYear, Action action)
		{
			if (action == null)
				throw new ArgumentNullException("action");

			var currentCatalog = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString);
			string sourceCatalog = ResolveConclusionSourceCatalog(accYear);
			string previousCatalog = currentCatalog.InitialCatalog;
			bool switched = !string.Equals(previousCatalog, sourceCatalog, StringComparison.OrdinalIgnoreCase);
			if (switched) {
				dataBaseInfo.MsSqlCatalog = sourceCatalog;
				dataBaseInfo.ResetConnectionString();
			}

			try {
				action();
			} finally {
				if (switched) {
					dataBaseInfo.MsSqlCatalog = previousCatalog;
					dataBaseInfo.ResetConnectionString();
				}
			}
		}

		/// <summary>
		/// پس از بستن دائم سال مالی، rowهای مربوط به موقت ماندگار را در دیتابیس مربوطه پاک می‌کند.
		/// </summary>
		public static void CompletePermanentConclusionCleanup(accYearClass concludedYear)
		{
			// Local cleanup runs outside the try, so its exceptions reach the caller. Cleanup in
			// the next-year database is only logged on failure and is skipped when NEXT_YEAR_NAME
			// is blank.
			if (concludedYear == null || concludedYear.ID <= 0)
				return;

			ClearTemporaryConclusionCache(null, concludedYear.ID);
			concludedYear.updateColumn(concludedYear.ID, accYearEnum.ConclusionIsTemporary.ToString(), false);

			if (string.IsNullOrWhiteSpace(concludedYear.NEXT_YEAR_NAME))
				return;

			try {
				string nextYearCatalog = "Renveria_" + concludedYear.NEXT_YEAR_NAME;
				var currentCatalog = new SqlConnectionStringBuilder(dataBaseInfo.ConnectionString);
				string nextYearConnectionString = dataBaseInfo.getConnectionString(
					currentCatalog.DataSource,
					nextYearCatalog,
					currentCatalog.UserID,
					currentCatalog.Password);

				ClearTemporaryConclusionCache(nextYearConnectionString, concludedYear.ID);
				accYearClass nextYearAccYear = new accYearClass(nextYearConnectionString);
				// The next-year database's accYear row is keyed by the concluded year's ID and is
				// marked as finished opening and no longer temporary.
				nextYearAccYear.updateColumn(concludedYear.ID, accYearEnum.FinishOpening.ToString(), true);
				nextYearAccYear.updateColumn(concludedYear.ID, accYearEnum.ConclusionIsTemporary.ToString(), false);
			} catch (Exception ex) {
				GlobalLogHelper.AddLog(
					string.Format(
						"CompletePermanentConclusionCleanup failed for accYear {0}, next year {1}: {2}",
						concludedYear.ID,
						concludedYear.NEXT_YEAR_NAME,
						ex.Message));
			}
		}

		/// <summary>
		/// A null or empty connection string targets the current database through mainDataBase;
		/// otherwise a dedicated connection is opened and disposed by using. All expire-date cache
		/// rows for this refId are deleted.
		/// </summary>
		private static void ClearTemporaryConclusionCache(string connectionString, int accYearId)
		{
			string deleteSql = string.Format(
				"DELETE FROM cache WHERE keyColumn = '{0}' AND refId = {1}",
				"TempConclusionExpireDate",
				accYearId);

			if (string.IsNullOrEmpty(connectionString)) {
				new mainDataBase().RunNonQuery(deleteSql);
			} else {
				using (var conn = new SqlConnection(connectionString)) {
					conn.Open();
					conn.Execute(deleteSql);
				}
			}
		}
	}
}
