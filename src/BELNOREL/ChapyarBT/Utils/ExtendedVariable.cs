/*
 * Extends variable with five independent boolean flags, Sms, Kala, Service, Setting and Process,
 * which are set in the constructor and stay writable afterwards. The value, both names and the
 * type code go straight to the base constructor.
 */
using System;

namespace BELNOREL.ChapyarBT.Utils
{
    public class ExtendedVariable : variable
    {
        /// <summary>
        /// The flag arguments come in the order process, kala, service, sms, setting, which differs
        /// from the property order, so callers must match them by position.
        /// </summary>
        public ExtendedVariable(object _value, string _faname, string _enname, TypeCode _type, bool _process, bool _kala, bool _service, bool _sms, bool _setting)
            : base(_value, _faname, _enname, _type)
        {
            Sms = _sms;
            Kala = _kala;
            Service = _service;
            Setting = _setting;
            Process = _process;
        }

        private bool _Sms;

        public bool Sms
        {
            get { return _Sms; }
            set { _Sms = value; }
        }

        private bool _Kala;

        public bool Kala
        {
            get { return _Kala; }
            set { _Kala = value; }
        }

        private bool _Service;

        public bool Service
        {
            get { return _Service; }
            set { _Service = value; }
        }

        public bool Setting { get; set; }
        public bool Process { get; set; }

        /// <summary>
        /// Returns this same instance typed as the base class, so it makes no copy.
        /// </summary>
        public variable ToVariable()
        {
            return this;
        }
    }
}
