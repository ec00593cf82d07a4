/*
 * Holds one alert row's Id and Flag together with the AlertBus that serves it, and raises
 * PropertyChanged and sets the inherited IsChange flag whenever a property is assigned.
 * Constructors chain: the parameterless one applies defaults, the bus overload then swaps in the
 * given bus, and the DataRow overload finally loads the row. Id doubles as the primary key.
 */
using System;
using System.Data;
using System.ComponentModel;
using WelsaNex.Business.BusinessObject;

namespace WelsaNex.Business.ValueObject {
  public  class AlertVO : WelsaNex.ValueObject.ValueObjectBase, IDisposable {
        #region Variables
        private int id;
        private bool flag;
        #endregion

        #region Event RealTime Changes
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter in this class, BO included, routes through here, so any assignment marks
        /// the object changed even when the value is the same.
        /// </summary>
        void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            IsChange = true;

            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        AlertBus bO = new AlertBus();
        public AlertVO() {
            InitDefaults();
        }


        /// <summary>
        /// Assigning BO notifies, so an instance built this way ends with IsChange true; the
        /// DataRow overload clears it again in InitializeVariables.
        /// </summary>
        public AlertVO(AlertBus _bo)
            : this() {
            BO = _bo;
        }

        public AlertVO(AlertBus _bo, DataRow _dr)
            : this(_bo) {
            InitializeVariables(_dr);
        }


        #region IDisposable Members

        /// <summary>
        /// Disposes whichever bus is held at the time, which is the caller's instance when one was
        /// passed to a constructor.
        /// </summary>
        public void Dispose() {
            BO.Dispose();
        }

        #endregion


        #region Funcs
        public void InitializeVariables(DataRow _dr) {
            this.Id = (int)ReturnValue(_dr, Id.GetType(), AlertEnum.Id.ToString());
            this.Flag = (bool)ReturnValue(_dr, Flag.GetType(), AlertEnum.Flag.ToString());


            IsChange = false;
        }




        public override void InitDefaults() {
            base.InitDefaults();
            Id = 0;
            Flag = false;
            IsChange = false;
        }
        #endregion

        #region Properties
        public int Id {
            get { return id; }
            set { id = value; NotifyPropertyChanged(); }
        }
        public bool Flag {
            get { return flag; }
            set { flag = value; NotifyPropertyChanged(); }
        }



        public AlertBus BO {
            get { return bO; }
            set { bO = value; NotifyPropertyChanged(); }
        }
        public override int PrimaryKey {
            get { return Id; }
        }
        #endregion


    }
}
