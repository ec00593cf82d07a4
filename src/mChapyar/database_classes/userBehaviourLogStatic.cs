/*
 * Declares a static insert call that takes a user ID, a behaviour type, a form name and optional
 * detail text.
 */
using System.Data.SqlClient;
using System.Transactions;

namespace mChapyar.database_classes
{
    public static class userBehaviourLogStatic
    {
        public static void insert(int _userID, behaviourTypeEnum _behaviourType, string _formName, string _detail = "")
        {
        }
    }
}
