/*
 * Limits how many callers run work at once while admitting waiting callers in arrival order. Each
 * caller enqueues its own event and loops until it is at the head of the queue and a semaphore
 * slot is free. It then runs its function, and on completion releases the slot and signals
 * whichever event is now at the head.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

public class FifoSemaphoreQueue
{
    private readonly SemaphoreSlim _semaphore;
    private readonly ConcurrentQueue<ManualResetEventSlim> _queue;

    public FifoSemaphoreQueue(int maxConcurrency)
    {
        _semaphore = new SemaphoreSlim(maxConcurrency, maxConcurrency);
        _queue = new ConcurrentQueue<ManualResetEventSlim>();
    }

    public T EnqueueAndRun<T>(Func<T> action)
    {
        var request = new ManualResetEventSlim(false);
        _queue.Enqueue(request);

        // This loop ensures the FIFO order
        while (true)
        {
            ManualResetEventSlim first;
            if (_queue.TryPeek(out first) && first == request)
            {
                if (_semaphore.Wait(0))
                {
                    ManualResetEventSlim discard;
                    // The caller dequeues only after taking a slot, so later callers stay behind
                    // it until it holds one.
                    _queue.TryDequeue(out discard);
                    request.Dispose();
                    break;
                }
            }
            // Sleeps for a bit to prevent tight-looping
            request.Wait(10);
        }

        try
        {
            return action.Invoke();
        }
        finally
        {
            _semaphore.Release();
            ManualResetEventSlim next;
            if (_queue.TryPeek(out next))
            {
                next.Set();
            }
        }
    }
}
