/*
 * Combines a stuff-type picker, a raste picker, a group picker and an item picker into one
 * selector whose lists cascade. The chosen stuff type decides which item class backs SelectedStuff
 * and which list types the pickers show; raste then loads its groups, and group loads its items.
 * LoadDataSet must run first, because it stores the configuration the raste and group steps need
 * and starts the cascade by calling the handlers directly. The public AllowChange flags make a
 * handler return at once, so code can change a picker without reloading the pickers below it. With
 * ShowAll checked, the raste and group pickers are disabled and the item list loads unfiltered;
 * picking an item then moves raste and group to match it.
 */
using mChapyar.database_classes;
using mChapyar.user_control;
using mChapyar.utils_class;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;
using Telerik.WinControls.UI;

namespace mChapyar.user_control
{
    [DefaultEvent("SelectedKalaChanged")]
    public partial class ucSelectKala : UserControl
    {
        #region " EVENT HANDLER "
        /// <summary>
        /// SelectedKalaChanged is the control's default event. Like the other events here, it is
        /// raised at the end of each cascade step, so subscribers also see changes made by code.
        /// When the step was started by a direct call, the event arguments are null.
        /// </summary>
        public event Telerik.WinControls.UI.Data.PositionChangedEventHandler SelectedKalaChanged;
        public event Telerik.WinControls.UI.Data.PositionChangedEventHandler SelectedRasteChanged;
        public event Telerik.WinControls.UI.Data.PositionChangedEventHandler SelectedGroupChanged;
        public event Telerik.WinControls.UI.Data.PositionChangedEventHandler SelectedStuffTypeChanged;
        public event Telerik.WinControls.UI.StateChangedEventHandler ShowAllChanged;
        #endregion

        public ucSelectKala()
        {
            InitializeComponent();
        }

        #region " PROPERTIES "
        /// <summary>
        /// Maps to the width of the first, absolute-sized table column, which holds the caption
        /// labels. The designer sets it to 50.
        /// </summary>
        public int CaptionWidth
        {
            get { return (int)this.tableLayoutPanel1.ColumnStyles[0].Width; }
            set { this.tableLayoutPanel1.ColumnStyles[0].Width = (float)value; }
        }
        [Browsable(false)]
        public int SelectedStuffID
        {
            // Returns -1 when nothing is selected, so callers get a sentinel instead of null. The
            // value is unboxed, so the picker's values must be int.
            get { return (int)(cmxKala.SelectedValue ?? -1); }
            set { cmxKala.SelectedValue = value; }
        }
        [Browsable(false)]
        public int SelectedRasteID
        {
            get { return (int)(cmxRaste.SelectedValue ?? -1); }
            set { cmxRaste.SelectedValue = value; }
        }
        [Browsable(false)]
        public int SelectedGroupID
        {
            get { return (int)(cmxGroups.SelectedValue ?? -1); }
            set { cmxGroups.SelectedValue = value; }
        }

        public bool ShowSearchKalaButton
        {
            get { return cmxKala.ShowSearchButton; }
            set { cmxKala.ShowSearchButton = value; }
        }

        public bool ShowSearchGroupButton
        {
            get { return cmxGroups.ShowSearchButton; }
            set { cmxGroups.ShowSearchButton = value; }
        }

        public bool ShowSearchRasteButton
        {
            get { return cmxRaste.ShowSearchButton; }
            set { cmxRaste.ShowSearchButton = value; }
        }

        IStoreStuff storeStuff = null;
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IStoreStuff SelectedStuff
        {
            get
            {
                // Returns a fresh EmptyStuffClass in the designer, and also before any stuff type
                // has created the backing object.
                if (this.DesignMode) return new EmptyStuffClass();
                if (storeStuff == null) return new EmptyStuffClass();

                // Reloads the shared instance for the current item on every read and returns that
                // same instance, so earlier references change along with it.
                storeStuff.select(SelectedStuffID);
                return storeStuff;
            }
        }

        [Browsable(false)]
        public bool ShowAll
        {
            get { return chxShowAll.Checked; }
            set { chxShowAll.Checked = value; }
        }

        private bool _showStuffType = false;
        public bool ShowStuffType
        {
            get { return _showStuffType; }
            // Shows or hides the stuff-type label and picker together. The stored flag also
            // decides whether LoadDataSet forces the default type.
            set { _showStuffType = value; cmxStuffType.Visible = lblStuffType.Visible = value; }
        }
        [Browsable(false)]
        public StuffTypeEnum SelectedStuffType
        {
            get { return (StuffTypeEnum)cmxStuffType.SelectedInt; }
            set { cmxStuffType.SelectedInt = (int)value; }
        }
        private StuffTypeEnum _defaultStuffType = StuffTypeEnum.Initiator;
        public StuffTypeEnum DefaultStuffType
        {
            get { return _defaultStuffType; }
            // Also selects the value in the stuff-type picker, so changing the default moves the
            // current selection.
            set { _defaultStuffType = value; SelectedStuffType = value; }
        }

