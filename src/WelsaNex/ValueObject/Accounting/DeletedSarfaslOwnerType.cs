/*
 * Lists owner kinds for an accounting record, with Unknown as the enum's zero default.
 */
using System.Reflection.Emit;
using System.Linq.Expressions;
using BELNOREL;
using BELNOREL.ExceptionHandling;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace WelsaNex.ValueObject.Accounting
{
    public enum DeletedSarfaslOwnerType
    {
        Unknown =0,
        Person = 1,
        BankAccount = 2,
        Cash = 3,
        /// <summary>
        /// Bank is an alias with the value 2, so it cannot be told apart from BankAccount.
        /// </summary>
        Bank = BankAccount
    }
}
