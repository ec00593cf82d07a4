/*
 * Hosts the program settings window: a tree on one side picks which of many settings panels is
 * shown, and most panels get their configuration page user control only when first shown. The Load
 * handler fills lookup tables, renumbers tree node tags so each tag is a position in the Panels
 * list, lifts every tab page's panel out of the hidden tab control, and selects the requested
 * section. Every created page shares this.config through ConfigurationPageSaveHelper, reading from
 * it when loaded and writing to it on submit. Submit creates all pages, validates and saves them
 * in creation order, then diffs database and secondary-setting snapshots taken before and after to
 * report how many fields changed. Control-level change tracking is suspended while values are
 * loaded by code.
 */
using BELNOREL.Controls;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ExtendedTableAdapters;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using BELNOREL.ReportLib;
using BELNOREL.Tools;
using BELNOREL.UserControls;
using BELNOREL.UserControls.ConfigurationPages;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public partial class frmConfiguration : MyRadForm
    {
        private const bool EnableConfigDiffTroubleshootLogs = true;
        /// <summary>
        /// Marquee bar created in code and pinned to the top-right corner; it is visible only while
        /// ShowLoadingIndicator(true) is in effect.
        /// </summary>
        private ProgressBar loadingIndicator;
        /// <summary>
        /// Designer caption, read in the constructor. Debug mode appends the hosted page type to
        /// it, and non-debug mode restores it on every section change.
        /// </summary>
        private readonly string configurationFormBaseTitle;
        /// <summary>
        /// Each page field stays null until its slot creates the page; submit and
        /// HandleFactorDefaultsClicked use some of these fields only after forcing that creation.
        /// </summary>
        private UCCompanyInfoConfiguration ucCompanyInfoConfiguration;
        private UCSecuritySettingsConfiguration ucSecuritySettingsConfiguration;
        private UCTaxValueConfiguration ucTaxValueConfiguration;
        private UCTaxCollectorConfiguration ucTaxCollectorConfiguration;
        private UCCallerIdConfiguration ucCallerIdConfiguration;
        private UCBackupConfiguration ucBackupConfiguration;
        private UCCreditConfiguration ucCreditConfiguration;
        private UCFactorDescriptionConfiguration ucFactorDescriptionConfiguration;
        private UCThumbnailConfiguration ucThumbnailConfiguration;
        private UCFactorHeaderConfiguration ucFactorHeaderConfiguration;
        private UCFactorDefaultsConfiguration ucFactorDefaultsConfiguration;
        private UCCommentGroupsConfiguration ucCommentGroupsConfiguration;
        private UCRasteGroupDefaultsConfiguration ucRasteGroupDefaultsConfiguration;
        private UCDeviceDefaultsConfiguration ucDeviceDefaultsConfiguration;
        private UCProcessConfiguration ucProcessConfiguration;
        private UCBasicDefaultsConfiguration ucBasicDefaultsConfiguration;
        private UCOrderDefaultsConfiguration ucOrderDefaultsConfiguration;
        private UCMessengerConfiguration ucMessengerConfiguration;
        private UCSoftwareLayoutConfiguration ucSoftwareLayoutConfiguration;
        private UCPaperMarginConfiguration ucPaperMarginConfiguration;
        private UCDefaultSarfaslsConfiguration ucDefaultSarfaslsConfiguration;
        private UCDefaultTextsConfiguration ucDefaultTextsConfiguration;

        /// <summary>
        /// Shared configuration object. InitializeForm loads it, every created page is handed it
        /// before LoadConfiguration and before saving, and the factor-defaults dialog handler
        /// reloads it.
        /// </summary>
        private configurationClass config = new configurationClass();
        private folderingTypePartsEnumManager ftpem = new folderingTypePartsEnumManager();
        private List<folderingTypePartsEnumManager> ftpems = new List<folderingTypePartsEnumManager>();
        /// <summary>
        /// True for the whole Load handler. TrackChangedField ignores events while it is set, so
        /// filling lookup tables and selecting the first section do not count as edits.
        /// </summary>
        private bool LoadingForm = false;
        /// <summary>
        /// Positions in Panels that EnsurePanelLoaded has finished. This is separate from
        /// lazyPanelsMaterialized, which the slots keep per Panel and which the submit path fills
        /// without touching this set.
        /// </summary>
        private readonly HashSet<int> loadedPanelIndexes = new HashSet<int>();
        /// <summary>
        /// Guards EnsurePanelLoaded against re-entry, which can happen because creating a page
        /// pumps messages through Application.DoEvents.
        /// </summary>
        private bool isSectionLoading = false;
        /// <summary>
        /// Set only after the SMS variable list has actually been filled, so a skipped attempt is
        /// retried on the next call.
        /// </summary>
        private bool isSmsVariablesLoaded = false;
        /// <summary>
        /// Changed only through RunWithoutChangeTracking, which saves and restores the previous
        /// value so nested suppression works.
        /// </summary>
        private bool suppressChangeTracking = false;
        /// <summary>
        /// Display names of fields edited through focused controls. Because it is a set, a control
        /// subscribed more than once still appears once.
        /// </summary>
        private readonly HashSet<string> changedFields = new HashSet<string>();
        /// <summary>
        /// Baseline values keyed by control name, written after each page is loaded.
        /// GetActuallyChangedFields compares current values against these.
        /// </summary>
        private readonly Dictionary<string, string> initialControlValues = new Dictionary<string, string>();
        /// <summary>
        /// Keyed by control name. Only the first control seen with a given name is kept, so
        /// controls sharing a name on different pages share one entry.
        /// </summary>
        private readonly Dictionary<string, Control> trackedEditableControls = new Dictionary<string, Control>();
        /// <summary>
        /// Pages in the order they were created, which is also the order of validation and saving.
        /// </summary>
        private readonly List<IConfigurationPage> extractedConfigurationPages = new List<IConfigurationPage>();
        /// <summary>
        /// Field names reported during the last save by pages that implement
        /// IConfigurationChangeReporter; cleared at the start of each save.
        /// </summary>
        private readonly List<string> extractedPageChangedFields = new List<string>();
        /// <summary>
        /// One slot per host panel. Slots are registered in the constructor and, for the two tabs
        /// added at run time, during Load.
        /// </summary>
        private readonly List<LazyConfigurationSlot> lazyConfigurationSlots = new List<LazyConfigurationSlot>();
        /// <summary>
        /// Host panels whose page has been created. The slot closure checks this first, so creating
        /// a page a second time does nothing.
        /// </summary>
        private readonly HashSet<Panel> lazyPanelsMaterialized = new HashSet<Panel>();

        /// <summary>
        /// When true, the submit button is hidden in Load and btnSubmit_Click refuses to save.
        /// </summary>
        public bool IsConclude { get; set; } = false;
        /// <summary>
        /// Section to open first. GetPanelIndex turns it into a position in Panels after Load has
        /// built that list.
        /// </summary>
        public ConfigurationSectionEnum SelectedSection { get; set; } = ConfigurationSectionEnum.CompanySettings;

        /// <summary>
        /// Filled in Load in tab page order: position N holds the panel of the Nth tab page, and
        /// tree node tags hold these positions.
        /// </summary>
        private List<Panel> Panels = new List<Panel>();
        /// <summary>
        /// Placeholder that belongs to no tab, so the first DisplayPanel call never matches it and
        /// always shows the chosen panel.
        /// </summary>
        private Panel VisiblePanel = new Panel();
        /// <summary>
        /// Holds config.DEFAULT_PASSWORD once InitializeForm has run.
        /// </summary>
        private string curPass = "";
        /// <summary>
        /// Set only while InitializeForm reloads config; it also suppresses change tracking.
        /// </summary>
        private bool initializingForm = false;

        /// <summary>
        /// Sections a caller can ask the form to open; GetPanelIndex maps each one to a position in
        /// Panels.
        /// </summary>
        public enum ConfigurationSectionEnum
        {
            CompanySettings = 0,
            Backup = 1,
        }

        /// <summary>
        /// Opens on CompanySettings, which GetPanelIndex maps to position 0.
        /// </summary>
        public frmConfiguration(bool _isConclude) : this(_isConclude, ConfigurationSectionEnum.CompanySettings)
        {
        }

        public frmConfiguration(bool _isConclude, ConfigurationSectionEnum selectedSection)
        {
            // InitializeComponent must run first. The lazy slots capture the designer panels, and
            // the base title is read from the designer caption.
            InitializeComponent();
            this.configurationFormBaseTitle = this.Text;
            // Only registers factories here; no page is created until its panel is shown or submit
            // forces all of them.
            this.RegisterLazyConfigurationPages();
            this.IsConclude = _isConclude;
            this.SelectedSection = selectedSection;
            this.InitializeLoadingIndicator();
            this.SubscribeEvents();
        }

        /// <summary>
        /// Pairs each designer panel with a factory for its page. Each factory also stores the page
        /// in its field, so other methods can reach it once it exists.
        /// </summary>
        private void RegisterLazyConfigurationPages()
        {
            // panel1 sits under the first tab page but hosts the security page.
            // RemapSecuritySettingsNodeToPanel1 points the security tree node at this panel's
            // position, 0.
            this.RegisterLazyPage(this.panel1, () =>
            {
                this.ucSecuritySettingsConfiguration = new UCSecuritySettingsConfiguration();
                return this.ucSecuritySettingsConfiguration;
            });

            this.RegisterLazyPage(this.panel2, () =>
            {
                this.ucCompanyInfoConfiguration = new UCCompanyInfoConfiguration();
                return this.ucCompanyInfoConfiguration;
            });
            this.RegisterLazyPage(this.panel51, () =>
            {
                this.ucTaxValueConfiguration = new UCTaxValueConfiguration();
                return this.ucTaxValueConfiguration;
            });
            this.RegisterLazyPage(this.panel49, () =>
            {
                this.ucTaxCollectorConfiguration = new UCTaxCollectorConfiguration();
                return this.ucTaxCollectorConfiguration;
            });
            this.RegisterLazyPage(this.panel29, () =>
            {
                this.ucCallerIdConfiguration = new UCCallerIdConfiguration();
                return this.ucCallerIdConfiguration;
            });
            this.RegisterLazyPage(this.panel15, () =>
            {
                this.ucBackupConfiguration = new UCBackupConfiguration();
                return this.ucBackupConfiguration;
            });
            this.RegisterLazyPage(this.panel4, () =>
            {
                this.ucCreditConfiguration = new UCCreditConfiguration();
                return this.ucCreditConfiguration;
            });
            this.RegisterLazyPage(this.panel8, () =>
            {
                this.ucFactorDescriptionConfiguration = new UCFactorDescriptionConfiguration();
                return this.ucFactorDescriptionConfiguration;
            });
            this.RegisterLazyPage(this.panel12, () =>
            {
                this.ucThumbnailConfiguration = new UCThumbnailConfiguration();
                return this.ucThumbnailConfiguration;
            });
            this.RegisterLazyPage(this.panel33, () =>
            {
                this.ucFactorHeaderConfiguration = new UCFactorHeaderConfiguration();
                return this.ucFactorHeaderConfiguration;
            });
            this.RegisterLazyPage(this.panel9, () =>
            {
                this.ucFactorDefaultsConfiguration = new UCFactorDefaultsConfiguration();
                // Subscribed when the page is created, so the event is wired whether the page was
                // created by selection or by submit.
                this.ucFactorDefaultsConfiguration.FactorDefaultsButtonClicked += this.HandleFactorDefaultsClicked;
                return this.ucFactorDefaultsConfiguration;
            });
            this.RegisterLazyPage(this.panel16, () =>
            {
                this.ucCommentGroupsConfiguration = new UCCommentGroupsConfiguration();
                return this.ucCommentGroupsConfiguration;
            });
            this.RegisterLazyPage(this.panel25, () =>
            {
                this.ucRasteGroupDefaultsConfiguration = new UCRasteGroupDefaultsConfiguration();
                return this.ucRasteGroupDefaultsConfiguration;
            });
            this.RegisterLazyPage(this.panel27, () =>
            {
                this.ucDeviceDefaultsConfiguration = new UCDeviceDefaultsConfiguration();
                return this.ucDeviceDefaultsConfiguration;
            });
            this.RegisterLazyPage(this.panel28, () =>
            {
                this.ucProcessConfiguration = new UCProcessConfiguration();
                return this.ucProcessConfiguration;
            });
            this.RegisterLazyPage(this.panel14, () =>
            {
                this.ucBasicDefaultsConfiguration = new UCBasicDefaultsConfiguration();
                return this.ucBasicDefaultsConfiguration;
            });
            // The extra argument is a post-load step. It runs inside the same suppressed-tracking
            // block as LoadConfiguration, so values it sets are not counted as edits.
            this.RegisterLazyPage(this.panel26, () =>
            {
                this.ucOrderDefaultsConfiguration = new UCOrderDefaultsConfiguration();
                return this.ucOrderDefaultsConfiguration;
            }, page => ((UCOrderDefaultsConfiguration)page).InitAutoComplete());
            this.RegisterLazyPage(this.panel18, () =>
            {
                this.ucMessengerConfiguration = new UCMessengerConfiguration();
                return this.ucMessengerConfiguration;
            });
            this.RegisterLazyPage(this.panel45, () =>
            {
                this.ucSoftwareLayoutConfiguration = new UCSoftwareLayoutConfiguration();
                return this.ucSoftwareLayoutConfiguration;
            });
            this.RegisterLazyPage(this.panel41, () =>
            {
                this.ucPaperMarginConfiguration = new UCPaperMarginConfiguration();
                return this.ucPaperMarginConfiguration;
            });
            this.RegisterLazyPage(this.panel42, () =>
            {
                this.ucDefaultSarfaslsConfiguration = new UCDefaultSarfaslsConfiguration();
                return this.ucDefaultSarfaslsConfiguration;
            });
            this.RegisterLazyPage(this.panel19, () =>
            {
                this.ucDefaultTextsConfiguration = new UCDefaultTextsConfiguration();
                return this.ucDefaultTextsConfiguration;
            });
        }

        /// <summary>
        /// Stores a closure instead of creating the page. When run, the closure creates the page,
        /// swaps it into the host, loads values from config without tracking, applies the global
        /// font, and records the page. It then subscribes the page's controls and captures their
        /// baseline. Capturing the baseline must come after loading, or every loaded value would
        /// later compare as a change.
        /// </summary>
        private void RegisterLazyPage(Panel host, Func<IConfigurationPage> create, Action<IConfigurationPage> afterLoad = null)
        {
            this.lazyConfigurationSlots.Add(new LazyConfigurationSlot(host, () =>
            {
                // MaterializeLazyConfiguration and EnsureAllLazyConfigurationPages both call this
                // closure, so this check makes any later call return at once.
                if (this.lazyPanelsMaterialized.Contains(host))
                {
                    return;
                }

                IConfigurationPage page = create();

                // Clears the host first, which also detaches any wait overlay added by
                // MaterializeLazyConfiguration.
                ReplacePanelContent(host, (Control)page);

                this.RunWithoutChangeTracking(() =>
                {
                    // Pages read from the helper's configuration, so the helper is pointed at this
                    // form's config before each load.
                    ConfigurationPageSaveHelper.SetConfiguration(this.config);
                    page.LoadConfiguration();
                    afterLoad?.Invoke(page);
                });

                toolsSpace.tools.SetFont((Control)page, ConfigWrapper.Instance.GlobalFontFamily);
                // Adding the page here fixes its place in the validation and save order.
                this.extractedConfigurationPages.Add(page);
                this.RegisterChangeTracking((Control)page);
                this.CaptureInitialControlValues((Control)page);
                // Marked last, so if any earlier step throws, the panel stays unmarked and the
                // next call runs the closure again.
                this.lazyPanelsMaterialized.Add(host);
            }));
        }

        /// <summary>
        /// Waiting bar shown while a lazy configuration section is materialized.
        /// </summary>
        private static RadWaitingBar CreateSectionCircularWaitingBar()
        {
            // Segmented-ring indicator, 100 by 118 pixels, left out of tab navigation. BeginInit
            // and EndInit wrap the property setup.
            RadWaitingBar radWaitingBar = new RadWaitingBar();
            ((ISupportInitialize)radWaitingBar).BeginInit();
            radWaitingBar.Name = "sectionLoadingWaitBar";
            SegmentedRingWaitingBarIndicatorElement segmentedRingWaitingBarIndicatorElement = new SegmentedRingWaitingBarIndicatorElement();
            radWaitingBar.WaitingIndicators.Add(segmentedRingWaitingBarIndicatorElement);
            radWaitingBar.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.SegmentedRing;
            radWaitingBar.WaitingSpeed = 20;
            radWaitingBar.Size = new Size(100, 118);
            radWaitingBar.TabStop = false;
            ((ISupportInitialize)radWaitingBar).EndInit();
            return radWaitingBar;
        }

        /// <summary>
        /// Creates the page for one host panel, optionally covering the panel with a centered
        /// spinner while creation runs on the UI thread. If the page already exists or the panel
        /// has no slot, it returns at once, so panels that keep their designer content are left
        /// unchanged.
        /// </summary>
        private void MaterializeLazyConfiguration(Panel host, bool showPanelWaitOverlay)
        {
            if (this.lazyPanelsMaterialized.Contains(host))
            {
                return;
            }

            LazyConfigurationSlot slot = this.lazyConfigurationSlots.FirstOrDefault(s => s.HostPanel == host);
            if (slot == null)
            {
                return;
            }

            RadWaitingBar sectionWaitBar = null;
            Panel overlay = null;
            if (showPanelWaitOverlay)
            {
                // The overlay fills the host. A fully transparent host color (alpha 0) is replaced
                // with the system control color, so the overlay is opaque and hides what lies
                // behind it.
                overlay = new Panel
                {
                    Dock = DockStyle.Fill,
                    BackColor = host.BackColor.A == 0 ? SystemColors.Control : host.BackColor,
                };
                sectionWaitBar = CreateSectionCircularWaitingBar();
                overlay.Controls.Add(sectionWaitBar);
                // Re-centers the spinner on every layout pass, so it stays centered when the
                // overlay is resized.
                overlay.Layout += (_, __) => CenterHost();
                host.Controls.Add(overlay);
                overlay.BringToFront();
                CenterHost();
                sectionWaitBar.StartWaiting();
                // The layout pass and DoEvents let the overlay paint before the blocking page
                // creation starts on this same thread.
                host.PerformLayout();
                Application.DoEvents();

                // Example: a 741 by 437 overlay places the 100 by 118 bar at left (741-100)/2 =
                // 320 and top (437-118)/2 = 159. Math.Max keeps both at 0 when the overlay is
                // smaller than the bar.
                void CenterHost()
                {
                    sectionWaitBar.Left = Math.Max(0, (overlay.ClientSize.Width - sectionWaitBar.Width) / 2);
                    sectionWaitBar.Top = Math.Max(0, (overlay.ClientSize.Height - sectionWaitBar.Height) / 2);
                }
            }

            try
            {
                // The wait cursor is set only when the overlay is shown, and restored only when
                // Materialize returns normally.
                var previousCursor = Cursor.Current;
                if (showPanelWaitOverlay)
                {
                    Cursor.Current = Cursors.WaitCursor;
                }

                slot.Materialize();

                if (showPanelWaitOverlay)
                {
                    Cursor.Current = previousCursor;
                }
            }
            finally
            {
                // Runs even if creation throws, so the spinner never keeps animating. Remove has
                // nothing to do when ReplacePanelContent has already cleared the host.
                if (sectionWaitBar != null)
                {
                    sectionWaitBar.StopWaiting();
                    sectionWaitBar.Dispose();
                }

                if (overlay != null)
                {
                    host.Controls.Remove(overlay);
                    overlay.Dispose();
                }
            }
        }

        /// <summary>
        /// Used on submit. It runs every slot directly, with no overlay, and does not add to
        /// loadedPanelIndexes or load panel dependencies, so validation and saving cover pages the
        /// user never opened.
        /// </summary>
        private void EnsureAllLazyConfigurationPages()
        {
            foreach (LazyConfigurationSlot slot in this.lazyConfigurationSlots)
            {
                slot.Materialize();
            }
        }

        /// <summary>
        /// Binds a host panel to the closure that builds its page; the closure holds all the other
        /// state.
        /// </summary>
        private sealed class LazyConfigurationSlot
        {
            public LazyConfigurationSlot(Panel hostPanel, Action materialize)
            {
                this.HostPanel = hostPanel;
                this.Materialize = materialize;
            }

            public Panel HostPanel { get; private set; }
            public Action Materialize { get; private set; }
        }

        /// <summary>
        /// Drops whatever the designer put in the panel and docks the page to fill it.
        /// FindPrimaryHostedUserControl relies on that Fill docking to find the page first.
        /// </summary>
        private static void ReplacePanelContent(Panel panel, Control control)
        {
            panel.Controls.Clear();
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(control);
        }

        /// <summary>
        /// KeyDown works across the whole form because the designer sets KeyPreview, so the form
        /// sees keys before the focused control does.
        /// </summary>
        private void SubscribeEvents()
        {
            this.tabPage1.Click += this.tabPage1_Click;
            this.treeView1.AfterSelect += this.treeView1_AfterSelect;
            this.btnSubmit.Click += this.btnSubmit_Click;
            this.btnNewConfiguration.Click += this.btnNewConfiguration_Click;
            this.btnCancel.Click += this.btnCancel_Click;
            this.Load += this.frmConfiguration_Load;
            this.KeyDown += this.frmConfiguration_KeyDown;
        }

        /// <summary>
        /// Added to the form's own controls and brought to the front, so the docked split container
        /// does not cover it.
        /// </summary>
        private void InitializeLoadingIndicator()
        {
            this.loadingIndicator = new ProgressBar
            {
                Name = "progressLoading",
                Style = ProgressBarStyle.Marquee,
                MarqueeAnimationSpeed = 25,
                Visible = false,
                Width = 120,
                Height = 6,
                Anchor = AnchorStyles.Top | AnchorStyles.Right
            };

            this.Controls.Add(this.loadingIndicator);
            this.loadingIndicator.BringToFront();
            this.PositionLoadingIndicator();
        }

        private void PositionLoadingIndicator()
        {
            if (this.loadingIndicator == null)
            {
                return;
            }

            // Example: with a client width of 1018, the bar's left edge is 1018 - 120 - 12 = 886,
            // which puts it 12 pixels in from the right edge and 8 from the top.
            this.loadingIndicator.Left = this.ClientSize.Width - this.loadingIndicator.Width - 12;
            this.loadingIndicator.Top = 8;
        }

        /// <summary>
        /// Also disables the tree while busy, so the user cannot switch sections mid-load. DoEvents
        /// repaints the bar before the caller starts its blocking work.
        /// </summary>
        private void ShowLoadingIndicator(bool isVisible)
        {
            this.UseWaitCursor = isVisible;
            this.treeView1.Enabled = !isVisible;

            if (this.loadingIndicator != null)
            {
                this.loadingIndicator.Visible = isVisible;
                this.loadingIndicator.BringToFront();
            }

            if (isVisible)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.loadingIndicator?.Refresh();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Recomputes the indicator position from the new client width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.PositionLoadingIndicator();
        }

        private void LoadDataSets()
        {
            // Individual configuration pages handle their own data loading.
        }

        /// <summary>
        /// Order matters throughout. Tabs added at run time must exist before Panels is built, tags
        /// must be renumbered before nodes with explicit tags are attached, and config must be
        /// loaded before the first section is selected, because that selection can create a page
        /// that reads config.
        /// </summary>
        private void frmConfiguration_Load(object sender, EventArgs e)
        {
            LoadingForm = true;
            this.ShowLoadingIndicator(true);
            try
            {
                this.printTemplatesTableAdapter.FillByProductCodePrintType(this.chapYarDataSet.printTemplates, BELNOREL.SharedSetting.ProductCode, 0);

                this.idNameTableTableAdapter.Fill(this.chapYarDataSet.idNameTable);

                // Both the see and the edit right are required. Without them nothing else is
                // filled and the form closes itself.
                if (AuthorizationHelper.CheckAccess(programPartsEnum.config, accessTypeEnum.see, mainDataBase.GlobalUserID, true) &&
                    AuthorizationHelper.CheckAccess(programPartsEnum.config, accessTypeEnum.edit, mainDataBase.GlobalUserID))
                {
                    // Fills the designer's data sets. Paired sets such as chapYarDataSet and
                    // chapYarDataSet1 hold the same tables filled with different arguments, for
                    // example the two group types and the two device arguments 0 and 2.
                    this.storeTableAdapter.FillByExtendedRow(this.chapYarDataSet.store);
                    this.groupsTableAdapter.FillByGroupType(this.chapYarDataSet.groups, (int)groupTypeEnum.service);
                    this.groupsTableAdapter.FillByGroupType(this.chapYarDataSet1.groups, (int)groupTypeEnum.product);

                    this.usersTableAdapter.Fill(this.chapYarDataSet.users, true, (int)rasteEnum.laser, false, -1);

                    UtilLib.PersonSelectorDataProvider.Fill(this.orderDataSet.person);
                    UtilLib.PersonSelectorDataProvider.Fill(this.orderDataSet1.person, 1);

                    this.deviceTableAdapter.Fill(this.chapYarDataSet.device, true, 0, false, -1, true);
                    this.deviceTableAdapter.Fill(this.chapYarDataSet1.device, true, 2, false, -1, true);
                    this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet.idNameTable, 0);
                    this.rasteTableTableAdapter.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);

                    // These tabs are added before the Panels loop below, so their panels get
                    // positions in Panels.
                    this.EnsureAuditHistoryTab();
                    if (RollMoveCoordinator.ModuleIsActive())
                    {
                      this.EnsureRollKalaDefaultsTab();
                    };


                    // Numbers the tree in pre-order: every root and child gets the next integer.
                    // With the designer tree, roots and children receive 0 through 25 in display
                    // order, replacing the designer's string tags.
                    int i = 0;
                    foreach (TreeNode tr in this.treeView1.Nodes)
                    {
                        tr.Tag = i++;
                        this.setTreeNodeTag(tr, ref i);
                    }

                    // Example: the security node is numbered 2. The remap sets it to 0 and lowers
                    // every tag above 2 by one, so the backup node goes from 17 to 16, the
                    // position GetPanelIndex uses for Backup.
                    this.RemapSecuritySettingsNodeToPanel1();

                    // The tab strip is hidden here. Each page's panel is moved onto the tab
                    // control's parent at the same location and hidden, and DisplayPanel later
                    // shows one at a time.
                    this.tabControl1.Visible = false;
                    foreach (TabPage tabPage in this.tabControl1.TabPages)
                    {
                        // Assumes each tab page's first control is its panel. Once the panel is
                        // reparented, the tab page has no content left.
                        Panel panel = tabPage.Controls[0] as Panel;
                        this.Panels.Add(panel);
                        panel.Parent = this.tabControl1.Parent;
                        panel.Location = this.tabControl1.Location;
                        panel.Visible = false;
                    }

                    // Attached after renumbering so the renumbering pass does not overwrite their
                    // explicit tags.
                    this.AttachAuditHistoryNode();
                    if (RollMoveCoordinator.ModuleIsActive())
                    this.AttachRollKalaDefaultsNode();

                    this.LoadDataSets();
                    // Loads config before SelectConfigurationSection, because the selection raises
                    // AfterSelect and may create a page that reads config.
                    this.InitializeForm();
                    this.SelectConfigurationSection(GetPanelIndex(this.SelectedSection));

                    // Read-only mode: applies both to the flag passed in and to a pending
                    // permanent conclusion of the current database.
                    if (IsConclude || WelsaNex.Business.Accounting.AccYearConclusionHelper.IsCurrentDbPendingPermanentConclusion())
                    {
                        this.btnSubmit.Enabled = false;
                        this.btnSubmit.Visible = false;
                    }

                    // Form-wide subscription and baseline run last, after the first section's page
                    // is loaded. Controls already subscribed when their page was created get a
                    // second handler, which the change set absorbs.
                    this.RegisterChangeTracking(this);
                    this.CaptureInitialControlValues(this);
                }
                else
                {
                    // BeginInvoke posts the close so it runs after this Load handler has returned,
                    // rather than closing from inside Load.
                    this.BeginInvoke(new MethodInvoker(this.Close));
                }
            }
            finally
            {
                LoadingForm = false;
                this.ShowLoadingIndicator(false);
            }
        }

        /// <summary>
        /// Used both as the tab caption and as the tree node caption for the roll page.
        /// </summary>
        internal const string RollKalaDefaultsCaption = "پیش‌فرض‌های پیشرفت کالا";

        private Panel _rollKalaDefaultsPanel;
        private Panel _auditHistoryPanel;

        /// <summary>
        /// Creates a tab page at run time and registers a lazy slot for it. Load calls it after the
        /// audit tab and before the Panels loop, so its panel ends up last in Panels.
        /// </summary>
        private void EnsureRollKalaDefaultsTab()
        {
            this._rollKalaDefaultsPanel = new Panel();
            this._rollKalaDefaultsPanel.Dock = DockStyle.Fill;
            this._rollKalaDefaultsPanel.Name = "panelRollKalaDefaults";
            TabPage tabPage = new TabPage(RollKalaDefaultsCaption);
            tabPage.Name = "tabRollKalaDefaults";
            tabPage.Controls.Add(this._rollKalaDefaultsPanel);
            this.tabControl1.TabPages.Add(tabPage);

            this.RegisterLazyPage(this._rollKalaDefaultsPanel, () => new UCRollKalaDefaults());
        }

        /// <summary>
        /// Hangs the new node under the node found by its exact caption. That caption must match
        /// the designer text character for character, zero-width non-joiners included, or nothing
        /// is added.
        /// </summary>
        private void AttachRollKalaDefaultsNode()
        {
            TreeNode parent = FindTreeNode(this.treeView1.Nodes, "پیش‌فرض‌های قسمت‌های مختلف برنامه");
            if (parent == null || Panels.Count == 0)
            {
                return;
            }

            TreeNode node = new TreeNode(RollKalaDefaultsCaption);
            // Uses the last position in Panels, which is this tab's panel only because it is the
            // last tab added before the Panels loop.
            node.Tag = Panels.Count - 1;
            parent.Nodes.Add(node);
        }

        /// <summary>
        /// Same pattern as the roll tab: the audit page is created lazily, like the designer pages.
        /// </summary>
        private void EnsureAuditHistoryTab()
        {
            this._auditHistoryPanel = new Panel();
            this._auditHistoryPanel.Dock = DockStyle.Fill;
            this._auditHistoryPanel.Name = "panelAuditHistory";
            TabPage tabPage = new TabPage("تاریخچه تغییرات");
            tabPage.Name = "tabAuditHistory";
            tabPage.Controls.Add(this._auditHistoryPanel);
            this.tabControl1.TabPages.Add(tabPage);

            this.RegisterLazyPage(this._auditHistoryPanel, () => new UCAuditHistoryConfiguration());
        }

        private void AttachAuditHistoryNode()
        {
            TreeNode backup = FindTreeNode(this.treeView1.Nodes, "پشتیبان‌گیری");
            // The position is found by reference, so it stays correct no matter how many tabs come
            // before it.
            int idx = this.Panels.IndexOf(this._auditHistoryPanel);
            if (backup == null || idx < 0)
            {
                return;
            }

            TreeNode node = new TreeNode("تاریخچه تغییرات");
            node.Name = "NodeAuditHistory";
            node.Tag = idx;
            // Inserts the node right after the node found by its caption, among that node's
            // siblings, or among the roots when it has no parent.
            var parent = backup.Parent != null ? backup.Parent.Nodes : this.treeView1.Nodes;
            parent.Insert(backup.Index + 1, node);
        }

        /// <summary>
        /// Depth-first, pre-order search that returns the first node whose text matches exactly, or
        /// null.
        /// </summary>
        private static TreeNode FindTreeNode(TreeNodeCollection nodes, string text)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Text == text)
                {
                    return node;
                }

                TreeNode child = FindTreeNode(node.Nodes, text);
                if (child != null)
                {
                    return child;
                }
            }

            return null;
        }

        /// <summary>
        /// Numbers descendants in pre-order. It shares one counter with the root loop through ref,
        /// so numbers never repeat across subtrees.
        /// </summary>
        private void setTreeNodeTag(TreeNode tr, ref int tag)
        {
            foreach (TreeNode subTr in tr.Nodes)
            {
                subTr.Tag = tag++;
                this.setTreeNodeTag(subTr, ref tag);
            }
        }

        /// <summary>
        /// Looks for the security node only among the first root's children. If it is missing or
        /// its tag is not an integer, the tags stay as numbered.
        /// </summary>
        private void RemapSecuritySettingsNodeToPanel1()
        {
            if (this.treeView1.Nodes.Count == 0)
            {
                return;
            }

            TreeNode root = this.treeView1.Nodes[0];
            TreeNode secNode = null;
            foreach (TreeNode child in root.Nodes)
            {
                if (child.Text == "تنظیمات امنیتی")
                {
                    secNode = child;
                    break;
                }
            }

            if (secNode == null || secNode.Tag == null)
            {
                return;
            }

            int oldTag;
            if (!int.TryParse(secNode.Tag.ToString(), out oldTag))
            {
                return;
            }

            secNode.Tag = 0;
            DecrementTreeNodeTagsAbove(this.treeView1.Nodes, oldTag);
        }

        /// <summary>
        /// Recurses over the whole tree. Tags equal to or below aboveTag, including the remapped 0,
        /// are left alone.
        /// </summary>
        private static void DecrementTreeNodeTagsAbove(TreeNodeCollection nodes, int aboveTag)
        {
            foreach (TreeNode n in nodes)
            {
                int t;
                if (n.Tag != null && int.TryParse(n.Tag.ToString(), out t) && t > aboveTag)
                {
                    n.Tag = t - 1;
                }

                if (n.Nodes.Count > 0)
                {
                    DecrementTreeNodeTagsAbove(n.Nodes, aboveTag);
                }
            }
        }

        /// <summary>
        /// Returns positions in Panels, which follow designer tab order. Backup's 16 is the
        /// seventeenth tab page; any other value falls back to 0.
        /// </summary>
        private static int GetPanelIndex(ConfigurationSectionEnum section)
        {
            switch (section)
            {
                case ConfigurationSectionEnum.Backup:
                    return 16;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Falls back to the first root when no node carries the tag; AfterSelect then moves from
        /// that root to its first child.
        /// </summary>
        private void SelectConfigurationSection(int panelIndex)
        {
            // For index 0 the search finds the first root before the security node, since both are
            // tagged 0 and the search is pre-order. AfterSelect then redirects to that root's
            // first child, so CompanySettings opens the child tagged 1.
            TreeNode targetNode = this.FindTreeNodeByPanelIndex(panelIndex);

            if (targetNode == null)
            {
                this.treeView1.SelectedNode = this.treeView1.Nodes[0];
                return;
            }

            ExpandTreeNodeAncestors(targetNode);
            this.treeView1.SelectedNode = targetNode;
        }

        /// <summary>
        /// Expands every ancestor so the selected node is visible.
        /// </summary>
        private static void ExpandTreeNodeAncestors(TreeNode node)
        {
            while (node?.Parent != null)
            {
                node.Parent.Expand();
                node = node.Parent;
            }
        }

        private TreeNode FindTreeNodeByPanelIndex(int panelIndex)
        {
            return FindTreeNodeByPanelIndex(this.treeView1.Nodes, panelIndex);
        }

        /// <summary>
        /// Tags are parsed from ToString, so integer tags and any string tags compare alike.
        /// </summary>
        private static TreeNode FindTreeNodeByPanelIndex(TreeNodeCollection nodes, int panelIndex)
        {
            foreach (TreeNode node in nodes)
            {
                int nodePanelIndex;
                if (node.Tag != null && int.TryParse(node.Tag.ToString(), out nodePanelIndex) && nodePanelIndex == panelIndex)
                {
                    return node;
                }

                TreeNode child = FindTreeNodeByPanelIndex(node.Nodes, panelIndex);
                if (child != null)
                {
                    return child;
                }
            }

            return null;
        }

        /// <summary>
        /// Reloads this.config. initializingForm suppresses change tracking during the reload and
        /// is cleared even if the load throws.
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                this.initializingForm = true;
                this.config.select(false, false);
                this.curPass = this.config.DEFAULT_PASSWORD;
            }
            finally
            {
                this.initializingForm = false;
            }
        }

        /// <summary>
        /// A root with children is not a section itself: its first child is selected instead, which
        /// raises this handler again for that child.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Parent == null && e.Node.Nodes.Count > 0)
            {
                e.Node.Expand();
                this.treeView1.SelectedNode = e.Node.Nodes[0];
            }
            else
            {
                // The tag is a position in Panels. The panel is shown first, then its page is
                // created, then the debug title is updated, so the title can find the new control.
                int index = int.Parse(e.Node.Tag.ToString());
                this.DisplayPanel(index);
                this.EnsurePanelLoaded(index);
                this.UpdateDebugTitleForVisibleSection(index);
            }
        }

        /// <summary>
        /// In debug mode, appends the type name of the page in the shown panel, for example " —
        /// UCBackupConfiguration" for position 16 once that page exists.
        /// </summary>
        private void UpdateDebugTitleForVisibleSection(int panelIndex)
        {
            if (!BELNOREL.DebugHelper.DebugMode)
            {
                this.Text = this.configurationFormBaseTitle;
                return;
            }

            if (panelIndex < 0 || panelIndex >= this.Panels.Count)
            {
                return;
            }

            Panel panel = this.Panels[panelIndex];
            var control = FindPrimaryHostedUserControl(panel);
            string shortName = control != null ? " — " + control.GetType().Name : " — (no UserControl)";
            this.Text = this.configurationFormBaseTitle + shortName;
        }

        /// <summary>
        /// Scans direct children, and the first Fill-docked UserControl wins. Nested panels are
        /// searched recursively under the same rule. Otherwise the first UserControl met is
        /// returned as a fallback, and a null panel gives null.
        /// </summary>
        private static UserControl FindPrimaryHostedUserControl(Panel panel)
        {
            if (panel == null)
            {
                return null;
            }

            UserControl fallback = null;
            foreach (Control c in panel.Controls)
            {
                var uc = c as UserControl;
                if (uc != null)
                {
                    if (uc.Dock == DockStyle.Fill)
                    {
                        return uc;
                    }

                    if (fallback == null)
                    {
                        fallback = uc;
                    }

                    continue;
                }

                if (c is Panel innerPanel)
                {
                    var inner = FindPrimaryHostedUserControl(innerPanel);
                    if (inner != null)
                    {
                        if (inner.Dock == DockStyle.Fill)
                        {
                            return inner;
                        }

                        if (fallback == null)
                        {
                            fallback = inner;
                        }
                    }
                }
            }

            return fallback;
        }

        /// <summary>
        /// Hides the previous panel and shows the one at index. The index must be a valid position,
        /// since only an empty list is checked.
        /// </summary>
        private void DisplayPanel(int index)
        {
            if (this.Panels.Count < 1)
            {
                return;
            }

            if (this.VisiblePanel == this.Panels[index])
            {
                return;
            }

            if (this.VisiblePanel != null)
            {
                this.VisiblePanel.Visible = false;
            }

            this.Panels[index].Visible = true;
            this.VisiblePanel = this.Panels[index];
        }

        /// <summary>
        /// Runs once per position. A nested call that arrives while another section is loading
        /// returns without recording its index, so that section loads the next time it is selected.
        /// </summary>
        private void EnsurePanelLoaded(int index)
        {
            if (index < 0 || index >= this.Panels.Count || this.loadedPanelIndexes.Contains(index))
            {
                return;
            }

            if (this.isSectionLoading)
            {
                return;
            }

            try
            {
                this.isSectionLoading = true;

                Panel panel = this.Panels[index];
                // Panels with no registered slot keep their designer content, and their index is
                // still recorded as loaded.
                this.MaterializeLazyConfiguration(panel, true);
                this.EnsurePanelDependencies(panel);
                this.loadedPanelIndexes.Add(index);
            }
            finally
            {
                this.isSectionLoading = false;
            }
        }

        /// <summary>
        /// Looks for the SMS variable list by control name anywhere inside the panel.
        /// </summary>
        private void EnsurePanelDependencies(Panel panel)
        {
            if (this.PanelContainsControl(panel, "olvVariablesInSMS"))
            {
                this.EnsureSmsVariablesLoaded();
            }
        }

        private bool PanelContainsControl(Panel panel, string controlName)
        {
            // Controls.Find with true searches all descendants, not just direct children.
            return panel != null && panel.Controls.Find(controlName, true).Length > 0;
        }

        /// <summary>
        /// Reaches the list through the default-texts page, so nothing happens until that page
        /// exists. The loaded values are captured as a baseline so they are not reported as edits.
        /// </summary>
        private void EnsureSmsVariablesLoaded()
        {
            if (this.isSmsVariablesLoaded)
            {
                return;
            }

            ucFormula olv = this.ucDefaultTextsConfiguration?.OlvVariablesInSms;
            if (olv == null)
            {
                return;
            }

            this.RunWithoutChangeTracking(() =>
            {
                olv.LoadDataSet(BELNOREL.ChapyarBT.Utils.variable.VariablesFillTypeEnum.SendSMS);
                this.isSmsVariablesLoaded = true;
                this.CaptureInitialControlValues(olv);
            });
        }

        /// <summary>
        /// Submit calls this after creating every page, so the default-texts page exists and the
        /// SMS list can be filled.
        /// </summary>
        private void EnsureSubmitDependenciesLoaded()
        {
            this.EnsureSmsVariablesLoaded();
        }

        /// <summary>
        /// Stops at the first page that fails; pages are checked in creation order.
        /// </summary>
        private bool ValidateExtractedConfigurationPages()
        {
            foreach (IConfigurationPage page in this.extractedConfigurationPages)
            {
                if (!page.ValidateConfiguration())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Points the helper at config, lets each page write its values, and collects the names
        /// reported by pages that implement IConfigurationChangeReporter. Null lists and blank
        /// names are skipped.
        /// </summary>
        private void SaveExtractedConfigurationPages()
        {
            this.extractedPageChangedFields.Clear();
            ConfigurationPageSaveHelper.SetConfiguration(this.config);
            foreach (IConfigurationPage page in this.extractedConfigurationPages)
            {
                page.SaveConfiguration();

                IConfigurationChangeReporter reporter = page as IConfigurationChangeReporter;
                if (reporter == null)
                {
                    continue;
                }

                IList<string> changedFields = reporter.GetChangedFieldNames();
                if (changedFields == null)
                {
                    continue;
                }

                foreach (string changedField in changedFields)
                {
                    if (!string.IsNullOrWhiteSpace(changedField))
                    {
                        this.extractedPageChangedFields.Add(changedField);
                    }
                }
            }
        }

        /// <summary>
        /// Restores the earlier value instead of clearing it, so a call nested inside another
        /// suppressed block leaves suppression on. The finally also restores it on exceptions.
        /// </summary>
        private void RunWithoutChangeTracking(Action action)
        {
            bool previous = this.suppressChangeTracking;
            this.suppressChangeTracking = true;
            try
            {
                action();
            }
            finally
            {
                this.suppressChangeTracking = previous;
            }
        }

        /// <summary>
        /// Walks the whole control tree. TextChanged is attached to every control, trackable or
        /// not. Checkable and list controls also get their state or selection event, and Rad toggle
        /// controls use a handler with the Telerik event signature.
        /// </summary>
        private void RegisterChangeTracking(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                // Trackable controls are remembered by name for the diff in
                // GetActuallyChangedFields; when names repeat, the first control is kept.
                if (this.IsTrackableControl(control) && !this.trackedEditableControls.ContainsKey(control.Name))
                {
                    this.trackedEditableControls[control.Name] = control;
                }

                control.TextChanged += this.AnyControlChanged;
                if (control is CheckBox checkBox)
                {
                    checkBox.CheckedChanged += this.AnyControlChanged;
                }
                else if (control is RadioButton radioButton)
                {
                    radioButton.CheckedChanged += this.AnyControlChanged;
                }
                else if (control is ComboBox comboBox)
                {
                    comboBox.SelectedValueChanged += this.AnyControlChanged;
                }
                else if (control is RadCheckBox radCheckBox)
                {
                    radCheckBox.ToggleStateChanged += this.RadToggleControlChanged;
                }
                else if (control is RadRadioButton radRadioButton)
                {
                    radRadioButton.ToggleStateChanged += this.RadToggleControlChanged;
                }
                else if (control is RadDropDownList radDropDownList)
                {
                    radDropDownList.SelectedValueChanged += this.AnyControlChanged;
                }

                if (control.Controls.Count > 0)
                {
                    this.RegisterChangeTracking(control);
                }
            }
        }

        /// <summary>
        /// Unnamed controls are excluded because names are the keys of the baseline and tracking
        /// dictionaries.
        /// </summary>
        private bool IsTrackableControl(Control control)
        {
            if (string.IsNullOrWhiteSpace(control.Name))
            {
                return false;
            }

            return control is TextBox
                || control is ComboBox
                || control is RadDropDownList
                || control is CheckBox
                || control is RadioButton
                || control is RadCheckBox
                || control is RadRadioButton;
        }

        /// <summary>
        /// Overwrites any earlier baseline for the same name, so capturing again after a load
        /// resets that control's baseline.
        /// </summary>
        private void CaptureInitialControlValues(Control container)
        {
            foreach (Control control in container.Controls)
            {
                if (this.IsTrackableControl(control))
                {
                    this.initialControlValues[control.Name] = this.GetComparableControlValue(control);
                }

                if (control.Controls.Count > 0)
                {
                    this.CaptureInitialControlValues(control);
                }
            }
        }

        private void AnyControlChanged(object sender, EventArgs e)
        {
            this.TrackChangedField(sender as Control);
        }

        private void RadToggleControlChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            this.TrackChangedField(sender as Control);
        }

        /// <summary>
        /// Ignored during form load, during config reload, inside suppressed blocks, and for
        /// changes the user did not make. Otherwise the field's display name is added to
        /// changedFields.
        /// </summary>
        private void TrackChangedField(Control control)
        {
            if (control == null || this.LoadingForm || this.initializingForm || this.suppressChangeTracking)
            {
                return;
            }

            if (!this.IsUserInitiatedChange(control))
            {
                return;
            }

            string fieldName = this.GetFieldDisplayName(control);
            if (!string.IsNullOrWhiteSpace(fieldName))
            {
                this.changedFields.Add(fieldName);
            }
        }

        /// <summary>
        /// For the editable types, a change counts only while the control has focus, which filters
        /// out values set by code. The named SMS body control never counts.
        /// </summary>
        private bool IsUserInitiatedChange(Control control)
        {
            if (control.Name == "cmxDefaultSmsBody")
            {
                return false;
            }

            if (control is TextBox
                || control is ComboBox
                || control is RadDropDownList
                || control is CheckBox
                || control is RadioButton
                || control is RadCheckBox
                || control is RadRadioButton)
            {
                return control.Focused;
            }

            // Numeric fields may still be flagged via Value/Text changes.
            return true;
        }

        /// <summary>
        /// Checkable controls report their trimmed caption. Other controls report their name, or
        /// their type name when unnamed.
        /// </summary>
        private string GetFieldDisplayName(Control control)
        {
            if (!string.IsNullOrWhiteSpace(control.Text) && (control is CheckBox || control is RadioButton || control is RadCheckBox || control is RadRadioButton))
            {
                return control.Text.Trim();
            }

            return string.IsNullOrWhiteSpace(control.Name) ? control.GetType().Name : control.Name;
        }

        /// <summary>
        /// Produces a string for ordinal comparison. Checkable controls give "True" or "False".
        /// List controls give SelectedValue as text, falling back to Text and then to an empty
        /// string. Everything else gives Text.
        /// </summary>
        private string GetComparableControlValue(Control control)
        {
            if (control is CheckBox cb)
            {
                return cb.Checked.ToString();
            }
            if (control is RadioButton rb)
            {
                return rb.Checked.ToString();
            }
            if (control is ComboBox combo)
            {
                return (combo.SelectedValue ?? combo.Text ?? "").ToString();
            }
            if (control is RadCheckBox radCb)
            {
                return radCb.Checked.ToString();
            }
            if (control is RadRadioButton radRb)
            {
                return radRb.IsChecked.ToString();
            }
            if (control is RadDropDownList radDdl)
            {
                return (radDdl.SelectedValue ?? radDdl.Text ?? "").ToString();
            }

            return control.Text ?? "";
        }

        /// <summary>
        /// Compares each tracked control's current value with its baseline; a control with no
        /// baseline is compared against an empty string. Example: a check box captured as "False"
        /// and now "True" adds its caption. Results are de-duplicated and sorted.
        /// </summary>
        private List<string> GetActuallyChangedFields()
        {
            var result = new List<string>();

            foreach (var kvp in this.trackedEditableControls)
            {
                string controlName = kvp.Key;
                Control control = kvp.Value;

                if (control == null || control.Name == "cmxDefaultSmsBody")
                {
                    continue;
                }

                this.initialControlValues.TryGetValue(controlName, out string initialValue);
                string currentValue = this.GetComparableControlValue(control);

                if (!string.Equals(initialValue ?? "", currentValue ?? "", StringComparison.Ordinal))
                {
                    result.Add(this.GetFieldDisplayName(control));
                }
            }

            return result.Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>
        /// Lists at most 25 names joined by the Arabic comma. With 30 names, the first 25 are shown
        /// followed by " ...". Null or empty input gives an empty string.
        /// </summary>
        private string BuildChangedFieldsDetails(List<string> actuallyChangedFields)
        {
            if (actuallyChangedFields == null || actuallyChangedFields.Count == 0)
            {
                return string.Empty;
            }

            const int maxItems = 25;
            var view = actuallyChangedFields.Take(maxItems).ToList();
            string excerpt = string.Join("، ", view);
            if (actuallyChangedFields.Count > view.Count)
            {
                excerpt += " ...";
            }

            return "فیلدهای تغییر یافته: " + excerpt;
        }

        /// <summary>
        /// Returns a fresh instance loaded with select(false, false), separate from this.config, so
        /// the before and after states can be compared.
        /// </summary>
        private configurationClass GetDbConfigurationSnapshot()
        {
            var snapshot = new configurationClass();
            snapshot.select(false, false);
            return snapshot;
        }

        /// <summary>
        /// Logs readable, non-indexed public properties and public fields, skipping unreportable
        /// names and image values and masking secret names. The logged count is the total, but only
        /// the first 150 lines in sorted order are written. Errors are logged rather than thrown,
        /// so logging cannot abort a save.
        /// </summary>
        private void LogConfigurationSnapshot(string title, configurationClass snapshot)
        {
            if (snapshot == null)
            {
                return;
            }

            try
            {
                var lines = new List<string>();

                foreach (System.Reflection.PropertyInfo p in typeof(configurationClass).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
                {
                    if (!p.CanRead || p.GetIndexParameters().Length > 0)
                    {
                        continue;
                    }

                    if (!this.IsReportableConfigurationMember(p.Name))
                    {
                        continue;
                    }

                    if (p.PropertyType == typeof(Image) || p.PropertyType == typeof(Bitmap))
                    {
                        continue;
                    }

                    object value = p.GetValue(snapshot, null);
                    lines.Add(p.Name + "=" + (this.IsSecretMemberName(p.Name) ? "<hidden>" : this.ToLogSafeValue(value)));
                }

                foreach (System.Reflection.FieldInfo f in typeof(configurationClass).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
                {
                    if (!this.IsReportableConfigurationMember(f.Name))
                    {
                        continue;
                    }

                    if (f.FieldType == typeof(Image) || f.FieldType == typeof(Bitmap))
                    {
                        continue;
                    }

                    object value = f.GetValue(snapshot);
                    lines.Add(f.Name + "=" + (this.IsSecretMemberName(f.Name) ? "<hidden>" : this.ToLogSafeValue(value)));
                }

                GlobalLogHelper.AddLog("[frmConfiguration-debug] " + title + " snapshot count=" + lines.Count);
                foreach (string line in lines.OrderBy(x => x).Take(150))
                {
                    GlobalLogHelper.AddLog("[frmConfiguration-debug] " + line);
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[frmConfiguration-debug] Failed to log snapshot: " + ex.Message);
            }
        }

        /// <summary>
        /// Compares two snapshots member by member with object.Equals, so boxed values compare by
        /// value and reference types by their own Equals. Returns sorted, distinct member names, or
        /// an empty list if either snapshot is null.
        /// </summary>
        private List<string> GetDbChangedFields(configurationClass before, configurationClass after)
        {
            var changed = new List<string>();
            if (before == null || after == null)
            {
                return changed;
            }

            foreach (System.Reflection.PropertyInfo p in typeof(configurationClass).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                if (!p.CanRead || p.GetIndexParameters().Length > 0)
                {
                    continue;
                }

                if (!this.IsReportableConfigurationMember(p.Name))
                {
                    continue;
                }

                if (p.PropertyType == typeof(Image) || p.PropertyType == typeof(Bitmap))
                {
                    continue;
                }

                object beforeValue = p.GetValue(before, null);
                object afterValue = p.GetValue(after, null);
                if (!Equals(beforeValue, afterValue))
                {
                    changed.Add(p.Name);
                }
            }

            foreach (System.Reflection.FieldInfo f in typeof(configurationClass).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                if (!this.IsReportableConfigurationMember(f.Name))
                {
                    continue;
                }

                if (f.FieldType == typeof(Image) || f.FieldType == typeof(Bitmap))
                {
                    continue;
                }

                object beforeValue = f.GetValue(before);
                object afterValue = f.GetValue(after);
                if (!Equals(beforeValue, afterValue))
                {
                    changed.Add(f.Name);
                }
            }

            return changed.Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>
        /// Writes up to 150 changed members with their old and new values, read back by name,
        /// masking secrets. Exceptions are caught and logged.
        /// </summary>
        private void LogDbDiff(configurationClass before, configurationClass after, List<string> changedFieldsInDb)
        {
            try
            {
                GlobalLogHelper.AddLog("[frmConfiguration-debug] DB diff count=" + (changedFieldsInDb?.Count ?? 0));
                if (changedFieldsInDb == null || changedFieldsInDb.Count == 0)
                {
                    return;
                }

                foreach (string field in changedFieldsInDb.Take(150))
                {
                    string oldValue = this.GetMemberValueForLog(before, field);
                    string newValue = this.GetMemberValueForLog(after, field);
                    if (this.IsSecretMemberName(field))
                    {
                        oldValue = "<hidden>";
                        newValue = "<hidden>";
                    }
                    GlobalLogHelper.AddLog("[frmConfiguration-debug] changed " + field + ": before=" + oldValue + " | after=" + newValue);
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[frmConfiguration-debug] Failed to log DB diff: " + ex.Message);
            }
        }

        /// <summary>
        /// Tries a property first, then a field. Returns "&lt;null&gt;" for a null snapshot or
        /// blank name, and "&lt;not-found&gt;" when neither member exists.
        /// </summary>
        private string GetMemberValueForLog(configurationClass snapshot, string memberName)
        {
            if (snapshot == null || string.IsNullOrWhiteSpace(memberName))
            {
                return "<null>";
            }

            System.Reflection.PropertyInfo prop = typeof(configurationClass).GetProperty(memberName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (prop != null && prop.CanRead && prop.GetIndexParameters().Length == 0)
            {
                return this.ToLogSafeValue(prop.GetValue(snapshot, null));
            }

            System.Reflection.FieldInfo field = typeof(configurationClass).GetField(memberName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            if (field != null)
            {
                return this.ToLogSafeValue(field.GetValue(snapshot));
            }

            return "<not-found>";
        }

        /// <summary>
        /// Cuts text to 200 characters plus "...", so a 250-character value logs as 203 characters.
        /// It then escapes CR and LF so each entry stays on one log line.
        /// </summary>
        private string ToLogSafeValue(object value)
        {
            if (value == null)
            {
                return "<null>";
            }

            string text = value.ToString() ?? string.Empty;
            if (text.Length > 200)
            {
                text = text.Substring(0, 200) + "...";
            }

            return text.Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// Matches any name that contains "PinCode" or ends in "Password", ignoring case; for
        /// example, "ConfigWrapper.SignatureTokenPinCode" is masked.
        /// </summary>
        private bool IsSecretMemberName(string memberName)
        {
            return !string.IsNullOrEmpty(memberName)
                && (memberName.IndexOf("PinCode", StringComparison.OrdinalIgnoreCase) >= 0
                    || memberName.EndsWith("Password", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Reads settings kept outside configurationClass: GlobalRegisteryClass,
        /// ConfigWrapper.Instance and RegistryClass. Each value goes through ToLogSafeValue, so
        /// comparisons use the same shortened text that is logged. Secret values are stored here as
        /// read and are masked only when logged.
        /// </summary>
        private Dictionary<string, string> GetSecondarySettingsSnapshot()
        {
            // Case-insensitive keys, matching the comparer used when changed names are merged in
            // submit.
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            result["Registry.SQLCMD_Path"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.GlobalRegisteryClass.GetString(RegistryVariables.SQLCMD_Path));

            result["ConfigWrapper.ResetPasswordSMSTemplate"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.ResetPasswordSMSTemplate);
            result["ConfigWrapper.SendViaWhatsapp"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SendViaWhatsapp);
            result["ConfigWrapper.SendViaEitaa"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SendViaEitaa);
            result["ConfigWrapper.SendViaBale"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SendViaBale);
            result["ConfigWrapper.SendViaRubika"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SendViaRubika);
            result["ConfigWrapper.AlwaysAttachSocialSignature"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.AlwaysAttachSocialSignature);
            result["ConfigWrapper.DefaultOnlinePriceGroupId"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.DefaultOnlinePriceGroupId);
            result["ConfigWrapper.DefaultKalaID"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.DefaultKalaID);
            result["ConfigWrapper.DefaultServiceID"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.DefaultServiceID);
            result["ConfigWrapper.UseDefaultVatForGoods"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.UseDefaultVatForGoods);
            result["ConfigWrapper.UseDefaultVatForService"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.UseDefaultVatForService);
            result["ConfigWrapper.UseDefaultVatForDesign"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.UseDefaultVatForDesign);
            result["ConfigWrapper.TaxCollectorApiUrl"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxCollectorApiUrl);
            result["ConfigWrapper.TaxClientId"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxClientId);
            result["ConfigWrapper.UseTokenToSigning"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.UseTokenToSigning);
            result["ConfigWrapper.CertificateSignatureName"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.CertificateSignatureName);
            result["ConfigWrapper.TokenLib"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.TokenLib);
            result["ConfigWrapper.SignatureTokenPinCode"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SignatureTokenPinCode);
            result["ConfigWrapper.TaxCrtFilePath"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.TaxCrtFilePath);
            result["ConfigWrapper.SigningPrivateKeyPath"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SigningPrivateKeyPath);
            result["ConfigWrapper.OfficialStuffIdOfDesign"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.OfficialStuffIdOfDesign);
            result["ConfigWrapper.SendTransactionSMS"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SendTransactionSMS);
            result["ConfigWrapper.SendOrderAddedSMS"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SendOrderAddedSMS);
            result["ConfigWrapper.SendChequePaymentDay"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SendChequePaymentDay);
            result["ConfigWrapper.UpdateEntryDateWhenConvertPishfactorToFactor"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.UpdateEntryDateWhenConvertPishfactorToFactor);
            result["ConfigWrapper.TimeRangePreset"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.TimeRangePreset);
            result["ConfigWrapper.PishfactorAddedSMS"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.PishfactorAddedSMS);
            result["ConfigWrapper.SendPishfactorAddedSMS"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.SendPishfactorAddedSMS);
            result["ConfigWrapper.AskBeforeSendPishfactorAddedSMS"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.AskBeforeSendPishfactorAddedSMS);
            result["ConfigWrapper.GlobalFontName"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.GlobalFontName);

            result["Registry.SelectedTheme"] = this.ToLogSafeValue(BELNOREL.Tools.RegistryClass.GetInt(BELNOREL.Tools.RegistryVariables.SelectedTheme.ToString(), 8));
            result["Registry.SelectedLanguage"] = this.ToLogSafeValue(BELNOREL.Tools.RegistryClass.GetInt(BELNOREL.Tools.RegistryVariables.SelectedLanguage.ToString(), -1));
            result["Registry.MainRibbonCollapseMode"] = this.ToLogSafeValue(BELNOREL.Tools.RegistryClass.GetInt(BELNOREL.Tools.RegistryVariables.MainRibbonCollapseMode.ToString(), 0));

            result["ConfigWrapper.DefaultProgramCurrency"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.DefaultProgramCurrency);
            result["ConfigWrapper.DefaultFactorCurrency"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.DefaultFactorCurrency);
            result["ConfigWrapper.BranchCode"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.BranchCode);
            result["ConfigWrapper.DefaultSpoolTitle"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.DefaultSpoolTitle);
            result["ConfigWrapper.ShowRollLengthMeter"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.ShowRollLengthMeter);
            result["ConfigWrapper.IdleTimeoutEnabled"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.IdleTimeoutEnabled);
            result["ConfigWrapper.IdleTimeoutMinutes"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.IdleTimeoutMinutes);
            result["ConfigWrapper.AuditHistoryLevel"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.AuditHistoryLevel);
            result["ConfigWrapper.AuditHistoryRetentionDays"] = this.ToLogSafeValue(BELNOREL.ChapyarBT.ConfigWrapper.Instance.AuditHistoryRetentionDays);

            return result;
        }

        /// <summary>
        /// Checks the union of keys with ordinal comparison, treating a missing key as empty, and
        /// returns the names sorted. Returns an empty list if either dictionary is null.
        /// </summary>
        private List<string> GetSecondaryChangedFields(Dictionary<string, string> before, Dictionary<string, string> after)
        {
            var changed = new List<string>();
            if (before == null || after == null)
            {
                return changed;
            }

            foreach (string key in before.Keys.Union(after.Keys))
            {
                string oldValue;
                before.TryGetValue(key, out oldValue);
                string newValue;
                after.TryGetValue(key, out newValue);
                if (!string.Equals(oldValue ?? "", newValue ?? "", StringComparison.Ordinal))
                {
                    changed.Add(key);
                }
            }

            return changed.OrderBy(x => x).ToList();
        }

        /// <summary>
        /// Writes up to 150 entries, masking secret keys.
        /// </summary>
        private void LogSecondaryDiff(Dictionary<string, string> before, Dictionary<string, string> after, List<string> changed)
        {
            GlobalLogHelper.AddLog("[frmConfiguration-debug] Secondary diff count=" + (changed?.Count ?? 0));
            if (changed == null || changed.Count == 0)
            {
                return;
            }

            foreach (string key in changed.Take(150))
            {
                string oldValue;
                before.TryGetValue(key, out oldValue);
                string newValue;
                after.TryGetValue(key, out newValue);
                if (this.IsSecretMemberName(key))
                {
                    oldValue = "<hidden>";
                    newValue = "<hidden>";
                }
                GlobalLogHelper.AddLog("[frmConfiguration-debug] secondary changed " + key + ": before=" + oldValue + " | after=" + newValue);
            }
        }

        /// <summary>
        /// Logs only field names; the values of UI fields are not written.
        /// </summary>
        private void LogUiDiff(List<string> uiChangedFields)
        {
            try
            {
                GlobalLogHelper.AddLog("[frmConfiguration-debug] UI diff count=" + (uiChangedFields?.Count ?? 0));
                if (uiChangedFields == null || uiChangedFields.Count == 0)
                {
                    return;
                }

                foreach (string key in uiChangedFields.Take(150))
                {
                    GlobalLogHelper.AddLog("[frmConfiguration-debug] UI changed field=" + key);
                }
            }
            catch (Exception ex)
            {
                GlobalLogHelper.AddLog("[frmConfiguration-debug] Failed to log UI diff: " + ex.Message);
            }
        }

        /// <summary>
        /// Excludes blank names, DEFAULT_PASSWORD, con, and any name containing "connection" in any
        /// case. This keeps the default password and connection members out of snapshots and diffs.
        /// </summary>
        private bool IsReportableConfigurationMember(string memberName)
        {
            if (string.IsNullOrWhiteSpace(memberName))
            {
                return false;
            }

            if (memberName.Equals("DEFAULT_PASSWORD", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (memberName.Equals("con", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (memberName.Equals("DisposableConnection", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (memberName.EndsWith("Connection", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            if (memberName.IndexOf("connection", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return false;
            }

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save sequence: refuse when the year is concluded, create and validate every page,
        /// snapshot the database and secondary settings, let the pages write, then snapshot again
        /// and report the merged diff before closing.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsConclude || WelsaNex.Business.Accounting.AccYearConclusionHelper.IsCurrentDbPendingPermanentConclusion())
                {
                    toolsSpace.tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.", false, "", RightToLeft.Yes);
                    return;
                }

                this.ShowLoadingIndicator(true);
                // Every page must exist before validation and saving; the messenger and caller-ID
                // fields used below are non-null only after this call.
                this.EnsureAllLazyConfigurationPages();
                this.EnsureSubmitDependenciesLoaded();
                // A failed validation returns here; the finally still hides the indicator, and the
                // form stays open.
                if (!this.ValidateExtractedConfigurationPages())
                {
                    return;
                }

                // Taken before any page writes, as the baseline for GetDbChangedFields.
                configurationClass dbBefore = this.GetDbConfigurationSnapshot();
                this.LogConfigurationSnapshot("before-save", dbBefore);
                Dictionary<string, string> secondaryBefore = this.GetSecondarySettingsSnapshot();
                List<string> uiChanged = this.GetActuallyChangedFields();
                this.LogUiDiff(uiChanged);

                int result = 0;

                // Runs the messenger page's refresh action first when that page reports its state
                // as modified.
                if (this.ucMessengerConfiguration.StateModified)
                {
                    this.ucMessengerConfiguration.OnRefreshButtonClick();
                }
                this.config.EnsureDefaultRowExists();

                BELNOREL.ChapyarBT.GlobalRegisteryClass.SetValue(RegistryVariables.ForceConfigurationUpdate, true);

                this.SaveExtractedConfigurationPages();
                // result is always set to 1 here, so the block below runs whenever saving did not
                // throw.
                result = 1;

                if (result > 0)
                {
                    // Copies the first gateway's SMS number into dataBaseInfo only when it is not
                    // empty; an empty number leaves the stored value as it was.
                    if (!string.IsNullOrEmpty(this.ucMessengerConfiguration.FirstGatewayInfo.SmsNumber))
                    {
                        dataBaseInfo.SmsNo = this.ucMessengerConfiguration.FirstGatewayInfo.SmsNumber;
                        dataBaseInfo.Save();
                    }

                    // The singleton is cleared before the caller-ID client is updated and before
                    // the after snapshot is taken; it is reloaded just before the form closes.
                    configurationClass.ClearSingletonInstance();
                    BELNOREL.CallerID.CallerIDClientFactory.UpdateClient(this.ucCallerIdConfiguration.CallerIdDeviceType);

                    configurationClass dbAfter = this.GetDbConfigurationSnapshot();
                    this.LogConfigurationSnapshot("after-save", dbAfter);
                    List<string> dbChanged = this.GetDbChangedFields(dbBefore, dbAfter);
                    this.LogDbDiff(dbBefore, dbAfter, dbChanged);

                    Dictionary<string, string> secondaryAfter = this.GetSecondarySettingsSnapshot();
                    List<string> secondaryChanged = this.GetSecondaryChangedFields(secondaryBefore, secondaryAfter);
                    this.LogSecondaryDiff(secondaryBefore, secondaryAfter, secondaryChanged);

                    // Merges the database, secondary and page-reported names without regard to
                    // case; for example, a name both reported by a page and found in the database
                    // diff counts once.
                    List<string> mergedChanged = dbChanged
                        .Concat(secondaryChanged)
                        .Concat(this.extractedPageChangedFields)
                        .Distinct(StringComparer.OrdinalIgnoreCase)
                        .OrderBy(x => x)
                        .ToList();

                    // Logged when the UI shows edits but no saved difference was found.
                    if (mergedChanged.Count == 0 && uiChanged.Count > 0)
                    {
                        GlobalLogHelper.AddLog("[frmConfiguration-debug] WARNING: UI changes exist but both DB and secondary diffs are empty.");
                    }

                    string changedFieldsDetail = this.BuildChangedFieldsDetails(mergedChanged);
                    string dialogMessage = "تنظیمات ثبت شد\r\n" +
                                           string.Format("تعداد فیلدهای تغییر یافته: {0}", mergedChanged.Count);

                    // The list of names is passed only in debug mode; otherwise the dialog shows
                    // only the count.
                    toolsSpace.tools.showMessageBox("پیام", dialogMessage, false, DebugHelper.DebugMode ? changedFieldsDetail : "", RightToLeft.Yes);
                    this.changedFields.Clear();
                    // Ensure in-memory configuration object is refreshed after user saves.
                    configurationClass.SingletonInstance.select(false, false);
                    this.Close();
                }
            }
            catch (System.OutOfMemoryException)
            {
                // Any OutOfMemoryException during the save gets this fixed message instead of
                // going to the generic error writer.
                toolsSpace.tools.showMessageBox("خطا", "حجم تصویر انتخابی برای لوگوی شرکت زیاد است، تصویر با حجم کمتری انتخاب کنید", false, "", RightToLeft.Yes);
            }
            catch (NullReferenceException ex)
            {
                // A null reference whose message mentions SARFASL_CODE gets a message that points
                // to the default-sarfasls section by its tree captions; any other goes to
                // ErrorManager.
                if (ex.Message.Contains("SARFASL_CODE"))
                {
                    toolsSpace.tools.showMessageBox("خطا", "سرفصل پیش‌فرض بدهکاری یا بستانکاری افراد مشخص نشده است. لطفا با مراجعه به قسمت زیر نسبت به انتخاب سرفصل مناسب اقدام نمایید: \r\n" +
                                    " پیش‌فرض‌های قسمت‌های مختلف برنامه -> پیش‌فرض‌های سرفصل‌ها", false, "", RightToLeft.Yes);
                }
                else
                {
                    ErrorManager.writeError(ex, true);
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }
            finally
            {
                // Runs on every exit, including both early returns.
                this.ShowLoadingIndicator(false);
            }
        }

        /// <summary>
        /// Opens the printing dialog in save-as-default mode on a new order, with report columns
        /// for config.FACTOR_TYPE_ID. Afterwards it reloads config, creates the factor-header page
        /// without an overlay if needed, and passes it the reloaded header height.
        /// </summary>
        private void HandleFactorDefaultsClicked(object sender, EventArgs e)
        {
            using (frmPrintingConfiguration f = new frmPrintingConfiguration(null, false))
            {
                f._order = new orderClass(0);
                f.newConfig.select(-1, -1);
                f.SaveAsDefault = true;

                ReportColumnsClass rc = new ReportColumnsClass();
                // The connection is opened around the single list query and closed right after it.
                rc.openConnection();
                var rcs = rc.getList(rc.SelectByReportIDTemplateID(config.FACTOR_TYPE_ID, reportFilesEnum.factorOrder, ""));
                rc.closeConnection();
                f.tempRCCList = rcs;
                f.reportType = reportFilesEnum.factorOrder;
                f.ShowDialog();
                config.select(false, false);

                // Makes sure ucFactorHeaderConfiguration is non-null before the next line uses it.
                this.MaterializeLazyConfiguration(this.panel33, false);
                this.ucFactorHeaderConfiguration.RefreshHeaderHeight(this.config.FACTOR_HEADER_HEIGHT);
            }
        }

        /// <summary>
        /// Escape closes without saving. F2 goes through PerformClick, so it takes the same path as
        /// clicking the submit button.
        /// </summary>
        private void frmConfiguration_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                this.btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                this.btnSubmit.PerformClick();
            }
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the global registry settings dialog modally; this form's own state is not changed.
        /// </summary>
        private void btnNewConfiguration_Click(object sender, EventArgs e)
        {
            using (frmGlobalRegistery frm = new frmGlobalRegistery())
                frm.ShowDialog();
        }
    }//class
}//namespace
