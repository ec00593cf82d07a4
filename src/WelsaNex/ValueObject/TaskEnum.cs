/*
 * Names eleven task columns, whose implicit values run from 0 (id) to 10 (nextRunDate) by
 * position.
 */
using System.Reflection.Emit;
using System.Linq.Expressions;

using BELNOREL;
using BELNOREL.IChapyarBT;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
namespace WelsaNex.ValueObject
{
    public enum TaskEnum
    {
        id,
        title,
        desc,
        startDate,
        assignedToUserID,
        createUserId,
        cronTab,
        endDate,
        lastRunDate,
        isRepeatable,
        /// <summary>
        /// New members appended here leave the existing numbers unchanged.
        /// </summary>
        nextRunDate
    }
}
