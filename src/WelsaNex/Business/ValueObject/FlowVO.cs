/*
 * Holds one flow with its list of process steps, loads it from a DataRow and raises
 * PropertyChanged for bound UI on each notifying setter, which also sets IsChange. Constructors
 * chain from the empty one, which runs InitDefaults, to one that replaces BO, to one that loads a
 * row through InitializeVariables. Loading with details asks ProcessBusBase for the flow's steps
 * by Id, choosing a per-user query from the global user's access group. Clone makes a shallow
 * copy, and Dispose clears the image bytes, disposes each step and then BO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelsaNex.DataAccess;
using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;
using PriorityHandler;

namespace WelsaNex.Business.ValueObject {
    /// <summary>
    /// Process steps are loaded with the flow by default, and Dispose also disposes those steps and
    /// the business object.
    /// </summary>
    public class FlowVO :ValueObjectBase, IDisposable, INotifyPropertyChanged, ICloneable, IPriorityItem {

        #region Variables
        /// <summary>
        /// The -1 here never survives construction, since every constructor runs InitDefaults,
        /// which sets Id to 0.
        /// </summary>
        private int id = -1;
        private string name = string.Empty;
        private string description = string.Empty;
        private int priority = 0;
        private bool canDelete = false;
        private bool isDelete = false;
        private string color = string.Empty;
        private DateTime entryDate;
        private DateTime modifyDate;
        /// <summary>
        /// Starts empty and is replaced, not filled, by InitializeVariables; Dispose leaves it
        /// null.
        /// </summary>
        private List<ProcessVOBase> processVOList = new List<ProcessVOBase>();
        private FlowBus bO = new FlowBus();
        private bool isFavorite;
        private int flowimageid;
        #endregion

        #region Ctor
        public FlowVO() {
            InitDefaults();
        }
        /// <summary>
        /// The BO setter notifies, so an object built with a business object already has IsChange
        /// set.
        /// </summary>
        public FlowVO(FlowBus _bo) : this() {
            BO = _bo;
        }

        public FlowVO(FlowBus _bo, DataRow _dr) : this(_bo) {
            // The row is loaded with details, since initDetails defaults to true here.
            this.InitializeVariables(_dr);
        }
        #endregion
        #region Event RealTime Changes
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            IsChange = true;

            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// The copy is shallow, so it shares ProcessVOList, BO and ImageBytes; disposing either one
        /// disposes the steps of the other as well.
        /// </summary>
        public object Clone() {
            // MemberwiseClone also copies the delegate behind PropertyChanged, so the copy's
            // changes reach the original's subscribers.
            return this.MemberwiseClone() as FlowVO;
            
        }
        
        
        /// <summary>
        /// With initDetails the process steps are queried from the database, filtered by the
        /// current user when the access group's send type is UserSpecefic.
        /// </summary>
        public void InitializeVariables(DataRow _dr, bool initDetails = true) {
            // Id is read first because the step query below uses it.
            this.Id = (int)ReturnValue(_dr, Id.GetType(), FlowEnum.id.ToString());
            this.Name = (string)ReturnValue(_dr, Name.GetType(), FlowEnum.name.ToString());
            this.Description = (string)ReturnValue(_dr, Description.GetType(), FlowEnum.description.ToString());
            this.Priority = (int)ReturnValue(_dr, Priority.GetType(), FlowEnum.priority.ToString());
            this.CanDelete = (bool)ReturnValue(_dr, CanDelete.GetType(), FlowEnum.canDelete.ToString());
            this.IsDelete = (bool)ReturnValue(_dr, IsDelete.GetType(), FlowEnum.isDelete.ToString());
            this.Color = (string)ReturnValue(_dr, Color.GetType(), FlowEnum.color.ToString());
            this.ModifyDate = (DateTime)ReturnValue(_dr, ModifyDate.GetType(), FlowEnum.modifyDate.ToString());
            this.EntryDate = (DateTime)ReturnValue(_dr, EntryDate.GetType(), FlowEnum.entryDate.ToString());
            // This writes the field directly, so IsFavorite raises no notification and IsChange is
            // not set by this column.
            this.isFavorite = (bool)ReturnValue(_dr, this.isFavorite.GetType(), FlowEnum.isFavorite.ToString());
            // The setter of the lowercase-named property is used, which also raises a
            // notification.
            this.flowImageID = (int)ReturnValue(_dr, this.flowImageID.GetType(), FlowEnum.flowImageId.ToString());
            

            if (initDetails) {
                ProcessBusBase bp = new ProcessBusBase();
                // This dereferences the global user and its access group, so both must be set
                // before a load with details; passing initDetails as false skips the check.
                if (BELNOREL.ChapyarBT.mainDataBase.GlobalUser.ACCESS_GROUP.SEND_ORDER_PROCESS_TYPE == BELNOREL.ChapyarBT.BUS.SendOrderProcessTypeEnum.UserSpecefic) {
                    // The arguments -1 and 0 are passed on to the query as given.
                    this.ProcessVOList = bp.GetProcess_Permitted_By(this.Id, -1, 0, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID);
                } else {
                    // Any other send type loads the flow's steps without a user argument.
                    this.ProcessVOList = bp.GetProcessBy(this.Id, -1, 0);
                }
            }
        }


        public override void InitDefaults() {
            // Each assignment below except the last goes through a notifying setter, so IsChange
            // is true when this method returns.
            base.InitDefaults();
            Id = 0;
            Name = string.Empty;
            Description = string.Empty;
            Priority = 0;
            CanDelete = false;
            IsDelete = false;
            Color = string.Empty;
            ModifyDate = new DateTime();
            EntryDate = new DateTime();
            // flowImageID and ProcessVOList are not reset here.
            this.isFavorite = false;
        }



        #region IDisposable Members

        /// <summary>
        /// This Disposed For 
        /// 1. :BO
        /// 2. PictureHandling (StoreImage)
        /// 3. Process. =&gt; ProcessVOList
        /// </summary>
        public void Dispose() {
            // Disposes every step before clearing and nulling the list; after this, reading
            // ProcessVOList returns null.
            this.ImageBytes = null;
            // The Count check only skips the loop and Clear for an empty list; a null list goes
            // straight to the null assignment.
            if (this.ProcessVOList!=null &&this.ProcessVOList.Count>0) {
                foreach (var item in this.ProcessVOList) {
                    item.Dispose();
                }
                this.ProcessVOList.Clear();
            }
            // Assigning through the setter raises a notification and sets IsChange; a second
            // Dispose then finds null, skips the loop and calls BO.Dispose again.
            this.ProcessVOList = null;
            // BO is disposed last and not set to null, so it stays reachable afterwards.
            this.BO.Dispose();
        }
        #endregion



        #endregion



        #region Properties
        public string Name {
            get { return name; }
            set {
                name = value;
                NotifyPropertyChanged();
            }
        }
        public string Description {
            get { return description; }
            set {
                description = value;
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
        public bool CanDelete {
            get { return canDelete; }
            set {
                canDelete = value;
                NotifyPropertyChanged();
            }
        }
        public bool IsDelete {
            get { return isDelete; }
            set {
                isDelete = value;
                NotifyPropertyChanged();
            }
        }
        public string Color {
            get { return color; }
            set {
                color = value;
                NotifyPropertyChanged();
            }
        }
        public System.Drawing.Color RealColor {
            get {
                // FromHtml on an empty Color gives Color.Empty; other text it cannot parse throws.
                return System.Drawing.ColorTranslator.FromHtml(this.Color);
            }
        }
        public DateTime EntryDate {
            get { return entryDate; }
            set {
                entryDate = value;
                NotifyPropertyChanged();
            }
        }
        public DateTime ModifyDate {
            get { return modifyDate; }
            set {
                modifyDate = value;
                NotifyPropertyChanged();
            }
        }



        public bool IsFavorite {
            get { return isFavorite; }
            set { isFavorite = value; NotifyPropertyChanged(); }
        }

        public int flowImageID {
            get { return flowimageid; }
            set { flowimageid = value; NotifyPropertyChanged(); }
        }

        public int Id {
            get { return id; }
            set { id = value; NotifyPropertyChanged(); }
        }


        public FlowBus BO {
            get { return bO; }
            set { bO = value; NotifyPropertyChanged(); }
        }
        /// <summary>
        /// The setter raises a notification only when the list is replaced; adding or removing
        /// steps in it raises none.
        /// </summary>
        public List<ProcessVOBase> ProcessVOList {
            get { return processVOList; }
            set {
                processVOList = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Returns Id, so a new object reports 0 rather than the field's initial -1.
        /// </summary>
        public override int PrimaryKey {
            get { return Id; }
        }
        /// <summary>
        /// Plain auto-property with no notification; only Dispose clears it in this class.
        /// </summary>
        public byte[] ImageBytes { get; set; }
        #endregion
    }
}
