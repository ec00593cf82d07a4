/*
 * Holds the settings of a related-file entry, loaded from a DataRow or copied from another
 * instance, with a StuffRelatedFilesBus alongside. The settings are reference id and type, title,
 * size limit, accepted extensions, description and whether the entry is required. Constructors
 * chain from defaults to bus to row. Among the setters only BO raises PropertyChanged and sets the
 * inherited IsChange flag. Id is the primary key.
 */
using System;
using System.ComponentModel;
using System.Data;
using WelsaNex.Business.BusinessObject;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Runtime.CompilerServices;

namespace WelsaNex.Business.ValueObject {
    [Serializable()]
    public class StuffRelatedFilesVO : WelsaNex.ValueObject.ValueObjectBase, IDisposable, INotifyPropertyChanged {
        #region Variables

        /// <summary>
        /// Every constructor runs InitDefaults, which overwrites these initial values, so a new
        /// instance starts with 0s, empty strings and RefType SourceStuff instead of -1 and
        /// StuffFile.
        /// </summary>
        private int id = -1;
        private int refID = -1;
        private refTypeEnum refType = refTypeEnum.StuffFile;
        private string title = "";
        private int maxSize = -1;
        private string acceptedExtensions = "";
        private string description = "";
        /// <summary>
        /// InitDefaults never touches this field, so it starts false and keeps any earlier value
        /// when defaults are reapplied.
        /// </summary>
        private bool isRequired;
        private StuffRelatedFilesBus bO = new StuffRelatedFilesBus();
        #endregion

        #region Ctor
        public StuffRelatedFilesVO() {
            InitDefaults();
        }
        /// <summary>
        /// Assigning BO notifies, so IsChange is true after this constructor.
        /// </summary>
        public StuffRelatedFilesVO(StuffRelatedFilesBus _bo) : this() {
            BO = _bo;
        }

        public StuffRelatedFilesVO(StuffRelatedFilesBus _bo, DataRow _dr) : this(_bo) {
            this.InitializeVariables(_dr);
        }
        #endregion

        #region Event RealTime Changes
        /// <summary>
        /// NonSerialized on the backing field keeps subscribers out of the serialized graph.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
            IsChange = true;

            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region Properties
        public StuffRelatedFilesBus BO {
            get { return bO; }
            set {
                bO = value;
                NotifyPropertyChanged();
            }
        }

        public int RefID {
            get { return refID; }
            set { refID = value; }
        }
        public refTypeEnum RefType {
            get { return refType; }
            set { refType = value; }
        }
        public string Title {
            get { return title; }
            set { title = value; }
        }
        public int MaxSize {
            get { return maxSize; }
            set { maxSize = value; }
        }
        public string AcceptedExtensions {
            get { return acceptedExtensions; }
            set { acceptedExtensions = value; }
        }
        public int Id {
            get { return id; }
            set { id = value; }
        }
        public string Description {
            get { return description; }
            set { description = value; }
        }
        public bool IsRequired {
            get {
                return isRequired;
            }

            set {
                this.isRequired = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads each column by its StuffRelatedFilesEnum member name. refType and maxSize are
        /// written to their fields directly, which has the same effect because those setters only
        /// store the value. isRequired.GetType() is typeof(bool) whatever the current value is.
        /// </summary>
        public void InitializeVariables(DataRow _dr, bool initDetails = true) {
            this.Id = (int)ReturnValue(_dr, Id.GetType(), StuffRelatedFilesEnum.id.ToString());
            this.IsRequired = (bool)ReturnValue(_dr, this.isRequired.GetType(), StuffRelatedFilesEnum.isRequired.ToString());
            this.RefID = (int)ReturnValue(_dr, RefID.GetType(), StuffRelatedFilesEnum.refID.ToString());
            this.refType = (refTypeEnum)ReturnValue(_dr, this.refType.GetType(), StuffRelatedFilesEnum.refType.ToString());
            this.Title = (string)ReturnValue(_dr, Title.GetType(), StuffRelatedFilesEnum.title.ToString());
            this.AcceptedExtensions = (string)ReturnValue(_dr, AcceptedExtensions.GetType(), StuffRelatedFilesEnum.acceptedExtensions.ToString());
            this.Description = (string)ReturnValue(_dr, Description.GetType(), StuffRelatedFilesEnum.description.ToString());
            this.maxSize = (int)ReturnValue(_dr, this.maxSize.GetType(), StuffRelatedFilesEnum.maxSize.ToString());

            if (initDetails) {

            }


        }
        public override void InitDefaults() {
            base.InitDefaults();
            Id = 0;
            RefID = 0;
            RefType = refTypeEnum.SourceStuff;
            Title = "";
            MaxSize = 0;
            AcceptedExtensions = "";
            Description = "";
        }




        /// <summary>
        /// Copies the eight data values from tempC into this instance and keeps this object's own
        /// BO. With null it resets to defaults instead, and IsRequired stays unchanged because
        /// InitDefaults does not set it.
        /// </summary>
        public void Clone(StuffRelatedFilesVO tempC) {

            if (tempC == null) {
                this.InitDefaults();
                return;
            }
            this.Id = tempC.Id;
            this.RefID = tempC.RefID;
            this.RefType = tempC.RefType;
            this.AcceptedExtensions = tempC.AcceptedExtensions;
            this.description = tempC.description;
            this.maxSize = tempC.maxSize;
            this.title = tempC.title;
            this.isRequired = tempC.isRequired;
        }

        public override int PrimaryKey {
            get { return Id; }
        }

        /// <summary>
        /// Disposes the current bus, which after the bus constructors is the caller's instance.
        /// </summary>
        public void Dispose() {
            this.BO.Dispose();

        }
        #endregion
    }

}
