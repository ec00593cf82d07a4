/*
 * Lists headings fetched with the deleted-inclusion flag set to 1 whose ledger balance is
 * non-zero, and turns each into a settlement record with owner type, label and guidance text. The
 * constructor resolves the conclusion source year's connection string once and keeps it.
 * GetUnsettledDeletedHeadings feeds that string to the static GetHeadingBalances, which pairs
 * every heading with its balance. ToSettlementVo then asks the owner resolver for each record's
 * type and texts.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.ValueObject.Accounting;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelsaNex.Business.Accounting
{
    /// <summary>
    /// Finds deleted leaf headings (isDelete = 1) that still carry a ledger balance.
    /// Year-close flows use this to pause and require the user to settle before conclusion continues.
    /// </summary>
    public class DeletedSarfaslSettlementService
    {
        /// <summary>
        /// One resolver serves every record this instance builds; the second constructor lets a
        /// caller supply it.
        /// </summary>
        private readonly DeletedSarfaslOwnerResolver _ownerResolver;
        /// <summary>
        /// Resolved once at construction, so every query of this instance reads the same year's
        /// database.
        /// </summary>
        private readonly string _sourceConnectionString;

        public DeletedSarfaslSettlementService(accYearClass accYear)
            : this(accYear, new DeletedSarfaslOwnerResolver())
        {
        }

        /// <summary>
        /// Throws on a null year or resolver. The connection string is resolved here, so the year
        /// must be usable when the service is built, not only when queried.
        /// </summary>
        public DeletedSarfaslSettlementService(accYearClass accYear, DeletedSarfaslOwnerResolver ownerResolver)
        {
            if (accYear == null)
            {
                throw new ArgumentNullException(nameof(accYear));
            }

            _ownerResolver = ownerResolver ?? throw new ArgumentNullException(nameof(ownerResolver));
            _sourceConnectionString = AccYearConclusionHelper.ResolveConclusionSourceConnectionString(accYear);
        }

        public static List<Tuple<sarfaslClass, decimal>> GetHeadingBalances(int considerDeletedOnes, accYearClass accYear)
        {
            return GetHeadingBalances(considerDeletedOnes, AccYearConclusionHelper.ResolveConclusionSourceConnectionString(accYear));
        }

        /// <summary>
        /// A blank connection string falls back to dataBaseInfo.ConnectionString. Each heading
        /// costs one balance query with the same fixed filter arguments, so the work grows with the
        /// number of headings.
        /// </summary>
        public static List<Tuple<sarfaslClass, decimal>> GetHeadingBalances(int considerDeletedOnes, string connectionString)
        {
            connectionString = string.IsNullOrWhiteSpace(connectionString) ? dataBaseInfo.ConnectionString : connectionString;
            var headingSource = new sarfaslClass(connectionString);
            var transactions = new transactionSanad_listClass(connectionString);
            var headings = headingSource.GetListAll(considerDeletedOnes);
            var balances = new List<Tuple<sarfaslClass, decimal>>();
            foreach (var heading in headings)
            {
                var balance = transactions.GetBalanceWithoutOrder(heading.SARFASL_CODE, -1, default(DateTime), default(DateTime), 0, "", "", "");
                balances.Add(new Tuple<sarfaslClass, decimal>(heading, balance));
            }
            return balances;
        }

        /// <summary>
        /// Deleted leaves from the conclusion source year that still have a non-zero balance.
        /// </summary>
        public List<DeletedSarfaslSettlementVO> GetUnsettledDeletedHeadings()
        {
            // Only exact zero is filtered out: balances 0, 150 and -40 yield two records, and
            // negative balances count as unsettled.
            return GetHeadingBalances(considerDeletedOnes: 1, _sourceConnectionString)
                .Where(x => x.Item2 != 0)
                .Select(x => ToSettlementVo(x.Item1, x.Item2))
                .ToList();
        }

        /// <summary>
        /// Builds the full record list just to test it; a caller that also needs the records can
        /// call GetUnsettledDeletedHeadings once and check that list.
        /// </summary>
        public bool HasUnsettledDeletedHeadings()
        {
            return GetUnsettledDeletedHeadings().Any();
        }

        private DeletedSarfaslSettlementVO ToSettlementVo(sarfaslClass heading, decimal balance)
        {
            // CanOpenManageForm is true for Person, Bank and Cash alone, since only those map to a
            // form.
            var ownerType = _ownerResolver.Resolve(heading.SARFASL_CODE);
            return new DeletedSarfaslSettlementVO
            {
                SarfaslCode = heading.SARFASL_CODE,
                Name = heading.NAME,
                Balance = balance,
                OwnerType = ownerType,
                OwnerTypeDisplayName = _ownerResolver.GetOwnerTypeDisplayName(ownerType),
                GuidanceDescription = _ownerResolver.GetGuidanceDescription(ownerType),
                CanOpenManageForm = ownerType != DeletedSarfaslOwnerType.Unknown
            };
        }
    }
}
