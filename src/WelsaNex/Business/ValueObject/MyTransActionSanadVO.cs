/*
 * Wraps a MyTransActionSanadBUS behind the value-object base with no fields of its own; Dispose
 * disposes that BUS and PrimaryKey is always 0.
 */
using WelsaNex.Business.BusinessObject;
using System;

namespace WelsaNex.Business.ValueObject
{
    public class MyTransActionSanadVO : WelsaNex.ValueObject.ValueObjectBase, IDisposable
    {
        public void Dispose()
        {
            ((IDisposable)BO).Dispose();
        }

        MyTransActionSanadBUS bO = new MyTransActionSanadBUS();

        public MyTransActionSanadBUS BO
        {
            get { return bO; }
            set { bO = value; }
        }

        public override int PrimaryKey
        {
            get
            {
                return 0;
            }
        }
    }
}
