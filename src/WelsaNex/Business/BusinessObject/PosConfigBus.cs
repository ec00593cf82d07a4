/*
 * Reads and writes POS device configuration rows in the posConfig table with Dapper. Each call
 * opens a new connection from the main database handle and closes it before returning. Insert and
 * Delete also keep the linked bank account's hasPos column in step: Insert sets it to true, and
 * Delete sets it to false once GetByBankAccountId finds no configuration left for that account.
 * Every method except CountActiveDevice catches all exceptions and logs them. It then returns
 * either an empty list or nothing, so callers get no error signal. CountActiveDevice lets
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Dapper;
using BELNOREL.ChapyarBT;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.IBussinessObject;

namespace WelsaNex.Business.BusinessObject
{
    public sealed class PosConfigBus 
    {
        /// <summary>
        /// Set once in the constructor. Methods ask it for a new connection on each call rather
        /// than keeping one open.
        /// </summary>
        readonly mainDataBase db;

        public PosConfigBus()
        {
            db = mainDataBase.MainDBEmptyClass;
        }

        public IEnumerable<IPosConfig> GetByBankAccountId(int bankAccountId)
        {
            try
            {
                using (var cn = db.GetNewConnection())
                {
                    var dp = new DynamicParameters();
                    dp.Add("@bankAccountId", bankAccountId);

                    // Dapper's Query buffers rows by default, so the results are read into memory
                    // before the using block closes the connection.
                    return cn.Query<PosConfigVO>("SELECT * FROM posConfig WHERE bankAccountId = @bankAccountId", dp);
                }
            }
            catch (Exception ex)
            {
                BELNOREL.GlobalLogHelper.AddExceptionLog(ex);
                // A failed query gives the same empty sequence as a bank account with no devices,
                // so callers cannot tell the two apart.
                return new List<IPosConfig>();
            }
        }
        
        public IEnumerable<IPosConfig> Get(int posDeviceId = -1)
        {
            try
            {
                // The constant "1=1" condition lets optional filters be appended as " AND ..."
                // without checking whether a WHERE clause already has a condition.
                StringBuilder sb = new StringBuilder("SELECT * FROM posConfig WHERE 1=1");

                DynamicParameters dp = new DynamicParameters();
                if (posDeviceId > 0)
                {
                    sb.Append(" AND id = @posDeviceId");
                    dp.Add("@posDeviceId", posDeviceId);
                }

                using (var cn = db.GetNewConnection())
                {
                    return cn.Query<PosConfigVO>(sb.ToString(), dp);
                }
            }
            catch (Exception ex)
            {
                BELNOREL.GlobalLogHelper.AddExceptionLog(ex);
                return new List<IPosConfig>();
            }
        }

        public int CountActiveDevice()
        {
            using (var cn = db.GetNewConnection())
            {
                // Counts every row in posConfig without a filter. No try/catch here, so connection
                // or query errors reach the caller.
                return cn.ExecuteScalar<int>("SELECT COUNT(*) FROM posConfig");
            }
        }
        
        public void Insert(IPosConfig posConfig)
        {
            try
            {
                using (var cn = db.GetNewConnection())
                {
                    var dp = new DynamicParameters();
                    dp.Add("@alias", posConfig.Alias);
                    dp.Add("@providerId", posConfig.ProviderId);
                    dp.Add("@providerName", posConfig.ProviderName);
                    // The connection type is written as its ToString text.
                    dp.Add("@connectionType", posConfig.ConnectionType.ToString());
                    dp.Add("@ipAddress", posConfig.IPAddress);
                    dp.Add("@port", posConfig.Port);
                    dp.Add("@bankAccountId", posConfig.BankAccountId);
                    dp.Add("@bankAccountName", posConfig.BankAccountName);

                    cn.Execute(@"INSERT INTO posConfig (alias, providerId, providerName, connectionType, ipAddress, port, bankAccountId, bankAccountName) VALUES (@alias, @providerId, @providerName, @connectionType, @ipAddress, @port, @bankAccountId, @bankAccountName);", dp);

                    // هویتباز حساب بانکی را به روز می کنیم
                    var bus=new BELNOREL.ChapyarBT.BUS.bankAccountClass();
                    // Reached only after the INSERT succeeds. If the insert throws, control jumps
                    // to the catch and the bank account flag is left unchanged.
                    bus.updateColumn(posConfig.BankAccountId, "hasPos", true, false);
                }
            }
            catch (Exception ex)
            {
                BELNOREL.GlobalLogHelper.AddExceptionLog(ex);
            }
        }

        public void Update(IPosConfig posConfig)
        {
            try
            {
                using (var cn = db.GetNewConnection())
                {
                    var dp = new DynamicParameters();
                    dp.Add("@id", posConfig.Id);
                    dp.Add("@alias", posConfig.Alias);
                    dp.Add("@providerId", posConfig.ProviderId);
                    dp.Add("@providerName", posConfig.ProviderName);
                    dp.Add("@connectionType", posConfig.ConnectionType);
                    dp.Add("@ipAddress", posConfig.IPAddress);
                    dp.Add("@port", posConfig.Port);
                    dp.Add("@bankAccountId", posConfig.BankAccountId);
                    dp.Add("@bankAccountName", posConfig.BankAccountName);

                    cn.Execute(@"UPDATE posConfig SET alias = @alias, providerId = @providerId, providerName = @providerName, connectionType = @connectionType, ipAddress = @ipAddress, port = @port, bankAccountId = @bankAccountId, bankAccountName = @bankAccountName WHERE id = @id;", dp);
                }
            }
            catch (Exception ex)
            {
                BELNOREL.GlobalLogHelper.AddExceptionLog(ex);
            }
        }
        
        public void Delete(IPosConfig posConfig)
        {
            try
            {
                using (var cn = db.GetNewConnection())
                {
                    var dp = new DynamicParameters();
                    dp.Add("@id", posConfig.Id);
                    
                    // Once the row is removed, GetByBankAccountId runs on its own new connection,
                    // so the count below no longer includes the deleted device. If that lookup
                    // fails, it logs the error and returns an empty list, which also counts as
                    // zero and clears the flag.
                    cn.Execute("DELETE FROM posConfig WHERE id = @id", dp);

                    // در صورتی که در هیچ حساب بانکی پوز تعریف نشده
                    // هویتباز حساب بانکی را به روز می کنیم
                    if (GetByBankAccountId(posConfig.BankAccountId).Count() == 0)
                    {
                        // Runs only when the account has no remaining POS configuration. With two
                        // devices on one account, deleting the first leaves hasPos set, and
                        // deleting the second clears it.
                        var bus = new BELNOREL.ChapyarBT.BUS.bankAccountClass();
                        bus.updateColumn(posConfig.BankAccountId, "hasPos", false, false);

                    }

                }
            }
            catch (Exception ex)
            {
                BELNOREL.GlobalLogHelper.AddExceptionLog(ex);
            }
        }
    }
}
