/*
 * Passes an id to MyIDNameClass and returns the DataTable from its SelectNames as is, with no
 * conversion to value objects.
 */
using ChapyarHelper.IBussinessObject;
using WelsaNex.Business.ValueObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.DataAccess.Classess;
using System.Data;

namespace WelsaNex.Business.BusinessObject
{
    public class MyIDNameBUS
    {
        private MyIDNameClass DataAccess = new MyIDNameClass();

        public DataTable SelectNames(int _id)
        {
            return DataAccess.SelectNames(_id);
        }
    }
}