        private ItemListType _cmxStuffType_ListType = ItemListType.StuffType_KalaPaper;
        public ItemListType CMX_StuffType_ListType
        {
            get { return _cmxStuffType_ListType; }
            // Keeps the backing field and the picker's ListType in step. The getter reads only the
            // field.
            set { _cmxStuffType_ListType = value; cmxStuffType.ListType = value; }
        }
        #endregion

        #region " LOAD & UPDATE "
        /// <summary>
        /// Must be called before the raste or group handlers can do anything: without config they
        /// throw, and the error is logged. The stuff-type step and the raste step each run with
        /// their own handler disabled while the data is set, and are then run once directly from
        /// the finally block, so the cascade happens exactly once even if setting values fires
        /// events.
        /// </summary>
        public void LoadDataSet(configurationClass _config)
        {
            try
            {
                config = _config;

                cmxStuffType.LoadDataSet();
                if (!ShowStuffType) cmxStuffType.SelectedInt = (int) DefaultStuffType;
                try
                {
                    AllowChangeStuffType = false;
                    SelectedStuffType = DefaultStuffType;
                }
                finally
                {
                    AllowChangeStuffType = true;
                    // Runs even if selecting the default throws. This rebuilds the item class, the
                    // list types and the item list for the new type.
                    cmxStuffType_SelectedIndexChanged(cmxStuffType, null);
                }

                try
                {
                    AllowChangeRaste = false;
                    cmxRaste.LoadDataSet();
                }
                finally
                {
                    AllowChangeRaste = true;
                    // With AllowChangeRaste restored, this loads the groups of the first selected
                    // raste, which in turn loads their items.
                    cmxRaste_SelectedIndexChanged(cmxRaste, null);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucSelectKala, subErrors.LoadDataSet, ex);
            }
        }


        /// <summary>
        /// These flags make the matching handler return immediately. Callers that clear one must
        /// set it back, or that picker stops cascading.
        /// </summary>
        public bool AllowChangeGroup = true;
        public bool AllowChangeRaste = true;
        public bool AllowChangeStuffType = true;
        public bool AllowChangeKala = true;
        /// <summary>
        /// Each call creates a new backing object. Any stuff type outside the five cases, such as
        /// the Initiator default, leaves both the label text and the previous object unchanged.
        /// </summary>
        public void updateFormByStuffType()
        {
            switch (SelectedStuffType)
            {
                case StuffTypeEnum.Kala:
                    this.lblRefName.Text = "نام کالا:";
                    storeStuff = new kalaClass();
                    break;
                case StuffTypeEnum.Paper:
                    this.lblRefName.Text = "نام کاغذ:";
                    storeStuff = new paperClass();
                    break;
                case StuffTypeEnum.Service:
                    this.lblRefName.Text = "نام خدمت:";
                    storeStuff = new serviceClass();
                    break;
                case StuffTypeEnum.Lithography:
                    this.lblRefName.Text = "لیتوگرافی - زینک:";
                    storeStuff = new LithographyClass();
                    break;
                case StuffTypeEnum.Lithography_print:
                    this.lblRefName.Text = "لیتوگرافی - چاپ:";
                    storeStuff = new LithographyClass();
                    break;
            }
            UpdateListType();
        }

        /// <summary>
        /// Chooses list types from SelectedStuffType and ShowAll. For example, Kala with ShowAll
        /// unchecked gives cmxKala Kala_BasedOn_raste_Group and cmxRaste Raste. Paper uses its own
        /// raste list, Raste_offset_digitall. Types not listed leave cmxKala's list type as it was.
        /// </summary>
        private void UpdateListType()
        {
            try
            {
                this.cmxGroups.ListType = ItemListType.Groups_BasedOn_Raste;
                // Both lithography types list every lithography; the raste list keeps its type.
                switch (SelectedStuffType)
                {
                    case StuffTypeEnum.Kala:
                        if (ShowAll) this.cmxKala.ListType = ItemListType.Kala_All; else this.cmxKala.ListType = ItemListType.Kala_BasedOn_raste_Group;
                        this.cmxRaste.ListType = ItemListType.Raste;
                        break;
                    case StuffTypeEnum.Paper:
                        if (ShowAll) this.cmxKala.ListType = ItemListType.Paper_All; else this.cmxKala.ListType = ItemListType.Paper_BasedOn_raste_Group;
                        this.cmxRaste.ListType = ItemListType.Raste_offset_digitall;
                        break;
                    case StuffTypeEnum.Service:
                        if (ShowAll) this.cmxKala.ListType = ItemListType.Service_All; else this.cmxKala.ListType = ItemListType.Service_Basedon_raste_group;
                        this.cmxRaste.ListType = ItemListType.Raste;
                        break;
                    case StuffTypeEnum.Lithography:
                    case StuffTypeEnum.Lithography_print:
                        this.cmxKala.ListType = ItemListType.Lithography;
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucSelectKala, subErrors.UpdateListType, ex);
                throw ex;
            }
        }
        #endregion

