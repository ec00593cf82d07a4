/*
 * Observer-style scheduler contract: jobs are attached or detached, then the scheduler is started
 * and stopped.
 */
namespace BELNOREL.Jobs.Scheduler
{
    public interface IScheduler
    {
        void Attach(IJob _job);
        void Detach(IJob _job);
        void Notify();
        void Start();
        void Stop();
    }
}
