using System;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.IUserControls
{
    /// <summary>
    /// Tells handlers that the alert closed, and carries the record it told of (ValueObject).
    /// </summary>
    public class AlertCloseEventArgs: EventArgs
    {
        public AlertCloseEventArgs()
        {

        }

        public IValueObject ValueObject { get; set; }
    }
}
