/*
 * Declares a business class bound to the IKalaBus contract, with an empty body and no members of
 * its own.
 */
using WelsaNex.DataAccess;
using WelsaNex.ValueObject;
using WelsaNex.Business.ValueObject;
using System.Data.SqlClient;
using Dapper;
using BELNOREL;
using BELNOREL.ChapyarBT;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.BusinessObject
{
    public class ServiceBus : IKalaBus
    {
	}
}
