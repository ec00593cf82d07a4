/*
 * Builds the balanced line items of the opening accounting voucher, checks for open invoices and
 * converts lengths. PureForOpening makes sure an opening voucher exists, then appends cheque rows
 * and an opening-stock row to the caller's items. Next it regroups debits and credits into a new
 * list, with balancing rows against the year's EFTETAHIE_SARFASL and the opening-asset account.
 * The year comes from mainDataBase.GlobalAccYearID, which must be set before the call.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Data;
using WelsaNex.IValueObjectNS;
using BELNOREL;
using System;
using System.Linq;
using System.Collections.Generic;


namespace BELNOREL.ChapyarBT.Utils
{
   
    public class OpeningConclusionTools
    {
        /// <summary>
        /// Raised when a received cheque has no cash record (CASH.ID is -1); it carries the
        /// cheque's ID out to the caller.
        /// </summary>
        public class ChequeWithoutCashIDException : Exception
        {
            public int ChequeID { get; set; }
            public ChequeWithoutCashIDException(int chequeID)
            {
                this.ChequeID = chequeID;
            }
        }
        public static List<transactionSanad_listClass> PureForOpening(
            List<transactionSanad_listClass> items,
            bool midYear,
            List<ChequeClass> chequeList,
            int openingID = -1)
        {

            try
            {
                accYearClass year = new accYearClass();
                year.select(mainDataBase.GlobalAccYearID,false);

                // With no ID supplied, an existing voucher flagged IsOpening is reused. Otherwise
                // one is inserted for the global year and then flagged, so later calls find it
                // instead of inserting again.
                if (openingID == -1)
                {
                    transactionSanadClass openingSanad = new transactionSanadClass();
                    if (openingSanad.selectBy(transactionSanadEnum.IsOpening.ToString(), true))
                    {
                        openingID = openingSanad.ID;
                    }
                    else
                    {
                        var idItem = openingSanad.insert(-1, mainDataBase.GlobalAccYearID, refTypeEnum.switching, "سند افتتاحیه",
                            DateTime.MinValue, 0, false, -1, -1);
                        openingID = idItem.Item1;
                        openingSanad.updateColumn(openingID, transactionSanadEnum.IsOpening.ToString(), true);
                    }
                }

                List<transactionSanad_listClass> all = new List<transactionSanad_listClass>();


                List<ChequeClass> cList = new List<ChequeClass>();

                ChequeClass cheque = new ChequeClass();
                try
                {
                    cheque.openConnection();
                    // Without midYear, the cheques flagged IsOpening are read from the database;
                    // mid-year the caller's chequeList is used as given.
                    if (!midYear)
                        cList = cheque.getList(cheque.selectRelToColumn(ChequeEnum.IsOpening.ToString(), true), true,int.MaxValue);
                    else
                        cList = chequeList;
                }
                finally
                {
                    cheque.closeConnection();
                }
            
                foreach (ChequeClass ch in cList)
                {
                    decimal b = 0;
                    decimal bs = 0;
                    SarfaslCodeWrapper sarfaslWrap = new SarfaslCodeWrapper();
                    // Received cheques become debit rows on CASH.SARFASL2; other cheques become
                    // credit rows on the code in ACCOUNT.ASNAD_PARDAKHTANI_SARFASL_CODE. The
                    // amount is PRICE in both cases.
                    if (ch.IS_DARYAFTI)
                    {
                        if(ch.CASH.ID ==-1)
                        {
                            throw new ChequeWithoutCashIDException(ch.ID);
                        }
                        b = ch.PRICE;
                        sarfaslWrap = new SarfaslCodeWrapper(ch.CASH.SARFASL2);
                    }
                    else
                    {
                        bs = ch.PRICE;
                        sarfaslClass sarf = new sarfaslClass();
                        sarf.selectBySarfaslCode(ch.ACCOUNT.ASNAD_PARDAKHTANI_SARFASL_CODE);
                        sarfaslWrap = new SarfaslCodeWrapper(sarf);

                    }
                    // Rows are appended to the caller's items list, which is changed as a side
                    // effect.
                    items.Add(new transactionSanad_listClass(openingID, sarfaslWrap.ColCode, sarfaslWrap.MoeinCode, sarfaslWrap.TafziliCode,
                        sarfaslWrap.SarfaslCode, b, bs, ch.ID,
                        refTypeEnum.cheque, "سند افتتاحیه", financeType.Opening,false,0,""));
                }

                sanadAnbarClass sanad = new sanadAnbarClass();

                if (sanad.selectBy(sanadAnbarEnum.IsOpening.ToString(), true))
                {
                    // The stock value is the sum of IN_OVERALL_PRICE over the opening store
                    // voucher's item log; a zero or negative total adds no row.
                    var anbarPrice = sanad.KalaLogList.Sum(x => x.IN_OVERALL_PRICE);
                    if (anbarPrice > 0)
                    {
                        sarfaslClass sarf = new sarfaslClass();
                        sarf.selectBySarfaslCode(DefaultSarfasl.sarfaslCodeDic[sarfasls.OpeningStore]);
                        items.Add(new transactionSanad_listClass(openingID, sarf.COL_CODE,
                            sarf.MOEIN_CODE, sarf.TAFZILI_CODE,
                            sarf.SARFASL_CODE,
                            anbarPrice, 0, sanad.ID, refTypeEnum.Anbaririd_havale,
                            "سند افتتاحیه اول دوره انبار",
                            financeType.Opening,false,0,""));
                    }
                }

                // Rows whose code starts with the code DefaultSarfasl maps to taraz_eftetahie are
                // left out of both the sums and the output.
                List<transactionSanad_listClass> bedz = items.Where(x => x.BEDEHKAR > 0 && !x.SARFASL_CODE.StartsWith(DefaultSarfasl.sarfaslCodeDic[sarfasls.taraz_eftetahie])).ToList();
                decimal bedzSum = bedz.Sum(x => x.BEDEHKAR);
                all.AddRange(bedz);
                // Right after the debit rows, their total is credited to the year's opening
                // account; debits of 500 and 200 add a 700 credit row.
                if(bedzSum>0)
                    all.Add(new transactionSanad_listClass(openingID, year.EFTETAHIE_SARFASL.COL_CODE, year.EFTETAHIE_SARFASL.MOEIN_CODE,
                        year.EFTETAHIE_SARFASL.TAFZILI_CODE, year.EFTETAHIE_SARFASL_CODE, 0, bedzSum,
                        year.ID, refTypeEnum.switching, "سند افتتاحیه", financeType.Opening,false,0,""));
                List<transactionSanad_listClass> ban = items.Where(x => x.BESTANKAR > 0 && !x.SARFASL_CODE.StartsWith(DefaultSarfasl.sarfaslCodeDic[sarfasls.taraz_eftetahie])).ToList();
                decimal banSum = ban.Sum(x => x.BESTANKAR);
                all.AddRange(ban);

                sarfaslClass openingAssetSarfasl = new sarfaslClass();
                openingAssetSarfasl.selectBySarfaslCode(DefaultSarfasl.sarfaslCodeDic[sarfasls.OpeningAsset]);
                // Any gap between the totals goes to the opening-asset account on the opposite
                // side. Debits 700 and credits 300 give res 400, a 400 credit; debits 300 and
                // credits 700 give res -400, a 400 debit.
                if (Math.Abs(bedzSum - banSum) > 0)
                {
                    var res = bedzSum - banSum;
                    decimal bedRes = res < 0 ? Math.Abs(res) : 0;
                    decimal banRes = res > 0 ? (res) : 0;

                    all.Add(new transactionSanad_listClass(openingID, openingAssetSarfasl.COL_CODE, openingAssetSarfasl.MOEIN_CODE,
                        openingAssetSarfasl.TAFZILI_CODE, openingAssetSarfasl.SARFASL_CODE,
                        bedRes,banRes, year.ID, refTypeEnum.switching, "سند افتتاحیه", financeType.Opening,false,0,""));
                }
                // Ends the list with a debit of the same debit total on the year's opening
                // account; with debits of 700 this adds a 700 debit after the earlier 700 credit.
                if  (bedzSum > 0)
                    all.Add(new transactionSanad_listClass(openingID, year.EFTETAHIE_SARFASL.COL_CODE, year.EFTETAHIE_SARFASL.MOEIN_CODE,
                        year.EFTETAHIE_SARFASL.TAFZILI_CODE, year.EFTETAHIE_SARFASL_CODE, bedzSum, 0,
                        year.ID, refTypeEnum.switching, "سند افتتاحیه", financeType.Opening,false,0,""));
                return all;
            }
            catch (Exception e)
            {
                // The exception is logged and rethrown, so callers still see
                // ChequeWithoutCashIDException and database errors.
                ErrorHandler .writeError(classEnum.transaction_sanad_list, subErrors.PureForOpening, e);
                throw;
            }
        }

        public static bool IsThereAnyUnclearedInvoices()
        {
            orderClass order = new orderClass(0);
            order.CommandTimeout = 9999;
            // The condition is raw SQL calling dbo.GetOrderMandeHesab for each order; the long
            // CommandTimeout is set on the instance before this query runs.
            int count = order.SelectCount(refTypeEnum.OrderOnly,"*",new List<string>() { " dbo.GetOrderMandeHesab(id, overallPrice) > 0 "});
            return count > 0;
        }
        public static bool IsPishfactorExists()
        {
            orderClass order = new orderClass(0);
            // Counts non-deleted orders with IsPishFactor=1; the name of the deleted-flag column
            // comes from orderEnum.isDeleted.
            int count = order.SelectCount(refTypeEnum.OrderOnly, "*", new List<string>() { " IsPishFactor=1 AND " + orderEnum.isDeleted.ToString() +"=0 " });
            return count > 0;
        }
    }

    public class UnitConverter
    {
        public static decimal ConvertToMeters(bool isCm, decimal value)
        {
            // Divides by 100 and rounds to two places using decimal Math.Round's default to-even
            // rule: 12345 gives 123.45, and 123.456 gives 1.23456, then 1.23. With isCm false the
            // value comes back unchanged.
            if (isCm)
                return Math.Round(value / 100, 2);
            return value;
        }
    }
}
