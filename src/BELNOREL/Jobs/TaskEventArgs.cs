/*
 * Carries the task that TaskJob is currently running to DoWorkEvent handlers.
 */
using System;
using WelsaNex.ValueObject;

namespace BELNOREL.Jobs
{
    public class TaskEventArgs : EventArgs
    {
        public TaskVO CurrentTask { get; set; }
    }
}
