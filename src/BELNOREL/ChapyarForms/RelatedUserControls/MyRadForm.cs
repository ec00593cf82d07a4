/*
 * A shared base for the program's Telerik forms that gates opening and then applies common look
 * and behavior. OnLoad runs the WindowsNT check, the module check and the permission check; any
 * failure closes the form before base.OnLoad runs, so Load handlers never fire for a blocked form.
 * When the checks pass, the Load handler applies the global font and queues the grid row
 * formatting hookup, and Shown attaches it once more. Escape closes most forms, and Validate walks
 * the control tree marking required fields. Dispose removes the grid handlers and the event
 * subscriptions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.CustomeExceptions;
using BELNOREL.Enums;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarForms;
using BELNOREL.TypeExtension;
using BELNOREL.UserControls;
using BELNOREL.ChapyarForms;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    public partial class MyRadForm : RadForm, IMyForm
    {
        /// <summary>
        /// Created on first use through the ErrorProvider property, so forms that never call
        /// Validate never create one.
        /// </summary>
        private ErrorProvider _errorProvider;
        /// <summary>
        /// Built in the constructor before the design-time check, so tooltips exist in the designer
        /// too; disposed only on a disposing Dispose call.
        /// </summary>
        private readonly StyledToolTipManager toolTipManager;

        /// <summary>
        /// OnLoad passes this to AuthorizationHelper.CheckAccessPermission and closes the form when
        /// that returns false.
        /// </summary>
        public PermissionListEnum PermissionNeeded { get; set; } = PermissionListEnum.None;
        /// <summary>
        /// Checked by IsUserAuthorized through mySettingClass.isModuleActive; an inactive module
        /// shows a message and the form closes.
        /// </summary>
        public ModulesEnum ModuleNeeded { get; set; } = ModulesEnum.AllModules;

        /// <summary>
        /// Compared with Form.Name using the default case-sensitive comparer; forms listed here
        /// ignore the Escape shortcut, but their keys still go to WindowsNTHandler.
        /// </summary>
        static readonly System.Collections.Generic.HashSet<string> excludedForms = new System.Collections.Generic.HashSet<string>()
        {
            "frmLogin",
            "frmActivation",
            "frmCheckPreRequists",
            "FrmMain",
        };

        /// <summary>
        /// Set on the first Shown so the grid handlers are attached from Shown at most once per
        /// instance.
        /// </summary>
        bool _gridRowThemeFixAttachedOnShown;

        /// <summary>
        /// Only these three names produce LogStartup entries; every other form logs nothing through
        /// it.
        /// </summary>
        private bool IsStartupFormLog =>
            Name == "frmActivation" || Name == "frmCheckPreRequists" || Name == "frmLogin";

        private void LogStartup(string message)
        {
            if (IsStartupFormLog)
                GlobalLogHelper.AddLog("[startup] " + Name + " " + message);
        }

        /// <summary>
        /// DesignMode is not yet reliable inside a constructor, so LicenseManager's usage mode also
        /// decides whether runtime events and layout diagnostics are hooked up.
        /// </summary>
        public MyRadForm()
        {
            toolTipManager = new StyledToolTipManager(this);
            MyToolTip = toolTipManager.CreateDefaultToolTip();
            if (DesignMode || LicenseManager.CurrentContext.UsageMode.Equals(LicenseUsageMode.Designtime))
                return;
            SubscribeBaseEvents(true);
            TelerikLayoutDiagnostics.Watch(this);
        }

        /// <summary>
        /// Each removal builds a new delegate over the same target and method, which compares equal
        /// to the one added, so the -= calls do unsubscribe. On removal, grid handlers are detached
        /// first, while the child controls are still reachable.
        /// </summary>
        private void SubscribeBaseEvents(bool subscribe)
        {
            if (subscribe)
            {
                this.KeyDown += new KeyEventHandler(MyRadForm_KeyDown);
                this.Load += new EventHandler(MyRadForm_Load);
                this.Shown += new EventHandler(MyRadForm_Shown);
            }
            else
            {
                DetachGridRowThemeFixFromChildGrids();
                this.Shown -= new EventHandler(MyRadForm_Shown);
                this.KeyDown -= new KeyEventHandler(MyRadForm_KeyDown);
                this.Load -= new EventHandler(MyRadForm_Load);
            }
        }

        /// <summary>
        /// Raised from base.OnLoad, so it runs only after every gate in OnLoad has passed.
        /// Font-safe mode is started before SetFont and marked applied after it, and only when some
        /// Telerik control is hosted.
        /// </summary>
        private void MyRadForm_Load(object sender, EventArgs e)
        {
            LogStartup("Load event next=GlobalFontFamily");
            FontFamily globalFontFamily = ConfigWrapper.Instance.GlobalFontFamily;
            bool isRadForm = ContainsRadControl(this);
            if (isRadForm)
                ConfigWrapper.Instance.BeginFontSafeApplyIfNeeded();
            LogStartup("Load event next=SetFont family=" + (globalFontFamily == null ? "(null)" : globalFontFamily.Name));
            toolsSpace.tools.SetFont(this, globalFontFamily);
            LogStartup("Load event SetFont done next=themeFix BeginInvoke then frmActivation_Load/Shown");
            if (isRadForm)
                FontSafeMode.MarkApplied();

            if (DesignMode)
                return;

            // SetFont does not restore row format handlers; reattach after layout settles.
            this.BeginInvoke(new Action(AttachGridRowThemeFixToChildGrids));
            LogStartup("Load event done");
        }

        /// <summary>
        /// True when this form hosts any Telerik RadControl (RadGridView, RadTextBox, …),
        /// at any depth.
        /// </summary>
        private static bool ContainsRadControl(Control control)
        {
            // Depth-first search that returns at the first Telerik control found; a form with no
            // child controls yields false.
            foreach (Control child in control.Controls)
            {
                if (child is RadControl || ContainsRadControl(child))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Backs up the attach queued from Load; the flag stops repeat attaching from later Shown
        /// events.
        /// </summary>
        private void MyRadForm_Shown(object sender, EventArgs e)
        {
            LogStartup("Shown next=themeFix visible=" + Visible);
            if (DesignMode || _gridRowThemeFixAttachedOnShown)
                return;

            _gridRowThemeFixAttachedOnShown = true;
            AttachGridRowThemeFixToChildGrids();
            LogStartup("Shown done next=ShowDialog message loop");
        }

        private void AttachGridRowThemeFixToChildGrids()
        {
            // This also runs from a BeginInvoke queued in Load, so the form may already be
            // disposed by the time it executes.
            if (IsDisposed || DesignMode)
                return;

            try
            {
                AttachGridRowThemeFixRecursive(this);
            }
            catch
            {
                // Never break form startup for a grid paint safety net.
            }
        }

        private void DetachGridRowThemeFixFromChildGrids()
        {
            // Runs during Dispose, where any failure is swallowed so disposal continues.
            try
            {
                DetachGridRowThemeFixRecursive(this);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removing before adding keeps exactly one subscription per grid, even though both the
        /// Load callback and Shown call this. Only MyRadGridView instances are matched, and the
        /// walk also goes into each grid's own children.
        /// </summary>
        private static void AttachGridRowThemeFixRecursive(Control parent)
        {
            if (parent is MyRadGridView grid)
            {
                grid.RowFormatting -= MyRadForm_GlobalGridRowThemeFormatFix;
                grid.RowFormatting += MyRadForm_GlobalGridRowThemeFormatFix;
            }

            foreach (Control child in parent.Controls)
                AttachGridRowThemeFixRecursive(child);
        }

        private static void DetachGridRowThemeFixRecursive(Control parent)
        {
            if (parent is MyRadGridView grid)
                grid.RowFormatting -= MyRadForm_GlobalGridRowThemeFormatFix;

            foreach (Control child in parent.Controls)
                DetachGridRowThemeFixRecursive(child);
        }

        /// <summary>
        /// Static, so one delegate instance is shared by every grid and can be matched again when
        /// detaching.
        /// </summary>
        private static void MyRadForm_GlobalGridRowThemeFormatFix(object sender, RowFormattingEventArgs e)
        {
            if (e?.RowElement == null)
                return;

            // Let Telerik handle selected rows; only local overrides left by earlier formatting
            // of a recycled element are cleared.
            if (e.RowElement.IsSelected)
            {
                // Selected rows drop the local fill settings this handler may have put on a
                // recycled row element, so the theme's selection look shows.
                e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.NumberOfColorsProperty, ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
                return;
            }

            // The color is read before the local value is reset, so whatever the row shows now is
            // kept. A fully transparent color falls back to the sender control's BackColor, then
            // the grid control's, then SystemColors.Window. For example, with A = 0 on a grid
            // whose BackColor is White, the row is painted White.
            Color themeBack = e.RowElement.BackColor;
            if (themeBack.A == 0)
            {
                themeBack = SystemColors.Window;
                if (sender is Control senderControl)
                    themeBack = senderControl.BackColor;
                else if (e.RowElement.GridControl is Control gridControl)
                    themeBack = gridControl.BackColor;
            }

            e.RowElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
            // A one-color solid fill with DrawFill on makes the row draw exactly themeBack,
            // whatever gradient or color count the element had before.
            e.RowElement.DrawFill = true;
            e.RowElement.NumberOfColors = 1;
            e.RowElement.BackColor = themeBack;
            e.RowElement.GradientStyle = GradientStyles.Solid;
        }

        /// <summary>
        /// A plain Escape, with no Alt, Shift or Control, closes the form only when no earlier
        /// handler marked the key handled. The key is passed to WindowsNTHandler in every case,
        /// including on excluded forms.
        /// </summary>
        private void MyRadForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (!excludedForms.Contains(this.Name))
            {
                if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
                {
                    if (!e.Handled)
                    {
                        e.Handled = true;
                        this.SafeClose();
                    }
                }
            }

            WindowsNTHandler.GetInstance().Handler(sender, e);
        }

        public ToolTip MyToolTip { get; set; }

        /// <summary>
        /// Lazily creates a provider bound to this form on first read; assigning null makes the
        /// next read create a new one.
        /// </summary>
        private ErrorProvider ErrorProvider
        {
            get
            {
                if (_errorProvider == null)
                {
                    _errorProvider = CreateNewErrorProvider();
                }
                return _errorProvider;
            }
            set { _errorProvider = value; }
        }

        public SProvider ShortcutProvider { get; set; }

        private bool IsRequired()
        {
            return ChapyarHelper.Business.BelnorelRegistryState.IsEnforcementDue();
        }

        /// <summary>
        /// Hides the form, shows the payload as a message, then opens a modal frmDBConfig. The
        /// section is LockConfiguration for precheckHotfix, SmsManagerDbConfiguration when
        /// dataBaseInfo reports the SMS manager app, and LocalDbConfiguration otherwise. The
        /// exception is thrown only after the dialog closes, and OnLoad catches it and closes this
        /// form.
        /// </summary>
        private void HandleHotfixPreCheckBlock()
        {
            SafeHide();
            toolsSpace.tools.showMessageBox(
                "خطا",
                CRSpec.Instance.Payload,
                false,
                "",
                RightToLeft.Yes,
                null,
                WindowsNTHandler.GetInstance().Handler);

            frmDBConfig.ConfigurationSectionEnum section = frmDBConfig.ConfigurationSectionEnum.LocalDbConfiguration;
            if (CRSpec.Instance.Type == Enums.CRTypes.precheckHotfix)
                section = frmDBConfig.ConfigurationSectionEnum.LockConfiguration;
            else if (dataBaseInfo.IsSmsManagerApp())
                section = frmDBConfig.ConfigurationSectionEnum.SmsManagerDbConfiguration;

            using (var dbForm = new frmDBConfig(
                       () => { },
                       section))
            {
                dbForm.ShowDialog();
            }

            throw new HotfixPreCheckBlockedException();
        }

        /// <summary>
        /// Same message and exception as HandleHotfixPreCheckBlock but with no configuration
        /// dialog. Hiding is optional so a caller that passes a module can show the message over a
        /// visible form.
        /// </summary>
        private void HandleHotfixEntryBlock(bool hideBeforeMessage = true)
        {
            if (hideBeforeMessage)
                this.SafeHide();
            toolsSpace.tools.showMessageBox(
                "خطا",
                CRSpec.Instance.Payload,
                false,
                "",
                RightToLeft.Yes,
                null,
                WindowsNTHandler.GetInstance().Handler);

            throw new HotfixPreCheckBlockedException();
        }

        /// <summary>
        /// Runs only when enforcement is due. module is cast straight to CRTypes; the default -1 is
        /// what OnLoad passes. Cases that break out of the switch end in HandleHotfixPreCheckBlock,
        /// and the others return or throw.
        /// </summary>
        protected void WindowsNT(int module = -1)
        {
            if (!IsRequired())
                return;

            // Form.ToString returns the type name followed by the form's Text, so the lowercase
            // Contains checks below match against both.
            string currentFormName = this.ToString().ToLower();
            CRTypes moduleType = (CRTypes)module;

            switch (CRSpec.Instance.Type)
            {
                case CRTypes.windowsNT:
                    // Payload is read as a comma-separated list of name fragments. For example,
                    // payload "frmA,frmB" on a form whose string holds neither returns here. A
                    // null payload skips the filter, so every form throws, and an empty entry such
                    // as in "a,,b" matches every form.
                    if (CRSpec.Instance.Payload != null && CRSpec.Instance.Payload.Split(",".ToCharArray()[0]).Any(form => currentFormName.Contains(form.ToLower())) == false)
                        return;
                    subErrors errorType = default(subErrors);
                    string message = null;
                    // The masked message becomes the exception text; OnLoad catches
                    // WindowsNTException, logs it and closes the form.
                    ChapyarHelper.Business.BelnorelRegistryState.GetWindowsNtMaskedError(ref errorType, ref message);
                    throw new WindowsNTException(message);
                case CRTypes.postcheckHotfix:
                    // Blocks frmCheckPreRequists opened from OnLoad, or any caller that passes
                    // postcheckHotfix as module; that caller's form is not hidden before the
                    // message.
                    bool precheckPassesThrough =
                        currentFormName.Contains("frmCheckPreRequists".ToLower())
                        && module == -1;
                    if (!precheckPassesThrough && moduleType != CRTypes.postcheckHotfix)
                        return;
                    HandleHotfixEntryBlock(hideBeforeMessage: moduleType != CRTypes.postcheckHotfix);
                    return;
                case CRTypes.midDbResetHotfix:
                    // As with postcheckHotfix, but passing this gate breaks out to
                    // HandleHotfixPreCheckBlock and its configuration dialog.
                    bool preCheckCanEnter =
                        currentFormName.Contains("frmCheckPreRequists".ToLower())
                        && module == -1;

                    if (!preCheckCanEnter && moduleType != CRTypes.midDbResetHotfix)
                        return;
                    break;
                case CRTypes.precheckHotfix:
                    bool runMigrator =
                        currentFormName.Contains("frmCheckPreRequists".ToLower())
                        && module == -1;

                    if (!runMigrator && moduleType != CRTypes.precheckHotfix)
                        return;
                    break;
                case CRTypes.dynCR:
                    // Skipped for frmCheckPreRequists. If Up fails, the state becomes windowsNT
                    // with a null payload, so later WindowsNT calls on any form throw
                    // WindowsNTException.
                    if (currentFormName.Contains("frmCheckPreRequists".ToLower()))
                        return;
                    try
                    {
                        ChapyarHelper.Business.DynCR.GetInstance().Up();
                    }
                    catch
                    {
                        CRSpec.Instance.Type = CRTypes.windowsNT;
                        CRSpec.Instance.Payload = null;
                    }
                    return;
                default:
                    return;
            }

            HandleHotfixPreCheckBlock();
        }

        void IMyForm.ShowDialog()
        {
            // The explicit interface method forwards to the modal ShowDialog and drops its
            // DialogResult.
            base.ShowDialog();
        }

        public ToolTip GetHelpToolTip()
        {
            return toolTipManager.GetHelpToolTip();
        }

        internal StyledToolTipManager ToolTipManager => toolTipManager;

        public ToolTip GetBallonToolTip(string title, ToolTipIcon toolTipIcon)
        {
            return toolTipManager.GetBallonToolTip(title, toolTipIcon);
        }

        public void ShowBalloonToolTipAt(ToolTip toolTip, Control window, string text,
            Point anchorClientLocation, int duration = 0, int horizontalOffset = 12, int belowOffset = 16)
        {
            toolTipManager.ShowBalloonToolTipAt(toolTip, window, text, anchorClientLocation, duration,
                horizontalOffset, belowOffset);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            // Extra handle-creation logging for frmActivation only.
            if (Name == "frmActivation")
                LogStartup("HandleCreated next=OnHandleCreated base");
            base.OnHandleCreated(e);
            if (Name == "frmActivation")
                LogStartup("HandleCreated done next=OnLoad");
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Visibility logging for frmActivation only, bracketing the base call.
            if (Name == "frmActivation")
                LogStartup("VisibleChanged visible=" + Visible + " next=OnVisibleChanged base");
            base.OnVisibleChanged(e);
            if (Name == "frmActivation")
                LogStartup("VisibleChanged done next=Shown");
        }

        /// <summary>
        /// Gate order is WindowsNT, then module, then permission, then help-form wiring, then
        /// base.OnLoad. A blocking exception or a failed check closes the form through a queued
        /// Close. Other exceptions are logged, but the form stays open without base.OnLoad having
        /// run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                bool trace = Name == "frmActivation" || Name == "frmCheckPreRequists";
                if (trace)
                    GlobalLogHelper.AddLog("[startup] " + Name + " OnLoad");
                // In the designer, only the base load runs, with no gates.
                if (DesignMode || this.IsInDesignMode() || LicenseManager.CurrentContext.UsageMode.Equals(LicenseUsageMode.Designtime))
                {
                    base.OnLoad(e);
                    return;
                }
                if (trace)
                    GlobalLogHelper.AddLog("[startup] " + Name + " OnLoad WindowsNT");
                WindowsNT();
                if (trace)
                    GlobalLogHelper.AddLog("[startup] " + Name + " OnLoad WindowsNT done");

                if (!DesignMode && !IsUserAuthorized())
                {
                    if (trace)
                        GlobalLogHelper.AddLog("[startup] " + Name + " OnLoad not authorized");
                    SafeClose();
                    return;
                }
                if (!DesignMode &&
                    !AuthorizationHelper.CheckAccessPermission(PermissionNeeded))
                {
                    if (trace)
                        GlobalLogHelper.AddLog("[startup] " + Name + " OnLoad no permission");
                    SafeClose();
                    return;
                }
                if (!this.IsInDesignMode())
                {

                    // Matches controls by Name at any depth, so each control with this name must
                    // be of the target type for Cast to succeed during enumeration.
                    var ucFormOperations = this.Controls.Find("ucFormOperations1", true).Cast<ucFormOperations>();
                    var btnHelps = this.Controls.Find("btnHelp1", true).Cast<btnHelp>();
                    if (trace)
                        GlobalLogHelper.AddLog("[startup] " + Name + " OnLoad next=help forms countBtnHelp=" +
                                               btnHelps.Count() + " countUcfo=" + ucFormOperations.Count());
                    // Each help button gets its own new frmManageHelpFiles instance.
                    foreach (var ucfo in ucFormOperations)
                    {
                        ucfo.BtnHelp.ManageHelpFileForm = new frmManageHelpFiles();
                    }
                    foreach (var btnHelp in btnHelps)
                    {
                        btnHelp.ManageHelpFileForm = new frmManageHelpFiles();

                    }
                    if (trace)
                        GlobalLogHelper.AddLog("[startup] " + Name + " OnLoad help forms done next=base.OnLoad");
                }
                if (DebugHelper.DebugMode)
                {
                    // Debug mode appends the form's Name to the caption to identify it on screen.
                    this.Text = this.Text + string.Format(" - {0}", this.Name);
                }

                if (trace)
                    GlobalLogHelper.AddLog("[startup] " + Name + " OnLoad next=base.OnLoad Telerik then Load(SetFont) thread=" +
                                           Thread.CurrentThread.ManagedThreadId);
                // Raises Load, which runs MyRadForm_Load and any Load handlers in derived forms.
                base.OnLoad(e);
                if (trace)
                    GlobalLogHelper.AddLog("[startup] " + Name + " OnLoad done next=Visible/Shown");
            }
            catch (WindowsNTException ex)
            {
                subErrors subError = default(subErrors);
                string maskedMessage = null;
                ChapyarHelper.Business.BelnorelRegistryState.GetWindowsNtMaskedError(
                    ref subError,
                    ref maskedMessage);
                string classCode = ChapyarHelper.Business.BelnorelRegistryState.GetFormErrorClassCode(Name);
                // Tries the form's Name first, then the type name; if both fail, TryParse leaves
                // errorClass at its default value.
                if (!System.Enum.TryParse(Name, true, out classEnum errorClass))
                    System.Enum.TryParse(GetType().Name, true, out errorClass);
                ErrorManager.writeError(errorClass, subError, ex, true, classCode: classCode, nameForm: Name);
                SafeClose();
            }
            catch (HotfixPreCheckBlockedException)
            {
                SafeClose();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true);
            }

        }

        /// <summary>
        /// A null click handler is accepted, since adding a null delegate to an event does nothing.
        /// </summary>
        private RadMenuItem GenerateConextItem(string text, EventHandler click, Image image)
        {
            var item = new RadMenuItem();
            item.Text = text;
            item.Click += click;
            item.Image = image;
            return item;
        }

        protected void AddMenuItem(RadDropDownMenu contextMenu, string text, EventHandler onClick, Image image)
        {
            var item = GenerateConextItem(text, onClick, image);
            contextMenu.Items.Add(item);
        }
        protected void AddMenuItem(RadDropDownMenu contextMenu, string text, EventHandler onClick)
        {

            AddMenuItem(contextMenu, text, onClick,null);
        }
        /// <summary>
        /// Returns the item without a click handler so callers can add submenu items to it.
        /// </summary>
        protected RadMenuItem AddMenuItem(RadDropDownMenu contextMenu, string text, Image image)
        {
            var item = GenerateConextItem(text, null, image);
            contextMenu.Items.Add(item);
            return item;
        }
        protected void InsertMenuItem(RadDropDownMenu contextMenu,int index, string text, EventHandler onClick, Image image)
        {
            var item = GenerateConextItem(text, onClick, image);
            // The index must lie within the item count, or Insert throws.
            contextMenu.Items.Insert(index,item);
        }
        protected void AddMenuItem(RadMenuItem parent, string text, EventHandler onClick, Image image)
        {
            var item = GenerateConextItem(text, onClick, image);
            parent.Items.Add(item);
        }
       
        protected void AddMenuItemSeprator(RadDropDownMenu contextMenu)
        {
            contextMenu.Items.Add(new SeparatorElement());
        }

        private bool IsUserAuthorized()
        {
            bool output = true;
            if (!mySettingClass.isModuleActive(ModuleNeeded))
            {
                // Shows a fixed message, then returns false so OnLoad closes the form.
                toolsSpace.tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم\u200Cافزار تماس بگیرید");
                output = false;
            }
            return output;
        }
        /// <summary>
        /// Close is posted to the message queue, so it runs after the current handler such as
        /// OnLoad returns. BeginInvoke fails when no window handle exists yet, and that failure is
        /// only logged.
        /// </summary>
        public void SafeClose()
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, false);
            }
        }
        /// <summary>
        /// Hide is posted the same way as SafeClose, so the form hides after the current handler
        /// returns.
        /// </summary>
        public void SafeHide()
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(this.Hide));
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, false);
            }
        }
        /// <summary>
        /// Recursive, and every child is visited, because the Validate call is always evaluated
        /// before &amp;=. A control counts as invalid when it is invalid itself or any descendant
        /// is, so an IRequired container goes into error mode when a child fails. Invalid required
        /// fields also get PerformUiValidation.
        /// </summary>
        public bool Validate(Control control = null)
        {
            if (control == null)
                control = this;
            bool result = true;
            var controlInterface = control as IRequired;
            if (controlInterface != null)
            {
                if (controlInterface.IsRequired && !controlInterface.IsValid())
                {
                    controlInterface.PerformUiValidation();
                    result = false;
                }
            }
            foreach (Control childControl in control.Controls)
            {
                result &= Validate(childControl);
            }
            if (result)
            {
                // An empty string clears any error icon set by an earlier failed run.
                ErrorProvider.SetError(control, "");

                var controlWithToolTip = control as IRequired;
                if (controlWithToolTip != null)
                {
                    controlWithToolTip.GoToNormalMode();
                }
            }
            else
            {
                var controlWithToolTip = control as IRequired;
                if (controlWithToolTip != null)
                {
                    string message = controlWithToolTip.ErrorMessage;
                    // An empty ErrorMessage leaves the provider unchanged, so an earlier icon on
                    // this control can remain while it switches to error mode.
                    if (!string.IsNullOrEmpty(message))
                        ErrorProvider.SetError(control, message);

                    controlWithToolTip.GoToErrorMode();
                }
            }
            return result;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                TelerikLayoutDiagnostics.Record(this, "Disposing");

            // ShortcutProvider is disposed even when disposing is false, unlike the tooltip
            // manager.
            ShortcutProvider?.Dispose();

            if (disposing)
            {
                toolTipManager?.Dispose();
            }

            // Unsubscribing here also detaches the static row handler from every child grid before
            // the base form disposes its controls.
            SubscribeBaseEvents(false);
            base.Dispose(disposing);
        }


        ErrorProvider CreateNewErrorProvider()
        {
            // ContainerControl ties the provider to this form so it can place error icons beside
            // its controls.
            var newProvider = new ErrorProvider()
            {
                ContainerControl = this
            };
            return newProvider;
        }


    }
}
