using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelsaNex.Business.ValueObject;

namespace WelsaNex.Business.BusinessObject
{
    /// <summary>
    /// Works through its own typed methods; the generic IBusinessObject members all throw
    /// NotSupportedException.
    /// </summary>
    public class UserBus : IBusinessObject
    {

        #region IDisposable Member

        public void Dispose()
        {
        }

        #endregion
        #region public method

        /// <summary>
        /// این تابع مقادیر کاربر را واکشی میکند
        /// </summary>
        /// <param name="_id">شماره کاربر</param>
        public UserVO GetByID(int _id)
        {
            // A new data-access object is made for each call instead of being kept in a field.
            UserDA _dataAcess = new UserDA();
            DataTable _dt = _dataAcess.Select(_id, false);
            UserVO userVO = new UserVO();
            // Only the first row is used, and collection and complex members are left
            // uninitialised.
            if (_dt.Rows.Count > 0)
            {
                userVO.Initialize(_dt.Rows[0]
                    , InitializeCollectionVariables: false, InitializeComplexVariables: false);
                return userVO;
            }
            // The UserVO created above is discarded, and callers must handle null.
            return null; //در صورتی که اطلاعات رکورد یافت نشود
        }
        /// <summary>
        /// این تابع مقادیر یوزر را بر اساس نام کاربری واکشی میکند
        /// </summary>
        public UserVO GetByUsername(string username)
        {
            UserDA _dataAcess = new UserDA();
            DataTable _dt = _dataAcess.SelectByUsername(username);
            // If the username matches several rows, only the first is returned.
            UserVO userVO = new UserVO();
            if (_dt.Rows.Count > 0)
            {
                userVO.Initialize(_dt.Rows[0]
                    , InitializeCollectionVariables: false, InitializeComplexVariables: false);
                return userVO;
            }
            return null; //در صورتی که اطلاعات رکورد یافت نشود
        }

        /// <summary>
        /// این تابع بازیابی مشخصات کاربر جاری میباشد
        /// </summary>
        /// <param name="_userName">نام کاربری</param>
        /// <param name="_pass">کلمه عبور</param>
        public UserVO GetRelToUserPass(string _userName, string _pass)
        {
            // Looks up the sign-in user by name and password; no match gives null, not an
            // exception.
            UserDA _dataAcess = new UserDA();
            DataTable _dt = _dataAcess.SelectRelToUserPass(_userName, _pass);
            UserVO userVO = new UserVO();
            if (_dt.Rows.Count > 0)
            {
                // Only simple columns are filled, so collections on the returned user stay
                // unloaded.
                userVO.Initialize(_dt.Rows[0]
                    , InitializeCollectionVariables: false, InitializeComplexVariables: false);
                return userVO;
            }
            return null; //در صورتی که اطلاعات رکورد یافت نشود
        }
        /// <summary>
        /// این تابع کاربرها را بازیافت میکند
        /// </summary>
        /// <param name="_isDelete">در صورت برابر 0 بودن فقط رکوردهایی که حذف نشده اند بازیابی میشوند
        /// در صورت برابر 1 بودن فقط رکوردهایی که حذف شده اند بازیابی میشوند
        /// در سایر موارد تمامی رکوردها بازیابی میشوند
        /// </param>
        /// <param name="_userType">در صورت برابر 0 بودن رکوردهایی که نوع کاربرشان کاربر خاص است بازیابی میشوند.
        /// در صورت برابر 1 بودن رکوردهایی که نوع کاربرشان کاربر غیر خاص است بازیابی میشوند.
        /// در سایر موارد نوع کاربر لحاظ نخواهد شد
        /// </param>
        /// <param name="byNonDescript">
        /// در صورتی که کاربر غیر خاص باشد صفر بر می گرداند
        /// </param>
        public List<UserVO> GetAll(int _isDelete = -1, BELNOREL.ChapyarBT.BUS.userTypeEnum _userType = (BELNOREL.ChapyarBT.BUS.userTypeEnum)(-1), bool byNonDescript = false)
        {
            UserDA _dataAcess = new UserDA();
            DataTable _dt = _dataAcess.SelectAll(_isDelete: _isDelete, _userType: _userType, byNonDescript: byNonDescript);
            return GetList(_dt);
        }

        /// <summary>
        /// تابع کاربر مورد نظر را بازیافت میکند
        /// </summary>
        /// <param name="_search">فرم رشته جستجو که خود از کلاس استرینگ تشکیل شده است</param>
        /// <param name="_isDelete">فیلدی که مشخص میکند آیا رکورد حذف شده است یا خیر را میتوان بر روی آن جستجو انجام داد در صورت مساوی عدد منفی 1 بودن این پارامتر بر روی زوفیلد فوق تاثیری در جستجو نخواهد داشت </param>
        /// <param name="_userType">مشخص میکند که کاربر جاری از چه نوعی میباشد در صورت برابر 0 بودن کاربر های خاص و در صورت برایر 1 بودن کاربرهای غیر خاص جستجو را محدود میکند
        /// در صورت مساوی عدد منفی 1 بودن این پارامتر بر روی زوفیلد فوق تاثیری در جستجو نخواهد داشت</param>
        public List<UserVO> Find(string _search, int _isDelete = -1, BELNOREL.ChapyarBT.BUS.userTypeEnum _userType = (BELNOREL.ChapyarBT.BUS.userTypeEnum)(-1))
        {
            UserDA _dataAcess = new UserDA();
            DataTable _dt = _dataAcess.Search(_search, _isDelete, _userType);
            return GetList(_dt);
        }

