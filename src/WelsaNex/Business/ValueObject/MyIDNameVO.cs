/*
 * Wraps a MyIDNameBUS that is created at construction and can be replaced through BO; its
 * IDisposable implementation is explicit and does nothing with the bus.
 */
using System;
using BELNOREL.ChapyarBT;
using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;

namespace WelsaNex.Business.ValueObject {
    public class MyIDNameVO : IDisposable {


        public MyIDNameBUS BO {
            get { return bO; }
            set { bO = value; }
        }
        MyIDNameBUS bO = new MyIDNameBUS();
        #region IDisposable Members

        void IDisposable.Dispose() {

        }
        #endregion
    }
}
