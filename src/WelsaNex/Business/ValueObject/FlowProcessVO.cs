/*
 * Holds one flow process step, loaded from a DataRow or filled with defaults, and reports each
 * change through PropertyChanged for bound UI. Constructors chain from the empty one, which runs
 * InitDefaults, to the one taking a business object, which replaces Business, to the one taking a
 * row, which calls InitializeVariables last. Every notifying setter goes through
 * NotifyPropertyChanged, which sets the shared IsChange flag before raising the event. Setting Id
 * to a positive value also sets IsSelected, so a step loaded from a saved row comes out selected.
 * Dispose passes on to the current Business object.
 */
using System;
using System.Data;
using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;
using WelsaNex.DataAccess;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelsaNex.Business.ValueObject {
    /// <summary>
    ///    this class be based on the [dbo].[FlowProcess]
    /// </summary>
    public class FlowProcessVO : ValueObjectBase, INotifyPropertyChanged, IDisposable {
        #region Variables
        private int id;
        private int flowID;
        private int processID;
        private string processName = string.Empty;
        private bool sendAlert = false;
        private int allowedDelyed = 0;
        /// <summary>
        /// Created with the object; the constructor taking a business object replaces it through
        /// the Business setter, and Dispose disposes whichever one is held then.
        /// </summary>
        private FlowProcessBO bus = new FlowProcessBO();
        private bool allowEditOrderItem = false;
        /// <summary>
        /// Set only by the Id setter or by outside code; InitDefaults and InitializeVariables never
        /// assign it directly.
        /// </summary>
        private bool isSelected = false;
        private int priority = 0;
        private bool doneState = false;
        private int flowProcessPriority = 0;
        private string color = string.Empty;
        #endregion
        #region Ctor

        /// <summary>
        /// Row loading and defaults both clear IsChange at the end, but setting Business in the
        /// overload raises it again.
        /// </summary>
        public FlowProcessVO() {
            InitDefaults();
        }

        public FlowProcessVO(FlowProcessBO _bo)
            : this() {
            this.Business = _bo;
        }

        public FlowProcessVO(FlowProcessBO _bo, DataRow _dr)
            : this(_bo) {
            InitializeVariables(_dr);
        }
        #endregion
        #region Event RealTime Changes
        /// <summary>
        /// The attribute targets the compiler-made delegate field behind the event, so subscribers
        /// are left out when the object is serialized.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling setter's name, for example "Priority" from the
        /// Priority setter, so no property passes a string of its own.
        /// </summary>
        void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            // Set before the event is raised, so a handler already sees the object as changed.
            IsChange = true;

            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region METHODS

        public void InitializeVariables(DataRow _dr) {
            // -1 is passed as an extra argument to ReturnValue for Id; the other columns pass
            // none.
            this.Id = (int)ReturnValue(_dr, Id.GetType(), FlowProcessEnum.id.ToString(), -1);
            // The current value of each property only supplies its type through GetType;
            // ProcessName and Color start as empty strings, so on a fresh object their instances
            // exist for that call.
            this.FlowID = (int)ReturnValue(_dr, FlowID.GetType(), FlowProcessEnum.flowID.ToString());
            this.AllowedDelyed = (int)ReturnValue(_dr, AllowedDelyed.GetType(), FlowProcessEnum.AllowedDelay.ToString());
            this.ProcessName = (string)ReturnValue(_dr, ProcessName.GetType(), FlowProcessEnum.ProcessName.ToString());
            this.ProcessID = (int)ReturnValue(_dr, ProcessID.GetType(), FlowProcessEnum.processID.ToString());
            this.Priority = (int)ReturnValue(_dr, Priority.GetType(), FlowProcessEnum.Priority.ToString());
            this.FlowProcessPriority = (int)ReturnValue(_dr, FlowProcessPriority.GetType(), FlowProcessEnum.FlowProcessPriority.ToString());
            this.SendAlert = (bool)ReturnValue(_dr, SendAlert.GetType(), FlowProcessEnum.SendAlert.ToString());
            this.DoneState = (bool)ReturnValue(_dr, DoneState.GetType(), FlowProcessEnum.DoneState.ToString());
            this.AllowEditOrderItem = (bool)ReturnValue(_dr, AllowEditOrderItem.GetType(), FlowProcessEnum.AllowEditOrderItem.ToString());
            this.Color = (string)ReturnValue(_dr, Color.GetType(), FlowProcessEnum.color.ToString());
            // Every setter above marked the object changed, so the flag is cleared only after all
            // values are loaded.
            IsChange = false;
        }



        /// <summary>
        /// AllowedDelyed and Color are not reset here; they keep their field values, 0 and empty.
        /// </summary>
        public override void InitDefaults() {
            // The base defaults run first, and the assignments below go through the notifying
            // setters, each of which sets IsChange.
            base.InitDefaults();
            Id = 0;
            FlowID = 0;
            ProcessID = 0;
            Priority = 0;
            ProcessName = string.Empty;
            SendAlert = false;
            DoneState = false;
            AllowEditOrderItem = false;
            IsChange = false;
            FlowProcessPriority = 0;

        }



        #region IDisposable Members

        /// <summary>
        /// Business is not checked for null, so a null passed to the constructor makes this call
        /// throw.
        /// </summary>
        public void Dispose() {
            this.Business.Dispose();

        }
        #endregion





        #endregion

        #region Properties
        public int Id {
            get { return id; }
            set {
                // Any positive id marks the step as selected; a zero or negative id leaves
                // IsSelected as it was and never clears it.
                id = value;
                NotifyPropertyChanged();
                if (value > 0) {
                    this.IsSelected = true;
                }
            }
        }
        public int FlowID {
            get { return flowID; }
            set {
                flowID = value;
                NotifyPropertyChanged();
            }
        }
        public int ProcessID {
            get { return processID; }
            set {
                processID = value;
                NotifyPropertyChanged();
            }
        }
        public int Priority {
            get { return priority; }
            set {
                priority = value;
                NotifyPropertyChanged();
            }
        }
        public int FlowProcessPriority {
            get { return flowProcessPriority; }
            set {
                flowProcessPriority = value;
                NotifyPropertyChanged();
            }
        }
        public bool DoneState {
            get { return doneState; }
            set {
                doneState = value;
                NotifyPropertyChanged();
            }
        }


        public bool SendAlert {
            get { return sendAlert; }
            set {
                sendAlert = value;
                NotifyPropertyChanged();
            }
        }
        public int AllowedDelyed {
            get { return allowedDelyed; }
            set {
                allowedDelyed = value;
                NotifyPropertyChanged();
            }
        }

        public FlowProcessBO Business {
            get { return bus; }
            set {
                bus = value;
                NotifyPropertyChanged();
            }
        }


        public bool AllowEditOrderItem {
            get { return allowEditOrderItem; }
            set {
                allowEditOrderItem = value;
                NotifyPropertyChanged();
            }
        }

        public bool IsSelected {
            get { return isSelected; }
            // Raises a notification too, so the automatic selection from Id also sets IsChange and
            // informs bound controls.
            set { isSelected = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// ProcessName does not raise a notification, so UI bindings do not refresh when it
        /// changes.
        /// </summary>
        public string ProcessName {
            get { return processName; }
            set { processName = value; }
        }

        public string Color {
            get { return color; }
            set { color = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// Returns Id, which is 0 after InitDefaults until a row with an id is loaded.
        /// </summary>
        public override int PrimaryKey {
            get { return Id; }
        }
        #endregion
    }
}
