/*
 * Periodically asks the tax API for the status of up to fifty stored reference numbers and passes
 * the response to TaxCollectorHandler. A run is skipped when the database is unavailable or
 * nothing is pending. Connectivity failures go to the database coordinator, and any other error is
 * only logged.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using smsManager.Strategies.Services;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TaxCollectData.Library.Abstraction.Clients;
using TaxCollectData.Library.Dto;

namespace smsManager.Strategies.ScheduledTasks
{
    public sealed class TaxStatusInquirer : ScheduledTaskBase
    {
        private readonly TaxCollectorHandler taxHandler;
        private readonly ITaxApi taxApi;

        public TaxStatusInquirer(int periodInSeconds) : base(periodInSeconds)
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

            try
            {
                token.ThrowIfCancellationRequested();
                var referenceNumbers = taxHandler.GetReferenceNumbersToInquiry(50);

                if (referenceNumbers == null || referenceNumbers.Count() == 0)
                {
                    // Nothing to do
                    return;
                }
                GlobalLogHelper.AddLog($"Tax inquiry by reference started. Count={referenceNumbers.Count()}. ReferenceNumbers='{string.Join(",", referenceNumbers)}'.");

                token.ThrowIfCancellationRequested();
                // The references are copied into a list for the request DTO. ConfigureAwait(false)
                // lets the step that stores the results run off the original context.
                var result = await taxApi.InquiryByReferenceIdAsync(new InquiryByReferenceNumberDto(referenceNumbers.ToList()))
                            .ConfigureAwait(false);

                GlobalLogHelper.AddLog($"Tax inquiry by reference completed. ResultCount={result?.Count ?? 0}.");

                taxHandler.SetInquiryResult(result);
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
                // Handled by the connectivity coordinator.
            }
            catch (Exception ex)
            {
                // Unlike the invoice sender, this records no error against the references and sets
                // no next execution time.
                GlobalLogHelper.AddExceptionLog(ex, default(DateTime), "PeriodicTaskAsync");
            }
        }
    }
}
