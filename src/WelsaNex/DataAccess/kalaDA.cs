/*
 * Declares a data-access class with no operations, holding only a static instance built when the
 * type is initialized.
 */
using System.Data.SqlClient;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.DataAccess;

namespace WelsaNex.DataAccess
{
    public class KalaDA : mainDataBase,IDataAccess
    {
        public KalaDA() { }

        private static readonly KalaDA dal = new KalaDA();
    }
}
