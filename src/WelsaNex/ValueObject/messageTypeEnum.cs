/*
 * Lists message kinds numbered 1 to 5, and UnKnown is -1, so a default zero matches no member.
 */
using System.Reflection.Emit;
using System.Linq.Expressions;
using BELNOREL;
using BELNOREL.ExceptionHandling;




namespace WelsaNex.ValueObject
{
    public enum messageTypeEnum
    {
        UnKnown = -1,
        OrderLog = 1,
        Task = 2,
        Chat = 3,
        Online = 4,
        Ticket = 5,
    }
}