        /// <summary>
        /// Empty column name, null value and empty order and group columns are passed unchanged to
        /// the data layer.
        /// </summary>
        public List<UserVO> GetRelToColumn(string columnName = "", object value = null, string orderByColumn = "", string groupByColumn = "")
        {
            UserDA _dataAcess = new UserDA();
            DataTable _dt = _dataAcess.SelectRelToColumn(columnName, value, orderByColumn: orderByColumn, groupByColumn: groupByColumn);
            return GetList(_dt);
        }

        /// <summary>
        /// A null condition list goes straight to SelectCount, using the user table name taken from
        /// the enum.
        /// </summary>
        public int GetCount(List<string> Conditions = null)
        {
            UserDA _dataAcess = new UserDA();
            return _dataAcess.SelectCount(refTypeEnum.TB_USER.ToString(), "*",
                Conditions);
        }

        public int GetCountByDeleted(bool _isDeleted)
        {
            // The condition is built as text, for example "isDelete=1" when true.
            return GetCount(new List<string> { "isDelete=" + (_isDeleted ? "1" : "0") });
        }

        #region Insert,Update,Delete

        /// <summary>
        /// این تابع یک کاربر جدید را درج میکند
        /// </summary>
        /// <param name="_accessGroupID">گروه دسترسی</param>
        /// <param name="_defaultAccountID">حسابی که بصورت پیشفرض باز می شود و در صورتی که تنظیم شده باشد همیشه حسابی که بطور جداگانه ساخته میشود. مثلا اگر در گزینه حساب که انتخاب شده باشد در نظر گرفته شود انتخاب میشوند</param>
        /// <param name="_disableTrigger">
        /// در صورتی که در اینزرت مشکل پیش آمد از این فیلد استفاده میشود
        /// علی الخصوص در درج کاربر در زمان اضافه کردن کاربر استفاده میشود
        /// </param>
        public int InsertUser(string _name, string _userName, string _pass, int _defaultSandoogh, bool _changeSandoogh, BELNOREL.ChapyarBT.BUS.userTypeEnum _userType, string _description, bool _isDelete, int _accessGroupID, int _defaultAccountID, bool _pricesBeZero, int _id = -1, bool _disableTrigger = false)
        {
            UserDA _dataAcess = new UserDA();
            // The default id of -1 is passed to the data layer along with the rest of the values.
            return _dataAcess.Insert(_name, _userName, _pass, _defaultSandoogh, _changeSandoogh, _userType, _description, _isDelete, _accessGroupID, _defaultAccountID, _pricesBeZero, _id, _disableTrigger);
        }
        /// <summary>
        /// این تابع یک کاربر را بروزرسانی میکند
        /// </summary>
        /// <param name="_defaultAccountID">حسابی که بصورت پیشفرض باز می شود و در صورتی که تنظیم شده باشد همیشه حسابی که بطور جداگانه ساخته میشود. مثلا اگر در گزینه حساب که انتخاب شده باشد در نظر گرفته شود انتخاب میشوند</param>
        /// <param name="_disableTrigger">
        /// در صورتی که در بروزرسانی مشکل پیش آمد از این فیلد استفاده میشود
        /// علی الخصوص در در بروزرسانی کاربر در زمان ویرایش کاربر استفاده میشود
        /// </param>
        public int UpdateUser(int _id, string _name, string _userName, string _pass, int _defaultSandoogh, bool _changeSandoogh, BELNOREL.ChapyarBT.BUS.userTypeEnum _userType, string _description, bool _isDelete, int _accessGroupID, int _defaultAccountID, bool _pricesBeZero, bool _disableTrigger = false)
        {
            UserDA _dataAcess = new UserDA();
            return _dataAcess.Update(_id, _name, _userName, _pass, _defaultSandoogh, _changeSandoogh, _userType, _description, _isDelete, _accessGroupID, _defaultAccountID, _pricesBeZero, _disableTrigger);
        }
        /// <summary>
        /// این تابع یک کاربر را بروزرسانی میکند
        /// </summary>
        /// <param name="_disableTrigger">
        /// در صورتی که در بروزرسانی مشکل پیش آمد از این فیلد استفاده میشود
        /// </param>
        public int UpdateUserColumn(int _id, string columnName, object value, bool _disableTrigger = false)
        {
            UserDA _dataAcess = new UserDA();
            return _dataAcess.UpdateColumn(_id, columnName, value, _disableTrigger);
        }


        /// <summary>
        /// این تابع یک کاربر را حذف میکند
        /// </summary>
        /// <param name="_disableTrigger">
        /// در صورتی که در برداشت مشکل پیش آمد از این فیلد استفاده میشود
        /// علی الخصوص در برداشت کاربر در زمان حذف کاربر استفاده میشود
        /// </param>
        public bool RemoveUser(int _id, bool _disableTrigger = false)
        {
            UserDA _dataAcess = new UserDA();
            return _dataAcess.Delete(_id, _disableTrigger);
        }
        #endregion

        #endregion


        #region Private Method
        /// <summary>
        /// این تابع مقادیر کاربر را از جدول دریافت میکند
        /// </summary>
        public List<UserVO> GetList(DataTable _dt)
        {
            List<UserVO> list = new List<UserVO>();
            // Each row becomes a UserVO tied to this business object; an empty table gives an
            // empty list.
            list = _dt.Rows.Cast<DataRow>().Select(dr => new UserVO(this, dr)).ToList();

            return list;
        }

        #endregion
        #region IBusinessObject Members

        public IValueObject GetEntity(int id)
        {
            // Only the typed methods above are supported.
            throw new NotSupportedException();
        }

        public int Insert(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        public bool Update(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        public bool Delete(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
