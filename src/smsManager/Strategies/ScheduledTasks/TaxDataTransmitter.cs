/*
 * Periodically sends up to ten ready invoices to the tax API and records the outcome through the
 * shared TaxCollectorHandler. A run stops early when the database is unavailable, then fetches a
 * batch, sends it and stores the results. HTTP failures, SQL deadlocks and other errors are each
 * recorded against the batch with their own message. Connectivity failures are left to the
 * database coordinator.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using smsManager.Strategies.Services;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using TaxCollectData.Library.Abstraction.Clients;
using TaxCollectData.Library.Dto;
using TaxCollectData.Library.Models;

namespace smsManager.Strategies.ScheduledTasks
{
    public sealed class TaxDataTransmitter : ScheduledTaskBase
    {
        private readonly TaxCollectorHandler taxHandler;
        private readonly ITaxApi taxApi;

        public TaxDataTransmitter(int periodInSeconds) : base(periodInSeconds)
        {
            taxHandler = TaxCollectorHandler.GetInstance();
            taxApi = taxHandler.CreateApi();
        }

        protected override async Task PeriodicTaskAsync(CancellationToken token)
        {
            if (!DatabaseConnectionCoordinator.Instance.IsAvailable)
            {
                // Connectivity is down.
                return;
            }

            // Declared outside the try so the catch blocks can record errors against the batch. It
            // stays null if the failure comes before the fetch returns.
            System.Collections.Generic.List<InvoiceDto> sendingInvoices = null;
            try
            {
                token.ThrowIfCancellationRequested();
                sendingInvoices = taxHandler.GetReadyToSendInvoices(10);

                if (sendingInvoices == null || sendingInvoices.Count == 0)
                {
                    // Nothing to do
                    return;
                }
                GlobalLogHelper.AddLog($"Tax send batch started. Count={sendingInvoices.Count}. TaxIds='{string.Join(",", sendingInvoices.Select(c => c.Header.taxid))}'.");

                token.ThrowIfCancellationRequested();
                var result = await taxApi.SendInvoicesAsync(sendingInvoices);

                GlobalLogHelper.AddLog($"Tax send batch completed. ResultCount={result?.Count ?? 0}.");

                // If storing the results throws, the last-execution update after it does not run.
                taxHandler.SetInvoiceSentResult(result);
                taxHandler.SetLastExecutionTime(default(DateTime));
            }
            catch (HttpRequestException httpEx) // If client got disconnected
            {
                GlobalLogHelper.AddExceptionLog(httpEx, default(DateTime), "PeriodicTaskAsync");
                taxHandler.SetInvoiceSentError(sendingInvoices, "خطا در ارتباط با اینترنت. صورتحساب‌ها در مرحله‌ی بعدی دوباره ارسال خواهند شد.", false);
            }
            catch (SqlException sqlEx) when (sqlEx.Number == 1205) // Deadlock
            {
                // Reached only for SQL error 1205. Other SQL errors go on to the connectivity
                // filter and then to the general handler.
                GlobalLogHelper.AddExceptionLog(sqlEx, default(DateTime), "PeriodicTaskAsync");
                taxHandler.SetInvoiceSentError(sendingInvoices, "خطای شماره 1205. صورتحسابها در مرحله‌ی بعدی دوباره ارسال خواهند شد.", false);
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
                // Connectivity-class failure; handled by the connectivity coordinator.
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog($"A general exception was thrown in TaxDataTransmitter. Exception type: {ex.GetType().Name}");
                GlobalLogHelper.AddExceptionLog(ex, default(DateTime), "PeriodicTaskAsync");

                string responseError = "";
                try
                {
                    // When ex.Message is a JSON body, the first entry's message is used, so
                    // {"errors":[{"message":"X"}]} gives X. Text that is not JSON is kept as the
                    // message.
                    JObject errorObj = JObject.Parse(ex.Message);
                    responseError = errorObj["errors"][0].Value<string>("message");
                }
                catch (JsonReaderException) // if not a Json error object
                {
                    responseError = ex.Message;
                }

                taxHandler.SetInvoiceSentError(sendingInvoices, responseError, true);
            }
            finally
            {
                // Runs on every path through the try, including the empty-batch return, but not
                // after the earlier availability return.
                taxHandler.SetNextExectionTime();
            }
        }
    }
}
