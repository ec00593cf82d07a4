/*
 * Carries one status row for a date, with its id, date, day text, status and repeat value loaded
 * from a DataRow. It has no change notification, and its setters only store values. Hld_id serves
 * as the primary key.
 */
using System;
using System.Data;
using WelsaNex.ValueObject;
using WelsaNex.Business;
using WelsaNex.DataAccess;
using BELNOREL.ChapyarBT;
using WelsaNex.IValueObjectNS;

namespace WelsaNex.Business.ValueObject {
    public class DateStatusVO : ValueObjectBase, IValueObjectNS.IValueObject {

        #region Variables
        private int hld_id;
        private DateTime hld_date;
        private int hld_status;
        private string hld_day;
        private int hld_repeatdate;
        #endregion

        #region Ctor

        /// <summary>
        /// Leaves hld_day null and the other fields at their type defaults until Initialize or
        /// InitializeDefault runs.
        /// </summary>
        public DateStatusVO() {
        }

        DateStatusBus hldBus = new DateStatusBus();
        public DateStatusVO(DateStatusBus _bo)
            : this() {
        }

        public void InitializeDefault() {
            Hld_id = 0;
            // new DateTime() is DateTime.MinValue.
            Hld_date = new DateTime();
            Hld_day = string.Empty;
            Hld_status = 0;
            Hld_repeatdate = 0;
        }
        /// <summary>
        /// InitializeDefault runs first so that Hld_day is string.Empty rather than null;
        /// Hld_day.GetType() needs that, and on a fresh instance it would otherwise throw
        /// NullReferenceException. Columns are looked up by DateStatusEnum member names.
        /// </summary>
        public void Initialize(DataRow dr) {
            InitializeDefault();
            Hld_id = (int)ReturnValue(dr, Hld_id.GetType(), DateStatusEnum.hld_id.ToString());
            Hld_date = (DateTime)ReturnValue(dr, Hld_date.GetType(), DateStatusEnum.hld_date.ToString());
            Hld_day = (string)ReturnValue(dr, Hld_day.GetType(), DateStatusEnum.hld_day.ToString());
            Hld_status = (int)ReturnValue(dr, Hld_status.GetType(), DateStatusEnum.hld_status.ToString());
            Hld_repeatdate = (int)ReturnValue(dr, Hld_repeatdate.GetType(), DateStatusEnum.hld_repeatdate.ToString());
        }
        #endregion

        #region Properties and Fields

        public int Hld_id {
            get { return hld_id; }
            set {
                hld_id = value;
            }
        }
        public DateTime Hld_date {
            get { return hld_date; }
            set { hld_date = value; }
        }
        public int Hld_status {
            get { return hld_status; }
            set { hld_status = value; }
        }

        public string Hld_day {
            get { return hld_day; }
            set { hld_day = value; }
        }
        public int Hld_repeatdate {
            get { return hld_repeatdate; }
            set { hld_repeatdate = value; }
        }




        public override int PrimaryKey {
            get { return Hld_id; }
        }
        #endregion
    }
}
