// Stand-in for Telerik UI for WinForms (see README, "Stand-ins"): the property system of the element tree.
// Each RadProperty keeps a local value per object; reading falls back to the registered default.
using System;
using System.Collections.Generic;

namespace Telerik.WinControls
{
    /// <summary>
    /// Each RadObject keeps at most one value per RadProperty, and GetValue returns that value or
    /// the registered default; for null metadata the default is the type's own default. SetValue
    /// and ResetValue raise RadPropertyChanged only when the effective value changes by Equals, and
    /// Dispose runs once and then raises Disposed.
    /// </summary>
    public enum ValueResetFlags { None = 0, Local = 1, Animation = 2, Style = 4, Binding = 8, Inherited = 16, DefaultValueOverride = 32, All = 63 }

    [Flags]
    public enum ElementPropertyOptions { None = 0, AffectsLayout = 1, AffectsMeasure = 2, AffectsArrange = 4, AffectsParentMeasure = 8, AffectsParentArrange = 16, AffectsDisplay = 32, CanInheritValue = 64 }

    public class RadPropertyMetadata
    {
        public RadPropertyMetadata() { }
        public RadPropertyMetadata(object defaultValue) { DefaultValue = defaultValue; }
        public object DefaultValue { get; set; }
    }

    public class RadElementPropertyMetadata : RadPropertyMetadata
    {
        public RadElementPropertyMetadata() { }
        public RadElementPropertyMetadata(object defaultValue) : base(defaultValue) { }
        public RadElementPropertyMetadata(object defaultValue, ElementPropertyOptions options) : base(defaultValue) { Options = options; }
        public ElementPropertyOptions Options { get; set; }
    }

    public sealed class RadProperty
    {
        private RadProperty(string name, Type propertyType, Type ownerType, RadPropertyMetadata metadata)
        {
            Name = name;
            PropertyType = propertyType;
            OwnerType = ownerType;
            DefaultMetadata = metadata ?? new RadPropertyMetadata(propertyType.IsValueType ? Activator.CreateInstance(propertyType) : null);
        }

        public string Name { get; }
        public Type PropertyType { get; }
        public Type OwnerType { get; }
        public RadPropertyMetadata DefaultMetadata { get; }

        public static RadProperty Register(string name, Type propertyType, Type ownerType, RadPropertyMetadata metadata)
        {
            return new RadProperty(name, propertyType, ownerType, metadata);
        }

        public override string ToString() { return OwnerType.Name + "." + Name; }
    }

    public class RadPropertyChangedEventArgs : EventArgs
    {
        public RadPropertyChangedEventArgs(RadProperty property, object oldValue, object newValue)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }
        public RadProperty Property { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void RadPropertyChangedEventHandler(object sender, RadPropertyChangedEventArgs e);

    public class RadObject : IDisposable
    {
        private readonly Dictionary<RadProperty, object> localValues = new Dictionary<RadProperty, object>();

        public event RadPropertyChangedEventHandler RadPropertyChanged;
        public event EventHandler Disposed;

        public bool IsDisposed { get; private set; }

        public object GetValue(RadProperty property)
        {
            object value;
            return localValues.TryGetValue(property, out value) ? value : property.DefaultMetadata.DefaultValue;
        }

        public void SetValue(RadProperty property, object value)
        {
            object old = GetValue(property);
            localValues[property] = value;
            if (!Equals(old, value))
                OnPropertyChanged(new RadPropertyChangedEventArgs(property, old, value));
        }

        public void ResetValue(RadProperty property)
        {
            ResetValue(property, ValueResetFlags.All);
        }

        /// <summary>
        /// Here any flag except None clears the single stored value, unlike Telerik, which keeps
        /// separate local, style, animation and binding layers and resets only the layers named.
        /// </summary>
        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if (flags == ValueResetFlags.None || !localValues.ContainsKey(property))
                return;
            object old = GetValue(property);
            localValues.Remove(property);
            object now = GetValue(property);
            if (!Equals(old, now))
                OnPropertyChanged(new RadPropertyChangedEventArgs(property, old, now));
        }

        public bool IsLocalValueSet(RadProperty property) { return localValues.ContainsKey(property); }

        protected T Get<T>(RadProperty property) { object value = GetValue(property); return value == null ? default(T) : (T)value; }

        protected virtual void OnPropertyChanged(RadPropertyChangedEventArgs e)
        {
            RadPropertyChanged?.Invoke(this, e);
        }

        public void Dispose()
        {
            if (IsDisposed)
                return;
            Dispose(true);
            IsDisposed = true;
            Disposed?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void Dispose(bool disposing) { }
    }
}