        #region " EVENT "
        public configurationClass config = null;
        /// <summary>
        /// ListType is changed only at runtime, so the designer keeps its serialized list types.
        /// </summary>
        private void ucSelectKala_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            UpdateListType();
        }
        private void cmxRaste_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (!AllowChangeRaste) return;

                if (config == null) throw new Exception("Init Configuration Class. --> config");
                // Returns before any group is loaded when no raste is selected, so the group and
                // item lists keep their old contents.
                if (this.cmxRaste.SelectedValue == null) return;

                this.cmxGroups.LoadDataSet(this.cmxRaste.SelectedValue ?? -1);
                // Picks a configured default group for each known raste id. For example, raste 2
                // selects config.DEFAULT_GROUP_ID_FOR_OFFSET. Any other id selects -1, meaning no
                // group.
                switch ((int)this.cmxRaste.SelectedValue)
                {
                    case 5:
                        this.cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DESIGN;
                        break;
                    case 1:
                        this.cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
                        break;
                    case 0:
                        this.cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                        break;
                    case 3:
                        this.cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LASER;
                        break;
                    case 2:
                        this.cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_OFFSET;
                        break;
                    case 6:
                        this.cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_SAYER;
                        break;
                    default:
                        this.cmxGroups.SelectedValue = -1;
                        break;
                }


                // Runs the group step directly with null arguments, which reloads the items for
                // the chosen group.
                cmxGroups_SelectedIndexChanged(null, null);
                if (SelectedRasteChanged != null) SelectedRasteChanged(this.cmxRaste, e);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucSelectKala, subErrors.cmxRaste_SelectedIndexChanged, ex, true);
            }
        }
        private void cmxGroups_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (!AllowChangeGroup) return;

                if (config == null) throw new Exception("Init Configuration Class. --> config");
                if (this.cmxGroups.SelectedValue == null) return;

                // Filters items by the selected group. This reload replaces whatever item list
                // ShowAll had loaded.
                this.cmxKala.LoadDataSet(this.cmxGroups.SelectedValue ?? -1);

                cmxKala_SelectedIndexChanged(null, null);
                if (SelectedGroupChanged != null) SelectedGroupChanged(this.cmxGroups, e);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucSelectKala, subErrors.cmxGroups_SelectedIndexChanged, ex, true);
            }
        }
        private void cmxKala_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (!AllowChangeKala) return;

                // An id of -1 means no item is selected.
                if ((int)(this.cmxKala.SelectedValue ?? -1) != -1)
                {
                    // Loads the selected item into the backing object, so its RASTE and GROUP_ID
                    // are available below.
                    storeStuff.select(SelectedStuffID);
                    if (chxShowAll.Checked)
                    {
                        // Clearing AllowChangeGroup makes any group step run during this sync
                        // return early, so the unfiltered item list and the current selection
                        // survive.
                        AllowChangeGroup = false;
                        this.cmxRaste.SelectedValue = storeStuff.RASTE;
                        this.cmxGroups.SelectedValue = storeStuff.GROUP_ID;
                        AllowChangeGroup = true;
                    }
                }
                else
                {
                    // With ShowAll checked and no item selected, raste and group are cleared to -1
                    // so they don't show a stale match.
                    if (chxShowAll.Checked)
                    {
                        AllowChangeGroup = false;
                        this.cmxRaste.SelectedValue = -1;
                        this.cmxGroups.SelectedValue = -1;
                        AllowChangeGroup = true;
                    }
                }

                if (SelectedKalaChanged != null) SelectedKalaChanged(this.cmxKala, e);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucSelectKala, subErrors.cmxKala_SelectedIndexChanged, ex, true);
            }
        }

        private void cmxStuffType_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (!AllowChangeStuffType) return;

            // Rebuilds the label and backing object first, so the show-all step that follows loads
            // lists of the new type.
            updateFormByStuffType();

            chxShowAll_ToggleStateChanged(null, null);

            if (this.DesignMode) return;
            // The event is skipped in the designer, but the lists above are still updated there.
            if (SelectedStuffTypeChanged != null) SelectedStuffTypeChanged(sender, e);
        }

        private void chxShowAll_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            try
            {
                // Updates the list types before loading, so cmxKala's ListType matches the new
                // ShowAll state for the load below.
                UpdateListType();
                if (this.DesignMode) return;

                if (this.chxShowAll.Checked)
                {
                    this.cmxRaste.Enabled = this.cmxGroups.Enabled = false;
                    TaskScheduler uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();
                    // Loads the item list with no raste or group filter.
                    cmxKala.LoadDataSet();
                    if (ShowAllChanged != null) ShowAllChanged(chxShowAll, args);
                }
                else
                {
                    this.cmxRaste.Enabled = this.cmxGroups.Enabled = true;
                    // Restarts the filtered cascade from the current raste, which reloads its
                    // groups and their items.
                    cmxRaste_SelectedIndexChanged(null, null);
                    if (ShowAllChanged != null) ShowAllChanged(chxShowAll, args);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucSelectKala, subErrors.chxShowAll_ToggleStateChanged, ex, true);
            }
        }
        #endregion
    }
}
