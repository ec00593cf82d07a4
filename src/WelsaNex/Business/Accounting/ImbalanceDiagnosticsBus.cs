/*
 * Runs a single diagnostic query that selects every row of diagnoseImbalanceIssues and uses Dapper
 * to map the rows to ImbalanceDiagnosticsVO objects. The SQL connection is taken once in the
 * constructor and closed in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WelsaNex.ValueObject.Accounting;
using BELNOREL.ChapyarBT;
using Dapper;
using NLog;

namespace WelsaNex.Business.Accounting;

public class ImbalanceDiagnosticsBus : IDisposable
{
    #region Construct

    public ImbalanceDiagnosticsBus()
    {
        // The connection is held for the object's whole lifetime, so callers need to dispose this
        // bus.
        _db = mainDataBase.MainDBEmptyClass.DisposableConnection;
    }
    #endregion

    #region Properties

    static readonly Logger _logger = LogManager.GetCurrentClassLogger();
    readonly SqlConnection _db;
    const string TroubleshootingQuery = @"SELECT * FROM diagnoseImbalanceIssues";
    #endregion

    #region Methods

    public IEnumerable<ImbalanceDiagnosticsVO> ImbalanceTroubleshooting()
    {
        // Dapper opens the connection for the call if it is closed. With its default buffering,
        // all rows are read before the method returns.
        var imbalanceStatusVO = _db.Query<ImbalanceDiagnosticsVO>(TroubleshootingQuery);
        return imbalanceStatusVO;
    }
    #endregion

    public void Dispose()
    {
        // Logs and closes the connection obtained in the constructor.
        _logger.Info("ImbalanceDiagnosticsBus is disposing");
        _db?.Dispose();
    }
}
