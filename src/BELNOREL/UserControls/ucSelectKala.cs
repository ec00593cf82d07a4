/*
 * Wraps four cascading drop-downs (stuff type, raste, group and kala) into one picker whose
 * selections filter each other. LoadDataSet must run first: it stores the configuration, selects
 * the default stuff type, loads the raste list, then starts the cascade by hand. Each handler
 * reloads the next list and calls the next handler directly: raste reloads groups and picks a
 * default group from config, group reloads the kala list by group and raste, and kala loads the
 * chosen record into the shared storeStuff. The Allow* flags break the chain while lists are
 * filled, and the show-all check box swaps the filtered kala list for an unfiltered one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using Rastes = BELNOREL.ChapyarBT.Utils.rasteEnum;
using Telerik.WinControls.UI.Data;
using BELNOREL.ExceptionHandling;
using System.Threading.Tasks;
using Telerik.WinControls.UI;
using System.ComponentModel;
using System.Drawing;
namespace BELNOREL.UserControls
{
    [DefaultEvent("SelectedKalaChanged")]
    public partial class ucSelectKala : UserControl
    {
        /// <summary>
        /// Reads and writes the width of the first layout column, the one that holds the caption
        /// labels.
        /// </summary>
        public int CaptionWidth { get { return (int)this.tableLayoutPanel1.ColumnStyles[0].Width; } set { this.tableLayoutPanel1.ColumnStyles[0].Width = value; } }
        #region Selected items values
        [Browsable(false)]
        public int SelectedStuffID
        {
            get
            {
                // An empty selection gives null, so the getter returns -1 instead; -1 is the same
                // "nothing chosen" value the handlers below test for and assign.
                return (int?)cmxKala.SelectedValue ?? -1;
            }
            set
            {
                this.cmxKala.SelectedValue = value;
            }
        }

        [Browsable(false)]
        public int SelectedRasteID
        {
            get
            {
                return (int?)cmxRaste.SelectedValue ?? -1;
            }
            set
            {
                this.cmxRaste.SelectedValue = value;
            }
        }

        [Browsable(false)]
        public int SelectedGroupID
        {
            get
            {
                return (int?)cmxGroups.SelectedValue ?? -1;
            }
            set
            {
                this.cmxGroups.SelectedValue = value;
            }
        }

        public bool ShowSearchKalaButton
        {
            get
            {
                return cmxKala.ShowSearchButton;
            }
            set
            {
                cmxKala.ShowSearchButton = value;
            }
        }
        public bool ShowSearchGroupButton
        {
            get
            {
                return cmxGroups.ShowSearchButton;
            }
            set
            {
                cmxGroups.ShowSearchButton = value;
            }
        }
        public bool ShowSearchRasteButton
        { 
            get
            {
                return cmxRaste.ShowSearchButton;
            }
            set
            {
                cmxRaste.ShowSearchButton = value;
            }
        }

        /// <summary>
        /// Each read reloads storeStuff by the selected ID and returns that same instance. A
        /// reference taken earlier therefore reflects whatever is selected at the latest read.
        /// EmptyStuffClass is returned in design mode, or while no stuff type has created
        /// storeStuff.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IStoreStuff SelectedStuff
        {
            get
            {
                if (this.DesignMode)
                    return new EmptyStuffClass();
                else if (storeStuff == null)
                    return new EmptyStuffClass();
                else
                {
                    storeStuff.select(SelectedStuffID, true, false);
                    return storeStuff;
                }
            }
        }

        [Browsable(false)]
        public bool ShowAll
        {
            get
            {
                return chxShowAll.Checked;
            }
            set
            {
                chxShowAll.Checked = value;
            }
        }

        /// <summary>
        /// The stuff-type row starts hidden. While it is hidden, LoadDataSet forces the list to
        /// DefaultStuffType, because the user has no way to pick one.
        /// </summary>
        public bool ShowStuffType 
        { 
            get
            {
                return _showStuffType;
            }
            set
            {
                _showStuffType = value;
                cmxStuffType.Visible = lblStuffType.Visible = value;
            }
        }

        [Browsable(false)]
        public StuffTypeEnum SelectedStuffType
        {
            get
            {
                // Casts the list's integer straight to the enum. No check is made that the value
                // is a defined member.
                return (StuffTypeEnum)cmxStuffType.SelectedInt;
            }
            set
            {
                cmxStuffType.SelectedInt = (int)value;
            }
        }

        private StuffTypeEnum _defaultStuffType = StuffTypeEnum.نامشخص;
        public StuffTypeEnum DefaultStuffType
        {
            get
            {
                return _defaultStuffType;
            }
            set
            {
                _defaultStuffType = value;
                // Setting the default also selects it. Outside LoadDataSet, where
                // AllowChangeStuffType stays true, this can run the stuff-type cascade as well.
                SelectedStuffType = value;
            }
        }

        private ItemListType _cmxStuffType_ListType = ItemListType.StuffType_KalaPaper;
        public ItemListType CMX_StuffType_ListType
        {
            get
            {
                return _cmxStuffType_ListType;
            }
            set
            {
                _cmxStuffType_ListType = value;
                // Kept in a field as well, so the getter returns the last assigned value without
                // reading it back from the combo.
                cmxStuffType.ListType = value;
            }
        }
        #endregion

        #region Selected index changed event
        /// <summary>
        /// Handlers receive the inner combo as sender, not this control. The args are null whenever
        /// the cascade was started from code rather than by the user.
        /// </summary>
        public event PositionChangedEventHandler SelectedKalaChanged;
        public event PositionChangedEventHandler SelectedRasteChanged;
        public event PositionChangedEventHandler SelectedGroupChanged;
        public event PositionChangedEventHandler SelectedStuffTypeChanged;
        public event StateChangedEventHandler ShowAllChanged;
        #endregion

        #region Propereties
        /// <summary>
        /// Created only by updateFormByStuffType and replaced on each stuff-type change. It stays
        /// null until a type covered by that switch is selected.
        /// </summary>
        IStoreStuff storeStuff = null;
        #endregion

        bool _showStuffType=false;
        /// <summary>
        /// Public so callers can suppress a step of the cascade while they set several selections;
        /// each handler returns at once when its flag is false.
        /// </summary>
        public bool AllowChangeGroup = true;
        public bool AllowChangeRaste = true;
        public bool AllowChangeStuffType = true;
        public bool AllowChangeKala = true;

        /// <summary>
        /// Must be assigned, normally through LoadDataSet, before the raste or group handler runs.
        /// Otherwise they throw and only log the error.
        /// </summary>
        public configurationClass config = null;


        public ucSelectKala()
        {
            InitializeComponent();
        }

        public void LoadDataSet(configurationClass _config)
        {
            try
            {
                // Stored before any list is loaded, since the handlers triggered below check it.
                config = _config;

                cmxStuffType.LoadDataSet(null, null);
                if (!ShowStuffType)
                    cmxStuffType.SelectedInt = (int)DefaultStuffType;                
                try
                {
                    // The handler is muted while the default is selected, and then called exactly
                    // once in finally. The cascade therefore runs once, even if the selection
                    // raised no change or raised several.
                    AllowChangeStuffType = false;
                    SelectedStuffType = DefaultStuffType;
                }
                finally
                {
                    AllowChangeStuffType = true;
                    cmxStuffType_SelectedIndexChanged(cmxStuffType, null);
                }

                try
                {
                    AllowChangeRaste = false;
                    // Filling the raste list may move its selection. The flag stops each such
                    // change from reloading groups, and the single explicit call afterwards
                    // rebuilds groups and kala from the final raste.
                    cmxRaste.LoadDataSet(null, null);
                }
                finally
                {
                    AllowChangeRaste = true;
                    cmxRaste_SelectedIndexChanged(cmxRaste, null);
                }
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ucSelectedKala, subErrors.LoadDataSet_UC_SelectKala, error);
            }
        }

        /// <summary>
        /// Lithography types set storeStuff and the label, and list every lithography; the
        /// category list keeps its previous type.
        /// </summary>
        public void updateFormByStuffType()
        {
            switch (SelectedStuffType)
            {
                case StuffTypeEnum.کالا:
                    lblRefName.Text = "نام کالا:";
                    storeStuff = new kalaClass();
                    break;
                case StuffTypeEnum.کاغذ:
                    lblRefName.Text = "نام کاغذ:";
                    storeStuff = new paperClass();
                    break;
                case StuffTypeEnum.خدمت:
                    lblRefName.Text = "نام خدمت:";
                    storeStuff = new serviceClass();
                    break;
                case StuffTypeEnum.لیتوگرافی_زینک:
                    lblRefName.Text = "لیتوگرافی - زینک:";
                    storeStuff = new LithographyClass();
                    break;
                case StuffTypeEnum.لیتوگرافی_چاپ:
                    lblRefName.Text = "لیتوگرافی - چاپ:";
                    storeStuff = new LithographyClass();
                    break;
            }
            // Without this, the kala and raste lists would keep the list types of the previous
            // stuff type.
            UpdateListType();
        }

        private void UpdateListType()
        {
            try
            {
                // The group list is reset to its raste-based type on every call, whichever stuff
                // type is active.
                cmxGroups.ListType = ItemListType.Groups_BasedOn_Raste;
                switch (SelectedStuffType)
                {
                    case StuffTypeEnum.کالا:
                        // With show-all on, the unfiltered kala list is used; otherwise the list
                        // is filtered by the current raste and group. The paper and service cases
                        // below follow the same pattern.
                        if (ShowAll)
                            cmxKala.ListType = ItemListType.Kala_All;
                        else
                            cmxKala.ListType = ItemListType.Kala_BasedOn_raste_Group;
                        cmxRaste.ListType = ItemListType.Raste;

                        break;
                    case StuffTypeEnum.کاغذ:
                        if (ShowAll)
                            cmxKala.ListType = ItemListType.Paper_All;
                        else
                            cmxKala.ListType = ItemListType.Paper_BasedOn_raste_Group;
                        // Paper uses its own raste list type, while kala and service use the plain
                        // raste list.
                        cmxRaste.ListType = ItemListType.Raste_offset_digitall;
                       
                        break;
                    case StuffTypeEnum.خدمت:
                         if (ShowAll)
                            cmxKala.ListType = ItemListType.Service_All;
                        else
                            cmxKala.ListType = ItemListType.Service_Basedon_raste_group; 
                        cmxRaste.ListType = ItemListType.Raste;
                        break;
                    case StuffTypeEnum.لیتوگرافی_زینک:
                    case StuffTypeEnum.لیتوگرافی_چاپ:
                        cmxKala.ListType = ItemListType.Lithography;
                        break;



                }
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ucSelectedKala, subErrors.UpdateListType_UC_SelectKala, error);
                // Logged here and then rethrown, so the caller's handler catches and logs it a
                // second time.
                throw error;
            }
        }

        private void ucSelectKala_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // Sets the list types from the current stuff type, before the first data load.
            UpdateListType();

            // Keeps the kala row at least as tall as the raste combo, with 20 pixels as the lower
            // bound.
            this.cmxKala.MinimumSize = new System.Drawing.Size(0, Math.Max(cmxRaste.Height, 20));
            var cmb = this.cmxKala.cmxData;
            if (cmb != null)
            {
                cmb.AutoCompleteMode = AutoCompleteMode.Suggest;
                if (cmb.DropDownListElement?.AutoCompleteSuggest != null)
                    cmb.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            }
        }

        private void cmxRaste_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            try
            {
                if (!AllowChangeRaste)
                    return;
                if (config == null)
                    throw new Exception("Init Configuration Class. --> config");
                // Also covers calls made before the raste list has a selection, as happens when
                // show-all is turned off early in LoadDataSet.
                if (cmxRaste.SelectedValue == null)
                    return;

                // The group list is reloaded for the chosen raste before a default group is picked
                // from it.
                cmxGroups.LoadDataSet((int?)cmxRaste.SelectedValue ?? -1, null);
                // Each known raste maps to a default group ID from config. For example, Offset
                // selects config.DEFAULT_GROUP_ID_FOR_OFFSET, and any raste not listed selects -1,
                // meaning no group.
                switch ((int)cmxRaste.SelectedValue)
                {
                    case (int)Rastes.design:
                        cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DESIGN;
                        break;
                    case (int)Rastes.digital:
                        cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
                        break;
                    case (int)Rastes.largeFormat:
                        cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                        break;
                    case (int)Rastes.laser:
                        cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LASER;
                        break;
                    case (int)Rastes.Offset:
                        cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_OFFSET;
                        break;
                    case (int)Rastes.sayer:
                        cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_SAYER;
                        break;

                    default:
                        cmxGroups.SelectedValue = -1;
                        break;
                }
                // Called explicitly, so the kala list is rebuilt for the new group even when
                // assigning SelectedValue above raised no change.
                cmxGroups_SelectedIndexChanged(null, null);
                if (SelectedRasteChanged != null)
                    SelectedRasteChanged(cmxRaste, e);
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ucSelectedKala, subErrors.cmxRaste_SelectedIndexChanged_UC_SelectKala, error);
            }
        }
        private void cmxGroups_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            try
            {
                if (!AllowChangeGroup)
                    return;
                if (config == null)
                    throw new Exception("Init Configuration Class. --> config");
                if (cmxGroups.SelectedValue == null)
                    return;

                // Filtered by both group and raste. A missing value on either side is passed as
                // -1.
                cmxKala.LoadDataSet((int?)cmxGroups.SelectedValue ?? -1, (int?)cmxRaste.SelectedValue ?? -1);
                // Runs the kala step so storeStuff and listeners follow the rebuilt list.
                // SelectedKalaChanged therefore fires before SelectedGroupChanged and
                // SelectedRasteChanged.
                cmxKala_SelectedIndexChanged(null, null);
                if (SelectedGroupChanged != null)
                    SelectedGroupChanged(cmxGroups, e);
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ucSelectedKala, subErrors.cmxGroups_SelectedIndexChanged_UC_SelectKala, error);
            }
        }

        private void cmxKala_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            try
            {
                if (!AllowChangeKala)
                    return;

                #region Check SelectedItem
                // Assumes storeStuff was created by a stuff-type selection. The raste and group
                // handlers do not check it.
                if (((int?)cmxKala.SelectedValue ?? -1) != -1)
                {
                    storeStuff.select(SelectedStuffID, true, false); 
                    // In show-all mode, the raste and group combos are moved to match the chosen
                    // item. AllowChangeGroup is false meanwhile, so the group handler returns
                    // early instead of reloading the kala list that is being browsed.
                    if (chxShowAll.Checked)
                    {
                        AllowChangeGroup = false;
                        cmxRaste.SelectedValue = storeStuff.RASTE;
                        cmxGroups.SelectedValue = storeStuff.GROUP_ID;
                        AllowChangeGroup = true;
                    }
                }
                else
                {
                    // With no item chosen in show-all mode, the raste and group combos are cleared
                    // to -1.
                    if (chxShowAll.Checked)
                    {
                        AllowChangeGroup = false;
                        cmxRaste.SelectedValue = -1;
                        cmxGroups.SelectedValue = -1;
                        AllowChangeGroup = true;
                    }
                }
                #endregion

                if (SelectedKalaChanged != null)
                    SelectedKalaChanged(cmxKala, e);

            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ucSelectedKala, subErrors.cmxKala_SelectedIndexChanged_UC_SelectKala, error);
            }
        }

        private void cmxStuffType_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (!AllowChangeStuffType)
                return;
            // The order matters here: storeStuff and the list types are set first, and the
            // show-all step then reloads the kala list using those list types.
            updateFormByStuffType();            
            chxShowAll_ToggleStateChanged(null, null);

            if (DesignMode)
                return;

            SelectedStuffTypeChanged?.Invoke(sender, e);
        }

        private void chxShowAll_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            try
            {
                // Runs even in design mode, so the combos carry the right list types in the
                // designer.
                UpdateListType();

                if (DesignMode)
                    return;

                if (chxShowAll.Checked)
                {
                    cmxRaste.Enabled = cmxGroups.Enabled = false;

                    TaskScheduler context = TaskScheduler.FromCurrentSynchronizationContext();

                    // Both filters are passed as null, so the kala list is loaded without raste or
                    // group restrictions, while those two combos are disabled.
                    cmxKala.LoadDataSet(null, null);
                    if (ShowAllChanged != null)
                        ShowAllChanged(this.chxShowAll, args);
                }
                else // show only raste and groups
                {
                    cmxRaste.Enabled = cmxGroups.Enabled = true;

                    // Turning show-all off re-runs the raste cascade, so the kala list is filtered
                    // again by the current raste and group.
                    cmxRaste_SelectedIndexChanged(null, null);
                    if (ShowAllChanged != null)
                        ShowAllChanged(this.chxShowAll, args);

                }               
            }
            catch (Exception error)
            {
                ErrorHandler.writeError(classEnum.ucSelectedKala, subErrors.chxShowAll_ToggleStateChanged_UC_SelectKala, error);
            }
        }


    }
}
