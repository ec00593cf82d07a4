/*
 * Wraps a MySarfaslBUS behind the value-object base with no fields of its own; disposing the
 * object disposes that BUS, and PrimaryKey is always 0.
 */
using WelsaNex.Business.BusinessObject;
using System;

namespace WelsaNex.Business.ValueObject
{
    public class MySarfaslVO : WelsaNex.ValueObject.ValueObjectBase, IDisposable
    {
        public MySarfaslVO()
        {
            
        }
        public void Dispose()
        {
            ((IDisposable)BO).Dispose();
        }

        private MySarfaslBUS bO = new MySarfaslBUS();

        public MySarfaslBUS BO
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
