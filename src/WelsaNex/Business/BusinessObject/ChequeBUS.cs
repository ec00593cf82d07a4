/*
 * Answers questions about cheques before they are edited or deleted. SelectUpPast and
 * SelectUpPastCount forward to a per-instance ChequeDA. IsChequeDeletable looks for accounting
 * lines that block deletion, and HasOperationHistory checks the cheque log with Dapper on the
 * instance's own connection. Each instance owns both the ChequeDA and that connection, so it must
 * be disposed to release them, and HasOperationHistory needs the connection, so it cannot run
 * after Dispose.
 */
using static BELNOREL.ChapyarBT.mainDataBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Dapper;
using NLog;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.Business.BusinessObject
{
    public class ChequeBUS : IBusinessObject, IDisposable
    {
        /// <summary>
        /// Static logger shared by all instances; IsChequeDeletable writes its decision and each
        /// blocking line at Debug level.
        /// </summary>
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        private ChequeDA DataAccess = new ChequeDA();
        private readonly SqlConnection _db;

        /// <summary>
        /// Each instance takes its own connection for the Dapper query in HasOperationHistory;
        /// Dispose closes it.
        /// </summary>
        public ChequeBUS()
        {
			_db = MainDBEmptyClass.DisposableConnection;
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the data-access object first and then the connection taken in the constructor.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)DataAccess).Dispose();
            _db.Dispose();
        }
        #endregion

        public DataTable SelectUpPast(DateTime date, int type)
        {
            return DataAccess.SelectUpPast(date, type);
        }

        public DataTable SelectUpPastCount()
        {
            return DataAccess.SelectUpPastCount();
        }

        /// <summary>
        /// A cheque can be deleted only when no accounting transaction refers to it through a line
        /// with refType 3 and a finance type other than 0 or 1. The list it fills holds every line of
        /// each such transaction, not only the lines that refer to the cheque, so the caller can
        /// show the whole blocking document.
        /// </summary>
        public bool IsChequeDeletable(int chequeId, ref List<transactionSanad_listClass> preventiveDocuments)
        {
            using (var _tr = new transactionSanad_listClass())
            {
                try
                {
                    // The connection is opened before the query and closed in finally, so it is
                    // closed whether the query succeeds or throws; if the query throws, the
                    // caller's preventiveDocuments list is never reassigned.
                    _tr.openConnection();

                    const string query = @"SELECT * FROM transactionSanad_list WHERE transactionID IN (SELECT transactionID FROM transactionSanad_list WHERE refType = 3 and financeT != 0 and financeT != 1 and refID = @chequeId)";
                    var parameters = new SqlParameter("@chequeId", chequeId);
                    preventiveDocuments = _tr.getList(_tr.RunReaderQuery(query, new [] {parameters}));
                    // Any returned line makes the cheque non-deletable, and an empty result means
                    // it is deletable.
                    var isDeletable = !preventiveDocuments.Any();

                    Logger.Debug($"IsChequeDeletable chequeId={chequeId} deletable={isDeletable} preventiveCount={preventiveDocuments.Count}");
                    foreach (var item in preventiveDocuments)
                    {
                        Logger.Debug($"IsChequeDeletable preventive chequeId={chequeId} lineId={item.ID} transactionId={item.TRANSACTION_ID} "
                            + $"financeType={(int)item.FINANCE_TYPE} refType={(int)item.REF_TYPE} refId={item.REF_ID} "
                            + $"notConsider={item.NOT_CONSIDER} bedehkar={item.BEDEHKAR} bestankar={item.BESTANKAR}");
                    }

                    return isDeletable;
                }
                finally
                {
                    _tr.closeConnection();
                }
            }
        }

        public bool HasOperationHistory(int chequeId)
        {
            var dp = new DynamicParameters();
            dp.Add("@chequeId", chequeId);
            // The batch yields 1, read as true, only when a log entry for the cheque has a status
            // other than 1; when no such entry exists it yields no row, and QueryFirstOrDefault
            // returns false, the default of bool. For example, a cheque whose only log entries
            // have status 1 gives false.
            return _db.QueryFirstOrDefault<bool>(@"IF EXISTS (SELECT 1 FROM chequeLogs WHERE chequeID = @chequeId AND status != 1) SELECT 1", dp);
        }

        #region IBusinessObject Members

        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotImplementedException();
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
