/*
 * Task run record: TaskID, a non-nullable RunDate and Detail text.
 */
namespace WelsaNex.IValueObjectNS
{
    using System;

    public interface ITaskLogVO
    {
        int Id { get; set; }

        int TaskID { get; set; }

        DateTime RunDate { get; set; }

        string Detail { get; set; }

    }

}
