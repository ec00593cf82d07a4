/*
 * Runs one polling pass for tasks that work through a batch of items. GetItems fetches the batch
 * into a queue, and RunAsync is awaited for each item in turn, with cancellation checked before
 * each one. The pass is skipped while the database coordinator reports no connection.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using WelsaNex.Business.BusinessObject;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;

namespace smsManager.Strategies.ScheduledTasks
{
    abstract class ScheduledCollectionTaskBase<T> : ScheduledTaskBase
        where T : class
    {
        public ScheduledCollectionTaskBase(int periodInSeconds) : base(periodInSeconds)
        {
        }

        protected override async Task PeriodicTaskAsync(CancellationToken token)
        {
            if (!DatabaseConnectionCoordinator.Instance.IsAvailable)
            {
                return;
            }

            try
            {
                token.ThrowIfCancellationRequested();
                var items = new Queue<T>(GetItems());
                while (items.Count > 0)
                {
                    token.ThrowIfCancellationRequested();
                    await RunAsync(items.Dequeue(), token).ConfigureAwait(false);
                }
            }
            catch (Exception ex) when (DatabaseConnectionCoordinator.HandleExceptionIfConnectivityFailure(ex))
            {
            }
            catch (Exception ex)
            {
                // A cancellation thrown inside the try also ends up here unless the connectivity
                // filter claims it. It is written out, and the outer loop sees the cancellation at
                // its next delay.
                ErrorHandler.writeError(ex);
            }
        }

        protected abstract IEnumerable<T> GetItems();
        protected abstract Task RunAsync(T request, CancellationToken token);
    }
}
