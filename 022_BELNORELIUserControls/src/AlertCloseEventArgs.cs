using System;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.IUserControls
{
    /// <summary>
    /// Carries no data, so handlers learn only that the alert closed; the EventArgs subclass leaves
    /// room for later fields.
    /// </summary>
    public class AlertCloseEventArgs: EventArgs
    {
        public AlertCloseEventArgs()
        {

        }

        public IValueObject ValueObject { get; set; }
    }
}
