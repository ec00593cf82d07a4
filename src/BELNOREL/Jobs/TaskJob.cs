/*
 * Polls the task table and raises DoWorkEvent for each task that is due, comparing times to the
 * minute. A one-shot task runs only when its NextRunDate falls in the current minute. A repeatable
 * task runs when it is due or overdue, and then gets its next date from its cron expression. Each
 * run, even one whose handler threw, is stamped with LastRunDate and saved through
 * UpdateTaskAndLog.
 */
using System;
using System.Collections.Generic;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.ValueObject;
using NCrontab;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.Jobs
{
    public class TaskJob : IJob
    {
        public event EventHandler<TaskEventArgs> DoWorkEvent;

        public List<IBusinessObject> DoWork()
        {
            TaskBus tBus = new TaskBus();
            List<TaskVO> runableTask = new List<TaskVO>();
            try
            {
                IsBusy = true;

                // Errors from this call or from UpdateTaskAndLog leave DoWork uncaught, and the
                // finally block still clears IsBusy.
                runableTask = tBus.SelectRunnableTasks();

                foreach (var item in runableTask)
                {
                    // Both times are cut to the minute, so a one-shot task runs only on a poll that falls
                    // in the same minute as NextRunDate.
                    DateTime nowDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                        DateTime.Now.Hour, DateTime.Now.Minute, 0);

                    DateTime itemDate = new DateTime(item.NextRunDate.Year, item.NextRunDate.Month,
                        item.NextRunDate.Day, item.NextRunDate.Hour, item.NextRunDate.Minute, 0);

                    // Negative means overdue, zero means due this minute, and positive means not
                    // yet due. For example, a NextRunDate of 10:05:40 polled at 10:05:10 truncates
                    // to 10:05 on both sides and gives zero.
                    int res = DateTime.Compare(itemDate, nowDate);

                    if (!item.IsRepeatable && res == 0)
                    {
                        try
                        {
                            if (DoWorkEvent != null)
                                DoWorkEvent(this, new TaskEventArgs() { CurrentTask = item });
                        }
                        catch (Exception ex)
                        {
                            // A handler exception is stored in Desc, and the task is still saved
                            // as run.
                            item.Desc = ex.ToString();
                        }

                        item.LastRunDate = DateTime.Now;
                        tBus.UpdateTaskAndLog(item);
                    }
                    else if (item.IsRepeatable && res <= 0)
                    {
                        try
                        {
                            if (DoWorkEvent != null)
                                DoWorkEvent(this, new TaskEventArgs() { CurrentTask = item });
                        }
                        catch (Exception ex)
                        {
                            item.Desc = ex.ToString();
                        }


                        // A malformed CronTab makes Parse throw out of DoWork, so this task is not
                        // saved and later tasks wait for the next poll. For an overdue hourly task
                        // planned for 10:00 and polled at 10:37, the next run is 11:00.
                        CrontabSchedule schedule = CrontabSchedule.Parse(item.CronTab);
                        // Counted from the planned run time rather than now when on time; for "0 * * * *" and a
                        // planned 10:00 the next run is 11:00. An overdue task counts from now.
                        item.NextRunDate = schedule.GetNextOccurrence(res < 0 ? nowDate : item.NextRunDate);

                        item.LastRunDate = DateTime.Now;
                        tBus.UpdateTaskAndLog(item);
                    }
                }

                List<IBusinessObject> listbus = new List<IBusinessObject>();
                listbus.Add(new TaskBus());
                return listbus;
            }
            finally
            {
                IsBusy = false;
            }
        }

        public int Interval { get; set; }
        public bool IsBusy { get; set; }
    }
}
