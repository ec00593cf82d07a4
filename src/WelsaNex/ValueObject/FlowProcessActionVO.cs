/*
 * Represents one row linking a flow, a process and an action, with a Priority value. Each setter
 * stores the value, marks the inherited IsChange flag and raises PropertyChanged.
 * FlowProcessActionMapper targets the FlowProcessAction table and leaves IsChange, PrimaryKey and
 * the business object out of the column list before AutoMap maps the rest by name.
 */
using BELNOREL;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.ValueObject
{
    public class FlowProcessActionVO : ValueObjectBase, INotifyPropertyChanged, IValueObjectNS.IFlowProcessActionVO
    {
        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The flag is raised on every assignment, including one that writes the same value, and it
        /// is set before any handler runs.
        /// </summary>
        void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            IsChange = true;

            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion


        private int id;
        public int Id { get { return id; } set { id = value; NotifyPropertyChanged(); } }

        private int flowId;
        public int FlowId { get { return flowId; } set { flowId = value; NotifyPropertyChanged(); } }

        private int processId;
        public int ProcessId { get { return processId; } set { processId = value; NotifyPropertyChanged(); } }

        private int actionId;
        public int ActionId { get { return actionId; } set { actionId = value; NotifyPropertyChanged(); } }

        private int priority;
        public int Priority { get { return priority; } set { priority = value; NotifyPropertyChanged(); } }

        private ChapyarHelper.IBussinessObject.IFlowProcessActionBus bus;
        /// <summary>
        /// The attached business object is kept out of persistence, but assigning it still marks
        /// the record as changed.
        /// </summary>
        public ChapyarHelper.IBussinessObject.IFlowProcessActionBus BussinessObject { get { return bus; } set { bus = value; NotifyPropertyChanged(); } }


        public override int PrimaryKey
        {
            get { return Id; }
        }


        /// <summary>
        /// Dump is an extension from BELNOREL that produces the text for this record.
        /// </summary>
        public override string ToString()
        {
            return this.Dump();
        }
    }


    public class FlowProcessActionMapper : DapperExtensions.Mapper.ClassMapper<FlowProcessActionVO>
    {
        public FlowProcessActionMapper()
        {
            Table("FlowProcessAction");
            Map(x => x.IsChange).Ignore();
            Map(x => x.PrimaryKey).Ignore();
            Map(x => x.BussinessObject).Ignore();
            AutoMap();
        }
    }

}
