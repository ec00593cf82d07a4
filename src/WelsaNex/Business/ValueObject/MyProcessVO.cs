/*
 * Holds one process record: its name, default delay and whether order items may be edited, on top
 * of ProcessVOBase. Setters raise change notifications, InitializeVariables loads a DataRow, and
 * IsChange is cleared after loading or resetting so neither counts as an edit. A MyProcessBUS is
 * created by default or passed in.
 */
using WelsaNex.Business.BusinessObject;
using System;
using System.Data;

namespace WelsaNex.Business.ValueObject
{
    public class MyProcessVO : WelsaNex.ValueObject.ProcessVOBase, IDisposable
    {
        public MyProcessVO()
        {
            InitDefaults();
        }

        public MyProcessVO(MyProcessBUS _bo)
            : this()
        {
            BO = _bo;
        }

        public MyProcessVO(MyProcessBUS _bo, DataRow _dr)
            : this(_bo)
        {
            this.InitializeVariables(_dr);
        }

        /// <summary>
        /// Nothing is released here; unlike the order classes, the BO is not disposed.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Reads the delay, name and edit-permission columns before the base fills its own fields;
        /// the result is whatever the base reports. Exceptions are rethrown, so the false set in
        /// the catch never reaches a caller.
        /// </summary>
        public override bool InitializeVariables(DataRow dr, bool initDetails = true)
        {
            bool _res = false;
            try
            {
                DefaultDelay = (int)this.ReturnValue(dr, DefaultDelay.GetType(), FlowProcessEnum.Delay.ToString());
                ProcessName = (string)this.ReturnValue(dr, ProcessName.GetType(), FlowProcessEnum.name.ToString());
                AllowEditOrderItem = (bool)this.ReturnValue(dr, AllowEditOrderItem.GetType(), FlowProcessEnum.AllowEditOrderItem.ToString());

                _res = base.InitializeVariables(dr, initDetails);

                IsChange = false;
            }
            catch (Exception ex)
            {
                _res = false;
                throw ex;
            }
            return _res;
        }
        public override void InitDefaults()
        {
            DefaultDelay = 0;
            AllowEditOrderItem = false;

            base.InitDefaults();

            base.IsChange = false;
        }
        /// <summary>
        /// For Id 4, ProcessName "Cut" and IsDelete false this gives "ID: 4; Name: Cut; IsDelete:
        /// False".
        /// </summary>
        public override string ToString()
        {
            return string.Join("; ", new string[] { string.Format("ID: {0}", this.Id), string.Format("Name: {0}", this.ProcessName), string.Format("IsDelete: {0}", this.IsDelete) });
        }

        public int DefaultDelay { get { return this.defaultDelay; } set { this.defaultDelay = value; NotifyPropertyChanged("DefaultDelay"); } }
        public MyProcessBUS BO { get { return this.bO; } set { this.bO = value; } }
        public bool AllowEditOrderItem
        {
            get { return allowEditOrderItem; }
            set { allowEditOrderItem = value; NotifyPropertyChanged("AllowEditOrderItem"); }
        }
        public string ProcessName { get { return processName; } set { processName = value; NotifyPropertyChanged("ProcessName"); } }

        private int defaultDelay;
        private bool allowEditOrderItem;
        private string processName = string.Empty;
        private MyProcessBUS bO = new MyProcessBUS();
    }
}
