/*
 * Adds a Checked flag to a Telerik list item, stored as a registered RadProperty that defaults to
 * false, and keeps it in step with the bound data object. When binding sets a data object that
 * raises PropertyChanged, the item subscribes to it, and each "Checked" notification re-reads the
 * flag from that object's Tag.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.ComponentModel;

namespace BELNOREL.Controls
{
    public class CustomListDataItem : RadListDataItem
    {

        public static readonly RadProperty CheckedProperty = RadProperty.Register("Checked", typeof(bool), typeof(CustomListDataItem),
                      new RadElementPropertyMetadata(false)
                  );
        public bool Checked
        {
            get
            {
                // The value comes from the RadProperty store, so it reads false until something
                // sets it.
                return (bool)this.GetValue(CustomListDataItem.CheckedProperty);
            }
            set
            {
                this.SetValue(CustomListDataItem.CheckedProperty, value);
            }
        }
        protected override void OnPropertyChanged(RadPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }

        protected override void SetDataBoundItem(bool dataBinding, object value)
        {
            base.SetDataBoundItem(dataBinding, value);
            if (value is INotifyPropertyChanged)
            {
                INotifyPropertyChanged notifyingItem = value as INotifyPropertyChanged;
                // A handler is attached on every call that passes a notifying object.
                notifyingItem.PropertyChanged += item_PropertyChanged;
            }
        }

        private void item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Checked")
            {
                // The bound object must be a RadListDataItem, or the as-cast yields null before
                // Tag is read; a null Tag converts to false.
                Checked = Convert.ToBoolean((this.DataBoundItem as RadListDataItem).Tag);
            }
        }
    }
}
