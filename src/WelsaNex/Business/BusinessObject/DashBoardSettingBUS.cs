/*
 * Reads and updates dashboard settings, which are stored as tag/value pairs. Each row of the table
 * returned by SelectAll becomes a DashBoardSettingVO owned by this bus. GetTagValue reloads the
 * full table on every call and matches a tag by its enum name. Writes go through updateValue,
 * which sends one tag and its value to the data access layer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.DataAccess.Classess;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.BusinessObject
{
    public class DashBoardSettingBUS : IBusinessObject
    {
        private DashBoardSettingDA DataAccess = new DashBoardSettingDA();
        public List<DashBoardSettingVO> GetList(DataTable _dt)
        {
            List<DashBoardSettingVO> lst = new List<DashBoardSettingVO>();
            // Creates one value object per row, in row order, with this bus passed in as each
            // object's owner.
            lst=_dt.Rows.Cast<DataRow>().Select(dr => new DashBoardSettingVO(this, dr)).ToList();
            return lst;
        }

        /// <summary>
        /// A lookup makes a fresh SelectAll call each time, so a value written by updateValue is
        /// visible on the next call.
        /// </summary>
        public string GetTagValue(DashboardTagNamesEnum _tag)
        {
            List<DashBoardSettingVO> lst = this.GetList(this.SelectAll());
            // Compares each row's Tag with the enum member's name, for example "SomeTag" for
            // DashboardTagNamesEnum.SomeTag; the match is case-sensitive, and the first match
            // wins.
            DashBoardSettingVO _DashBoardSettingVO = lst.FirstOrDefault(rec => rec.Tag == _tag.ToString());
            if (_DashBoardSettingVO != null)
            {
                return _DashBoardSettingVO.Value;
            }
            else
            {
                // A tag with no row yields the string "0" instead of null.
                return "0";
            }
        }

        #region Interface
        IValueObject IBusinessObject.GetEntity(int id)
        {
            throw new NotImplementedException();
        }

        int IBusinessObject.Insert(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        bool IBusinessObject.Update(IValueObject vo)
        {
            throw new NotImplementedException();
        }

        bool IBusinessObject.Delete(IValueObject vo)
        {
            throw new NotImplementedException();
        }
        #endregion

        public DataTable SelectAll()
        {
            return this.DataAccess.SelectAll();
        }

        public int updateValue(DashBoardSettingVO _dashBoardSettingVO)
        {
            // Only Tag and Value are sent, so the row is identified by its tag.
            return this.DataAccess.updateValue(_dashBoardSettingVO.Tag, _dashBoardSettingVO.Value);
        }

        public void Dispose()
        {
            ((IDisposable)this.DataAccess).Dispose();
        }
    }
}
