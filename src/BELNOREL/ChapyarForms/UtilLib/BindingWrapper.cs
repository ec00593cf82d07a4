/*
 * Holds one model instance of T inside a single-item BindingList and hands out WinForms Binding
 * objects that tie control properties such as Text, Checked, Value or SelectedValue to members of
 * that instance. Each binding writes control edits back to the model as soon as the bound property
 * changes. Each kind of control property gets its own value to write when the control yields null.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.UtilLib
{
    public class BindingWrapper<T> where T : INotifyPropertyChanged, new()
    {
        public BindingWrapper()
        {
            Data = new T();
            DataSource = new BindingList<T>();
            // The list holds exactly this one instance, so every binding built on DataSource reads
            // and writes Data.
            DataSource.Add(Data);
        }
        public T Data { get; }
        public BindingList<T> DataSource { get; }

        public Binding GetBindingForSelectedValue(string dataMember,object dataSourceNullValue = null)
        {
            // A null argument is replaced by -1, so a cleared selection writes -1 into the model
            // member unless the caller supplies another value.
            return GenerateBinding(propertyName: "SelectedValue", dataMember: dataMember, dataSourceNullValue: dataSourceNullValue ?? -1, formattingEnabled: false);
        }
        public Binding GetBindingForText(string dataMember)
        {
            return GenerateBinding(propertyName: "Text", dataMember: dataMember, dataSourceNullValue: "", formattingEnabled: false);
        }

        public Binding GetBindingForSelectedDate(string dataMember)
        {
            return GenerateBinding(propertyName: "SelectedDate", dataMember: dataMember, dataSourceNullValue: null, formattingEnabled: true);
        }

        public Binding GetBindingForChecked(string dataMember)
        {
            return GenerateBinding(propertyName: "Checked", dataMember, dataSourceNullValue: false, formattingEnabled: false);
        }

        public Binding GetBindingForValue(string dataMember)
        {
            return GenerateBinding(propertyName: "Value", dataMember, dataSourceNullValue: 0, formattingEnabled: false);
        }

        private Binding GenerateBinding(string propertyName,string dataMember,object dataSourceNullValue,bool formattingEnabled)
        {
            var result = new Binding(propertyName: propertyName, dataSource: DataSource, dataMember: dataMember, formattingEnabled: formattingEnabled, dataSourceUpdateMode: DataSourceUpdateMode.OnPropertyChanged);
            result.DataSourceNullValue = dataSourceNullValue;
            return result;
        }

    }
}
