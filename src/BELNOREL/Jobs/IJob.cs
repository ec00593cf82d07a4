/*
 * Periodic job contract: Scheduler groups jobs by Interval, skips busy ones and calls DoWork.
 */
using ChapyarHelper.IBussinessObject;
using System.Collections.Generic;

namespace BELNOREL.Jobs
{
    public interface IJob
    {
        int Interval { get; set; }
        bool IsBusy { get; set; }

        List<IBusinessObject> DoWork();
    }
}
