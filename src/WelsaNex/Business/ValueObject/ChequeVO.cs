/*
 * Pairs a ChequeBUS with change notification but carries no data of its own; PrimaryKey stays at
 * -1, and disposing the object disposes the bus it holds.
 */
using System;
using BELNOREL.ChapyarBT;
using WelsaNex.Business.BusinessObject;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using BELNOREL;
using WelsaNex.ValueObject;
using Telerik.WinControls.UI;

namespace WelsaNex.Business.ValueObject {
    public class ChequeVO : ValueObjectBase, IDisposable {

        #region Methods

        #region IDisposable Members

        public void Dispose() {
            BO.Dispose();
       }
        #endregion

        #endregion

        #region Event RealTime Changes
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            IsChange = true;

            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Properties

        ChequeBUS bO = new ChequeBUS();
        /// <summary>
        /// Replacing the bus raises no notification and leaves IsChange as it is.
        /// </summary>
        public ChequeBUS BO {
            get { return bO; }
            set { bO = value; }
        }

        /// <summary>
        /// Fixed at -1 whatever the object holds.
        /// </summary>
        public override int PrimaryKey {
            get { return -1; }
        }
        #endregion
    }
}
