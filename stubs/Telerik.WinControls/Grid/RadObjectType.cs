// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the type of an object of the property system.
using System;
using System.Collections.Concurrent;

namespace Telerik.WinControls
{
    public sealed class RadObjectType
    {
        static readonly ConcurrentDictionary<Type, RadObjectType> types = new ConcurrentDictionary<Type, RadObjectType>();
        RadObjectType(Type systemType) { SystemType = systemType; }
        public Type SystemType { get; }
        public string Name { get { return SystemType.Name; } }
        public static RadObjectType FromSystemType(Type systemType) { return types.GetOrAdd(systemType, t => new RadObjectType(t)); }
    }
}
