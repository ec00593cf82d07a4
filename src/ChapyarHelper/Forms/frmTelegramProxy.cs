/*
 * Manages Telegram proxy settings: the user picks no proxy, the system proxy or a proxy from their
 * own list, and edits that list in a Telerik grid. The list lives in _proxyList, which is bound to
 * the grid through bindingSource. Each change is written through TelegramProxyBus and then passed
 * to the optional IProxyManager. The constructor wires the handlers and builds the command
 * columns. Load reads the registry flags and the stored proxies, grid commands and the add and
 * edit buttons change rows, and closing writes the flags, applies the chosen mode and detaches the
 * handlers. The choice of mode and type is held in the radio buttons themselves, and PageMode
 * decides which operation buttons show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.ValueObject;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools;
using BELNOREL.Telegram.Bridge;
using toolsSpace;
using WelsaNex.DataAccess.Classess;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Net;
using Telerik.WinControls.UI;

namespace ChapyarHelper.Forms
{
    /// <summary>
    /// Apart from the list, the row ID and the page mode, the form keeps no separate copy of its
    /// settings. ProxyType and the handlers read the radio buttons directly, so toggling a button
    /// from code runs the same logic as a user click.
    /// </summary>
    public class frmTelegramProxy : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// PageMode maps these values onto the ucFO buttons. UnKnown is only the starting value of
        /// _pageMode, and the setter has no case for it.
        /// </summary>
        public enum PageModeEnum
        {
            UnKnown = -1,
            Regular = 0,
            Insert = 1,
            Edit = 2
        }

        /// <summary>
        /// This holds the database ID of the row loaded by the edit command. A value of 0 means no
        /// row is loaded, and ucFO_BtnEdit_Clicked saves only when the value is above 0.
        /// </summary>
        private int proxyID = 0;
        /// <summary>
        /// This is assigned only in the constructor. Loading, adding and delete-all change it
        /// directly. The single-row delete goes through bindingSource.RemoveCurrent, which removes
        /// the item from this same list.
        /// </summary>
        private readonly BindingList<TelegramProxyVO> _proxyList;
        /// <summary>
        /// This may stay null. Every call on the manager in this form uses ?., so the form still
        /// edits the list and the database when no manager is set.
        /// </summary>
        private IProxyManager proxyManager = null;

        /// <summary>
        /// Callers set the manager here before the form loads, so the pings made on load can reach
        /// it.
        /// </summary>
        public BELNOREL.Telegram.Bridge.IProxyManager ProxyManager
        {
            get { return this.proxyManager; }
            set { this.proxyManager = value; }
        }

        /// <summary>
        /// The getter checks no-proxy first. If several buttons were checked, the first match in
        /// this order is returned.
        /// </summary>
        public ProxyTypeEnum ProxyType
        {
            get
            {
                if (rdoNoProxy.IsChecked) return ProxyTypeEnum.NoProxy;
                if (rdoHTTP.IsChecked) return ProxyTypeEnum.Http;
                if (rdoMtProto.IsChecked) return ProxyTypeEnum.MtProto;
                if (rdoSocks.IsChecked) return ProxyTypeEnum.Socks;
                // Unknown is returned when none of the four buttons is checked.
                return ProxyTypeEnum.Unknown;
            }

            set
            {
                // Each case only checks its own button and sets no other button to false. Checking
                // a type button raises rdoProxy_ToggleStateChanged.
                switch (value)
                {
                    // UnKnown unchecks the three type buttons but leaves the no-proxy button as it
                    // is.
                    case ProxyTypeEnum.Unknown:
                        rdoMtProto.IsChecked = false;
                        rdoSocks.IsChecked = false;
                        rdoHTTP.IsChecked = false;
                        break;
                    case ProxyTypeEnum.NoProxy:
                        rdoNoProxy.IsChecked = true;
                        break;
                    case ProxyTypeEnum.Socks:
                        rdoSocks.IsChecked = true;
                        break;
                    case ProxyTypeEnum.Http:
                        rdoHTTP.IsChecked = true;
                        break;
                    case ProxyTypeEnum.MtProto:
                        rdoMtProto.IsChecked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// This sits between _proxyList and gvProxies. Its Current item is the object that the edit
        /// and activate commands act on.
        /// </summary>
        private BindingSource bindingSource = null;

        /// <summary>
        /// Because this starts as UnKnown, the first PageMode assignment in Load always runs a
        /// switch case.
        /// </summary>
        private PageModeEnum _pageMode = PageModeEnum.UnKnown;

        public PageModeEnum PageMode
        {
            get
            {
                return _pageMode;
            }

            set
            {
                this._pageMode = value;
                // Regular clears the inputs and re-enables the grid. Edit disables the grid so the
                // selection cannot change while the fields are being edited.
                switch (value)
                {
                    case PageModeEnum.Regular:
                        ucFO.ShowBtnEdit = false;
                        ucFO.ShowBtnCancel = false;
                        ClearInputs();
                        gvProxies.Enabled = true;
                        break;
                    case PageModeEnum.Edit:
                        ucFO.ShowBtnEdit = true;
                        ucFO.ShowBtnAdd = false;
                        ucFO.ShowBtnCancel = true;
                        gvProxies.Enabled = false;
                        break;
                    // Insert leaves gvProxies.Enabled as it was, unlike the Regular and Edit
                    // cases.
                    case PageModeEnum.Insert:
                        ucFO.ShowBtnAdd = true;
                        ucFO.ShowBtnEdit = false;
                        ucFO.ShowBtnCancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// The constructor fills this in. Code outside the form invokes it with each new connection
        /// state, and the internal setter keeps it from being replaced outside the assembly.
        /// </summary>
        public Action<ConnectionState> ConnectionStateChanged { get; internal set; } = null;

        /// <summary>
        /// InitializeComponent must run first, because SubscribeEvents and the bindings below use
        /// the controls it creates.
        /// </summary>
        public frmTelegramProxy()
        {
            InitializeComponent();
            SubscribeEvents(true);
            bindingSource = new BindingSource();
            _proxyList = new BindingList<WelsaNex.Business.ValueObject.TelegramProxyVO>();
            // The grid is bound to the BindingSource rather than to the list, so the command
            // handler can read the clicked item through bindingSource.Current.
            bindingSource.DataSource = _proxyList;
            gvProxies.DataSource = bindingSource;

            // The three command columns are added after InitializeComponent, so they come after
            // the designer columns.
            var activeCommand = new GridViewCommandColumn();
            // gvProxies_CommandCellClick and gvProxies_CellFormatting find this column by the name
            // "active", so renaming it breaks both of them.
            activeCommand.Name = "active";
            activeCommand.UseDefaultText = true;
            activeCommand.DefaultText = "";
            // Binding the command column to "id" makes each command cell's Value equal to the
            // row's proxy ID. UseDefaultText with an empty DefaultText shows only the image on the
            // button.
            activeCommand.FieldName = "id";
            activeCommand.HeaderText = "فعال کن";
            activeCommand.Image = ChapyarHelper.Forms.Properties.Resources.active_grey_20x20;
            activeCommand.ImageAlignment = ContentAlignment.MiddleCenter;
            gvProxies.MasterTemplate.Columns.Add(activeCommand);

            var editCommand = new GridViewCommandColumn();
            // The click handler matches the name "edit".
            editCommand.Name = "edit";
            editCommand.UseDefaultText = true;
            editCommand.DefaultText = "";
            editCommand.Image = ChapyarHelper.Forms.Properties.Resources.edit4;
            editCommand.ImageAlignment = ContentAlignment.MiddleCenter;
            editCommand.FieldName = "id";
            editCommand.HeaderText = "ویرایش";
            gvProxies.MasterTemplate.Columns.Add(editCommand);

            var deleteCommand = new GridViewCommandColumn();
            // The click handler matches the name "delete", and a confirmation is asked before the
            // row is removed.
            deleteCommand.Name = "delete";
            deleteCommand.UseDefaultText = true;
            deleteCommand.DefaultText = "";
            deleteCommand.FieldName = "id";
            deleteCommand.HeaderText = "حذف";
            deleteCommand.Image = ChapyarHelper.Forms.Properties.Resources.delete;
            deleteCommand.ImageAlignment = ContentAlignment.MiddleCenter;
            gvProxies.MasterTemplate.Columns.Add(deleteCommand);

            // MyToolTip comes from the base form, and ?. skips the tooltip when it is null.
            MyToolTip?.SetToolTip(btnDeleteAllInActive, "حذف همه پروکسی\u200Cهایی که پینگ ندارند و غیر استفاده هستند");

            // Exceptions from the state update are logged here so they do not escape to whoever
            // raises the event.
            ConnectionStateChanged = ConnectionState =>
            {
                try
                {
                    UpdateConnectionState(ConnectionState);
                }
                catch (Exception ex)
                {
                    GlobalLogHelper.AddExceptionLog(ex);
                }
            };
        }

        /// <summary>
        /// The attach list and the detach list must stay in step. A handler that is added only to
        /// the first list stays attached after the form closes.
        /// </summary>
        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                gvProxies.CommandCellClick += gvProxies_CommandCellClick;
                gvProxies.RowFormatting += gvProxies_RowFormatting;
                gvProxies.CellFormatting += gvProxies_CellFormatting;
                Load += frmTelegramProxy_Load;
                FormClosed += FrmTelegramProxy_FormClosed;
                ucFO.BtnCancel_Clicked += ucFO_BtnCancel_Clicked;
                ucFO.BtnAdd_Clicked += ucFO_BtnAdd_Clicked;
                ucFO.BtnEdit_Clicked += ucFO_BtnEdit_Clicked;
                // The three mode buttons share one handler, and the three type buttons below share
                // another. Each toggle can therefore run OnProxyTypeChanged more than once when
                // one button turns on and another turns off.
                rdbSystemProxy.ToggleStateChanged += rdbProxyOrNoProxy_ToggleStateChanges;
                rdoNoProxy.ToggleStateChanged += rdbProxyOrNoProxy_ToggleStateChanges;
                rdbHasProxy.ToggleStateChanged += rdbProxyOrNoProxy_ToggleStateChanges;
                rdoHTTP.ToggleStateChanged += rdoProxy_ToggleStateChanged;
                rdoMtProto.ToggleStateChanged += rdoProxy_ToggleStateChanged;
                rdoSocks.ToggleStateChanged += rdoProxy_ToggleStateChanged;
                txtProxyLink.TextChanged += txtProxyLink_TextChanged;
                btnDeleteAllInActive.Click += btnDeleteAllInActive_Click;
                // The designer enables PingTimer with an interval of 20000, so it starts ticking
                // when the form is built. Pings begin as soon as this handler is attached and
                // rdbHasProxy is checked.
                PingTimer.Tick += PingTimer_Tick;
            }
            else
            {
                gvProxies.CommandCellClick -= gvProxies_CommandCellClick;
                gvProxies.RowFormatting -= gvProxies_RowFormatting;
                gvProxies.CellFormatting -= gvProxies_CellFormatting;
                Load -= frmTelegramProxy_Load;
                FormClosed -= FrmTelegramProxy_FormClosed;
                ucFO.BtnCancel_Clicked -= ucFO_BtnCancel_Clicked;
                ucFO.BtnAdd_Clicked -= ucFO_BtnAdd_Clicked;
                ucFO.BtnEdit_Clicked -= ucFO_BtnEdit_Clicked;
                rdbSystemProxy.ToggleStateChanged -= rdbProxyOrNoProxy_ToggleStateChanges;
                rdoNoProxy.ToggleStateChanged -= rdbProxyOrNoProxy_ToggleStateChanges;
                rdbHasProxy.ToggleStateChanged -= rdbProxyOrNoProxy_ToggleStateChanges;
                rdoHTTP.ToggleStateChanged -= rdoProxy_ToggleStateChanged;
                rdoMtProto.ToggleStateChanged -= rdoProxy_ToggleStateChanged;
                rdoSocks.ToggleStateChanged -= rdoProxy_ToggleStateChanged;
                txtProxyLink.TextChanged -= txtProxyLink_TextChanged;
                btnDeleteAllInActive.Click -= btnDeleteAllInActive_Click;
                // Detaching Tick stops the pings from reaching this form after it closes. The
                // timer itself is disposed with components.
                PingTimer.Tick -= PingTimer_Tick;
            }
        }

        /// <summary>
        /// This runs on every close, so the registry and the manager follow whatever mode is
        /// checked at that moment, with no separate save step.
        /// </summary>
        private void FrmTelegramProxy_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The settings are applied before the handlers are detached, so the final state of the
            // radio buttons is what gets saved.
            ApplyProxySettings();
            SubscribeEvents(false);
        }

        /// <summary>
        /// When rdbHasProxy is checked, neither branch below runs. The manager keeps the proxies
        /// that were added or activated during the session.
        /// </summary>
        private void ApplyProxySettings()
        {
            // Your own proxy list is flagged as in use only when neither the no-proxy nor the
            // system-proxy choice is checked. The two flags are written before the proxy manager
            // is told anything.
            GlobalRegisteryClass.SetValue(RegistryVariables.TelegramUseProxy, !rdoNoProxy.IsChecked && !rdbSystemProxy.IsChecked);
            GlobalRegisteryClass.SetValue(RegistryVariables.TelegramUseSystemProxy, rdbSystemProxy.IsChecked);
            if (rdbSystemProxy.IsChecked)
            {
                // The system proxy is looked up for the telegram.org address. It is handed to the
                // manager as an active HTTP proxy with no credentials and the default ID of -1, so
                // it is never stored in the database.
                Uri systemProxyState = WebRequest.DefaultWebProxy.GetProxy(new Uri("https://telegram.org"));
                // Host and Port come from the Uri returned by GetProxy. No ID is passed, so
                // ProxyBuilder gives the proxy -1.
                var proxyVO = ProxyBuilder(systemProxyState.Host, systemProxyState.Port, ProxyTypeEnum.Http, "", "", "", true);
                proxyManager?.AddProxy(proxyVO);
            }
            else if (rdoNoProxy.IsChecked)
            {
                // This turns the proxy off in the manager only. The database flags were already
                // cleared by DeactivateProxies when the button was toggled.
                ProxyManager?.DisableProxy();
            }
        }

        /// <summary>
        /// Only Connected turns the label green. Updating shows the same text as Connecting, and
        /// any state not listed leaves the label unchanged.
        /// </summary>
        private void UpdateConnectionState(ConnectionState ConnectionState)
        {
            var defaultColor = Color.Red;
            switch (ConnectionState)
            {
                case ConnectionState.Connecting:
                    lblConnectionState.Text = "در حال اتصال";
                    lblConnectionState.ForeColor = defaultColor;
                    break;
                case ConnectionState.Connected:
                    lblConnectionState.Text = "با موفقیت وصل شدید";
                    lblConnectionState.ForeColor = Color.Green;
                    break;
                case ConnectionState.ConnectingToProxy:
                    lblConnectionState.Text = "در حال اتصال به پروکسی";
                    lblConnectionState.ForeColor = defaultColor;
                    break;
                case ConnectionState.Updating:
                    lblConnectionState.Text = "در حال اتصال";
                    lblConnectionState.ForeColor = defaultColor;
                    break;
                case ConnectionState.WaitingForNetwork:
                    lblConnectionState.Text = "منتظر شبکه";
                    lblConnectionState.ForeColor = defaultColor;
                    break;
            }
        }

        /// <summary>
        /// Both toggle handlers call this. The final else covers the case where no mode button and
        /// no type button is checked.
        /// </summary>
        private void OnProxyTypeChanged()
        {
            // Choosing no proxy or the system proxy also clears the input fields, through
            // DisableProxy.
            if (rdoNoProxy.IsChecked || rdbSystemProxy.IsChecked)
                DisableProxy();
            else if (rdoHTTP.IsChecked || rdoMtProto.IsChecked || rdoSocks.IsChecked)
            {
                EnableProxy();
            }
            else DisableProxy();

            // Username and password apply to HTTP and SOCKS, and the secret key only to MtProto.
            lblUserName.Visible = txtUsername.Visible = lblPassword.Visible = txtPassword.Visible = rdoHTTP.IsChecked || rdoSocks.IsChecked;
            lblSecretKey.Visible = txtSecretKey.Visible = rdoMtProto.IsChecked;
        }

        /// <summary>
        /// Because this goes through ClearInputs, it also resets proxyID to 0 and so ends any edit
        /// in progress.
        /// </summary>
        private void DisableProxy()
        {
            gpAuth.Enabled = false;
            ClearInputs();
            ucFO.ShowBtnAdd = false;
        }

        /// <summary>
        /// Unlike DisableProxy, this keeps the typed values, so switching between the HTTP, SOCKS
        /// and MtProto types does not lose the host or port.
        /// </summary>
        private void EnableProxy()
        {
            gpAuth.Enabled = true;
            ucFO.ShowBtnAdd = true;
        }

        /// <summary>
        /// Clearing txtProxyLink raises txtProxyLink_TextChanged. Empty text matches neither link
        /// prefix, so the link is not parsed again.
        /// </summary>
        private void ClearInputs()
        {
            txtHostname.Text = string.Empty;
            txtPort.Text = string.Empty;
            txtUsername.Text = string.Empty;
            txtPassword.Text = string.Empty;
            txtSecretKey.Text = string.Empty;
            txtProxyLink.Text = string.Empty;
            // Resetting proxyID to 0 means a following edit does nothing until a row is picked
            // again.
            proxyID = 0;
        }

        /// <summary>
        /// Each parameter is matched by its name prefix. Unknown names are ignored, and a repeated
        /// name overwrites the earlier value.
        /// </summary>
        private void ParseProxyParameters(string[] proxyParameters)
        {
            // Values are copied as they appear, with no URL decoding. For example, "port=1080"
            // puts 1080 in txtPort and "server=h" puts h in txtHostname. The server prefix is
            // tested before secret, and the two do not overlap.
            foreach (var parameter in proxyParameters)
            {
                if (parameter.StartsWith("server"))
                {
                    txtHostname.Text = parameter.Replace("server=", "");
                }
                else if (parameter.StartsWith("port"))
                {
                    txtPort.Text = parameter.Replace("port=", "");
                }
                else if (parameter.StartsWith("user"))
                {
                    txtUsername.Text = parameter.Replace("user=", "");
                }
                else if (parameter.StartsWith("pass"))
                {
                    txtPassword.Text = parameter.Replace("pass=", "");
                }
                else if (parameter.StartsWith("secret"))
                {
                    txtSecretKey.Text = parameter.Replace("secret=", "");
                }
            }
        }

        /// <summary>
        /// This changes only the in-memory list, not the database.
        /// </summary>
        private void DeactivateProxiesOfBindingSource()
        {
            // The items are changed in place, so the same objects that the manager may hold also
            // see Status become false.
            foreach (TelegramProxyVO pro in _proxyList)
            {
                pro.Status = false;
            }
        }

        /// <summary>
        /// The database is updated first, and the manager then reloads from it, so it sees the
        /// change.
        /// </summary>
        private void DeactivateProxies()
        {
            var proxyBus = new TelegramProxyBus();
            proxyBus.DeactiveProxies();
            ProxyManager?.UpdateProxiesFromDB();
            DeactivateProxiesOfBindingSource();
        }

        /// <summary>
        /// The order is: check the port, ask about the default, optionally deactivate the other
        /// proxies, insert the row, build the item with the returned ID, then update the list, the
        /// manager and the page mode.
        /// </summary>
        private void ucFO_BtnAdd_Clicked(object sender, EventArgs e)
        {
            try
            {
                var proxyBus = new TelegramProxyBus();
                // Only the port is required. The host, user, password and secret may be empty.
                if (string.IsNullOrWhiteSpace(txtPort.Text))
                {
                    tools.showMessageBox("خطا", "فیلد پورت نمیتواند خالی باشد");
                    return;
                }
                // Yes makes the new proxy the active default. No stores it as inactive.
                var dialogResult = MessageBox.Show("آیا تمایل دارید این پروکسی به عنوان پیش فرض قرار گیرد؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    // All proxies are deactivated before the insert, so the new default is the
                    // only active one.
                    proxyBus.DeactiveProxies();
                    DeactivateProxiesOfBindingSource();
                }
                // int.Parse throws on text that is not a number. The catch below logs the error,
                // and nothing is added.
                var id = proxyBus.InsertProxy(txtHostname.Text, int.Parse(txtPort.Text), ProxyType, txtUsername.Text, txtPassword.Text, txtSecretKey.Text, dialogResult == DialogResult.Yes);
                var proxyVO = ProxyBuilder(txtHostname.Text, int.Parse(txtPort.Text), ProxyType, txtUsername.Text, txtPassword.Text, txtSecretKey.Text, dialogResult == DialogResult.Yes, id);
                // The inputs are cleared only after ProxyBuilder has read them. Calling this
                // earlier would build the proxy from empty text.
                ClearInputs();
                _proxyList.Add(proxyVO);
                ProxyManager?.AddProxy(proxyVO);
                // Regular clears the inputs again and re-enables the grid after any edit.
                PageMode = PageModeEnum.Regular;
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        private void frmTelegramProxy_Load(object sender, EventArgs e)
        {
            try
            {
                // This sets ucFO to its Regular buttons and empties the inputs before the registry
                // flags toggle the radio buttons.
                PageMode = PageModeEnum.Regular;
                TelegramProxyBus tpvo = new TelegramProxyBus();
                // Setting these three buttons raises their toggle handlers, so loading can itself
                // deactivate every proxy. rdbSystemProxy is set last, so it wins when both
                // registry flags are true. A missing flag reads as false.
                rdoNoProxy.IsChecked = !GlobalRegisteryClass.GetBoolean(RegistryVariables.TelegramUseProxy) ?? false;
                rdbHasProxy.IsChecked = GlobalRegisteryClass.GetBoolean(RegistryVariables.TelegramUseProxy) ?? false;
                rdbSystemProxy.IsChecked = GlobalRegisteryClass.GetBoolean(RegistryVariables.TelegramUseSystemProxy) ?? false;
                // Every stored proxy is pinged once on load. After that, PingTimer repeats the
                // ping while rdbHasProxy is checked.
                tpvo.GetAllTelegramProxy().ForEach(proxy =>
                {
                    _proxyList.Add(proxy);
                    proxyManager?.PingProxy(proxy);
                });
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
                // If loading fails, the window closes instead of showing a half-filled list.
                SafeClose();
            }
        }

        /// <summary>
        /// An ID of -1 marks a proxy that has no database row.
        /// </summary>
        private TelegramProxyVO ProxyBuilder(string hostname, int port, ProxyTypeEnum proxyType, string username, string password, string secretKey, bool status, int id = -1)
        {
            TelegramProxyVO proxyVO = new TelegramProxyVO();
            proxyVO.ID = id;
            proxyVO.Hostname = hostname;
            proxyVO.Port = port;
            proxyVO.Proxytype = proxyType;
            proxyVO.Username = username;
            proxyVO.Password = password;
            proxyVO.Secretkey = secretKey;
            proxyVO.Status = status;
            return proxyVO;
        }

        private void gvProxies_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The hidden "status" value is compared as the text "True", so null or DBNull leaves
            // the cell text unchanged.
            if (e.CellElement.ColumnInfo.Name == "status")
            {
                if (e.Row.Cells["status"].Value != null && e.Row.Cells["status"].Value != DBNull.Value)
                {
                    if (e.Row.Cells["status"].Value.ToString() == "True")
                    {
                        e.CellElement.ForeColor = ColorTranslator.FromHtml("#000000");
                        e.CellElement.Text = "فعال";
                    }
                    else
                    {
                        e.CellElement.ForeColor = ColorTranslator.FromHtml("#ff0000");
                        e.CellElement.Text = "غیر فعال";
                    }
                }
            }
            else
            {
                // Telerik reuses cell elements while scrolling, so a colour set locally must be
                // reset on other cells.
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            }

            // Only the "active" command column changes its image for each row. The edit and delete
            // columns keep the image set in the constructor.
            GridCommandCellElement dataCell = e.CellElement as GridCommandCellElement;
            if (dataCell != null)
            {
                if (e.Column.Name == "active")
                {
                    // The active proxy shows the coloured icon and the others show the grey one.
                    // Because the check runs on each formatting pass, activating a row updates the
                    // icons when the grid redraws.
                    if (e.Row.Cells["status"].Value.ToString() == "True")
                    {
                        dataCell.CommandButton.Image = ChapyarHelper.Forms.Properties.Resources.active_20x20;
                    }
                    else
                    {
                        dataCell.CommandButton.Image = ChapyarHelper.Forms.Properties.Resources.active_grey_20x20;
                    }
                }
            }
        }

        /// <summary>
        /// An active row is drawn with a solid YellowGreen fill, which marks the current default in
        /// the list.
        /// </summary>
        private void gvProxies_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.RowInfo.Cells["status"].Value.ToString() == "True")
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.RowElement.BackColor = Color.YellowGreen;
            }
            else
            {
                // Row elements are reused too, so the fill set for an active row is cleared on the
                // others.
                e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// The sender is the clicked command cell. If its bound id value is null, no command runs.
        /// </summary>
        private void gvProxies_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            GlobalLogHelper.AddLog("Column " + e.Column.Name + " clicked!");
            TelegramProxyBus proxyBusObj = new TelegramProxyBus();
            if ((sender as GridCommandCellElement).Value != null)
            {
                TelegramProxyVO proxyVo = bindingSource.Current as TelegramProxyVO;
                // The command columns are bound to the "id" field, so the cell value is the proxy
                // ID.
                int proxyVOID = (int)(sender as GridCommandCellElement).Value;
                if (e.Column.Name == "delete")
                {
                    var dialogResult = MessageBox.Show("آیا مایل به حذف این رکورد هستید؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        // The row is looked up by the ID from the cell value, not by the bound
                        // item.
                        proxyBusObj.DeleteProxyByID(proxyVOID);
                        // The database row is deleted first and the list row after. The manager is
                        // not told here.
                        bindingSource.RemoveCurrent();
                    }
                }
                else if (e.Column.Name == "edit")
                {
                    // The type is set before proxyID and the text boxes. Any toggle handler that
                    // the type change triggers therefore runs first, and its ClearInputs cannot
                    // wipe the values loaded below.
                    ProxyType = proxyVo.Proxytype;
                    // The ID and fields are read from the grid's current row, and the type from
                    // the bound current item. Both refer to the clicked row.
                    proxyID = (int)gvProxies.Rows[gvProxies.CurrentRow.Index].Cells["id"].Value;
                    txtHostname.Text = (string)gvProxies.Rows[gvProxies.CurrentRow.Index].Cells[TelegramProxyEnum.hostname.ToString()].Value;
                    txtPort.Text = gvProxies.Rows[gvProxies.CurrentRow.Index].Cells[TelegramProxyEnum.port.ToString()].Value.ToString();
                    txtUsername.Text = (string)gvProxies.Rows[gvProxies.CurrentRow.Index].Cells[TelegramProxyEnum.username.ToString()].Value;
                    txtPassword.Text = (string)gvProxies.Rows[gvProxies.CurrentRow.Index].Cells[TelegramProxyEnum.password.ToString()].Value;
                    txtSecretKey.Text = proxyVo.Secretkey;
                    // Edit mode disables the grid, so the row that proxyID points to stays in the
                    // list until Save or Cancel.
                    PageMode = PageModeEnum.Edit;
                }
                else if (e.Column.Name == "active")
                {
                    // All proxies are deactivated first and then this one is activated, so at most
                    // one stays active. The list rows follow the same order.
                    proxyBusObj.DeactiveProxies();
                    // This turns the clicked proxy on in the database after every row was turned
                    // off. The list and the manager are then brought to the same state.
                    proxyBusObj.ActiveProxy(proxyVo.ID, true);
                    DeactivateProxiesOfBindingSource();
                    proxyVo.Status = true;
                    // The activated proxy is handed to the manager and pinged straight away, so
                    // its ping state does not wait for the next timer tick.
                    ProxyManager?.AddProxy(proxyVo);
                    ProxyManager?.PingProxy(proxyVo);
                }
            }
        }

        /// <summary>
        /// With proxyID at 0, because no row was picked or the inputs were cleared, a click does
        /// nothing.
        /// </summary>
        private void ucFO_BtnEdit_Clicked(object sender, EventArgs e)
        {
            if (txtPort.Text == string.Empty)
            {
                tools.showMessageBox("خطا", "فیلد پورت نمیتواند خالی باشد", true);
            }
            else if (proxyID > 0)
            {
                // The using block disposes the bus once the update and the list change are done.
                using (TelegramProxyBus dba = new TelegramProxyBus())
                {
                    // An edited proxy is saved as inactive, both in the database and in the list
                    // below.
                    dba.UpdateTelegramProxy(proxyID, txtHostname.Text, int.Parse(txtPort.Text), ProxyType, txtUsername.Text, txtPassword.Text, txtSecretKey.Text, false);
                    // First throws if the ID is not in the list. Because the grid is disabled in
                    // Edit mode, the row picked for editing is still there.
                    var proxyVo = _proxyList.First(p => p.ID == proxyID);
                    proxyVo.Hostname = txtHostname.Text;
                    proxyVo.Port = int.Parse(txtPort.Text);
                    proxyVo.Proxytype = ProxyType;
                    proxyVo.Username = txtUsername.Text;
                    proxyVo.Password = txtPassword.Text;
                    proxyVo.Secretkey = txtSecretKey.Text;
                    proxyVo.Status = false;
                    // ClearInputs resets proxyID before the mode change, so a second Save click
                    // does nothing.
                    ClearInputs();
                    PageMode = PageModeEnum.Regular;
                }
            }
        }

        /// <summary>
        /// Nothing is saved. Regular empties the inputs, resets proxyID and re-enables the grid.
        /// </summary>
        private void ucFO_BtnCancel_Clicked(object sender, EventArgs e)
        {
            PageMode = PageModeEnum.Regular;
        }

        private void rdoProxy_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            OnProxyTypeChanged();
        }

        /// <summary>
        /// This runs every 20,000 ms (20 s), and pings only while rdbHasProxy is checked.
        /// </summary>
        private void PingTimer_Tick(object sender, System.EventArgs e)
        {
            // Every item in the list is pinged, active or not, and this gives btnDeleteAllInActive
            // the ping times it checks.
            if (rdbHasProxy.IsChecked)
            {
                foreach (var proxyvo in _proxyList)
                {
                    ProxyManager?.PingProxy(proxyvo);
                }
            }
        }

        private void rdbProxyOrNoProxy_ToggleStateChanges(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            OnProxyTypeChanged();
            // This line runs after OnProxyTypeChanged, so it decides the final state of gpAuth.
            // For example, with rdbHasProxy checked and no type button checked, OnProxyTypeChanged
            // disables gpAuth and this line enables it again.
            pnlLinkProxy.Enabled = gvProxies.Enabled = gpxProxyType.Enabled = gpAuth.Enabled = !rdoNoProxy.IsChecked && !rdbSystemProxy.IsChecked;
            // Choosing no proxy or the system proxy clears the active flag in the database,
            // reloads the manager from it, and then updates the list.
            if (rdoNoProxy.IsChecked || rdbSystemProxy.IsChecked)
            {
                DeactivateProxies();
            }
        }

        private void txtProxyLink_TextChanged(object sender, EventArgs e)
        {
            if (txtProxyLink.Text.StartsWith("https://t.me/") || txtProxyLink.Text.StartsWith("tg://"))
            {
                var proxyLink = txtProxyLink.Text.Replace("https://t.me/", "").Replace("tg://", "");
                var proxyLinkParts = proxyLink.Split('?');
                // The link must contain exactly one '?'. Otherwise nothing is filled in.
                if (proxyLinkParts.Length == 2)
                {
                    var proxyParameters = proxyLinkParts[1].Split('&');
                    // The part before '?' picks the type: "socks" for SOCKS and "proxy" for
                    // MtProto. Any other text falls back to HTTP.
                    switch (proxyLinkParts[0])
                    {
                        case "socks":
                            rdoSocks.IsChecked = true;
                            break;
                        case "proxy":
                            rdoMtProto.IsChecked = true;
                            break;
                        default:
                            rdoHTTP.IsChecked = true;
                            break;
                    }
                    // The proxy type is set before the fields are filled. Checking a type button
                    // clears the inputs only for no proxy or the system proxy, so the parsed
                    // values stay.
                    ParseProxyParameters(proxyParameters);
                }
            }
        }

        /// <summary>
        /// The confirmation is asked first. A No answer leaves the database, the manager and the
        /// list unchanged.
        /// </summary>
        private void btnDeleteAllInActive_Click(object sender, EventArgs e)
        {
            try
            {
                if (tools.showMessageBox("سوال", "آیا مایل به حذف همه پروکسی\u200Cهایی که پینگ ندارند و غیر فعال هستند، می باشید؟") == DialogResult.Yes)
                {
                    var tlpBus = new TelegramProxyBus();
                    // The list is copied first, because proxies are removed from _proxyList inside
                    // the loop.
                    _proxyList.ToList().ForEach(proxy =>
                    {
                        // A ping time of zero or less counts as no ping. This holds for proxies
                        // that have not been pinged yet. The active proxy is always kept.
                        if (!(proxy.PingSeconds > 0) && !proxy.Status)
                        {
                            // Each match is removed from the database, then from the manager, then
                            // from the list. An exception part way through leaves the earlier
                            // matches already removed, and the catch below logs it.
                            tlpBus.DeleteProxyByID(proxy.ID);
                            proxyManager?.DeleteProxy(proxy);
                            _proxyList.Remove(proxy);
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// This holds the components the designer creates with it, including PingTimer, so
        /// disposing it stops the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components are disposed only when disposing is true, and then base.Dispose releases
        /// the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns named "id" and "status" are hidden but are still read by the handlers.
        /// txtPort is numeric with at most five characters, gpAuth starts disabled, and PingTimer
        /// starts enabled with a 20000 ms interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucFO = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            this.pnlProxyNoProxy = new System.Windows.Forms.TableLayoutPanel();
            this.gvProxies = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbHasProxy = new Telerik.WinControls.UI.RadRadioButton();
            this.rdoNoProxy = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbSystemProxy = new Telerik.WinControls.UI.RadRadioButton();
            this.gpAuth = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtUsername = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtPassword = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtPort = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtHostname = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSecretKey = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblSecretKey = new System.Windows.Forms.Label();
            this.gpxProxyType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.rdoMtProto = new Telerik.WinControls.UI.RadRadioButton();
            this.rdoSocks = new Telerik.WinControls.UI.RadRadioButton();
            this.rdoHTTP = new Telerik.WinControls.UI.RadRadioButton();
            this.pnlLinkProxy = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtProxyLink = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnDeleteAllInActive = new Telerik.WinControls.UI.RadButton();
            this.lblConnectionState = new System.Windows.Forms.Label();
            this.PingTimer = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlProxyNoProxy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvProxies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProxies.MasterTemplate)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHasProxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoNoProxy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSystemProxy)).BeginInit();
            this.gpAuth.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.gpxProxyType.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoMtProto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoHTTP)).BeginInit();
            this.pnlLinkProxy.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAllInActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucFO, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlProxyNoProxy, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(899, 455);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucFO
            // 
            this.ucFO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ucFO, 2);
            this.ucFO.Location = new System.Drawing.Point(3, 421);
            this.ucFO.Name = "ucFO";
            this.ucFO.ShowBtnAdd = true;
            this.ucFO.ShowBtnCancel = true;
            this.ucFO.ShowBtnDelete = false;
            this.ucFO.ShowBtnEdit = true;
            this.ucFO.ShowBtnHelp = false;
            this.ucFO.ShowBtnSubmit = false;
            this.ucFO.Size = new System.Drawing.Size(893, 31);
            this.ucFO.TabIndex = 2;
            // 
            // pnlProxyNoProxy
            // 
            this.pnlProxyNoProxy.ColumnCount = 3;
            this.pnlProxyNoProxy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.pnlProxyNoProxy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlProxyNoProxy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 144F));
            this.pnlProxyNoProxy.Controls.Add(this.gvProxies, 1, 1);
            this.pnlProxyNoProxy.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.pnlProxyNoProxy.Controls.Add(this.gpAuth, 0, 3);
            this.pnlProxyNoProxy.Controls.Add(this.gpxProxyType, 0, 2);
            this.pnlProxyNoProxy.Controls.Add(this.pnlLinkProxy, 0, 1);
            this.pnlProxyNoProxy.Controls.Add(this.btnDeleteAllInActive, 2, 4);
            this.pnlProxyNoProxy.Controls.Add(this.lblConnectionState, 1, 4);
            this.pnlProxyNoProxy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProxyNoProxy.Location = new System.Drawing.Point(3, 3);
            this.pnlProxyNoProxy.Name = "pnlProxyNoProxy";
            this.pnlProxyNoProxy.RowCount = 5;
            this.pnlProxyNoProxy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlProxyNoProxy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlProxyNoProxy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlProxyNoProxy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlProxyNoProxy.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.pnlProxyNoProxy.Size = new System.Drawing.Size(893, 412);
            this.pnlProxyNoProxy.TabIndex = 3;
            // 
            // gvProxies
            // 
            this.gvProxies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvProxies.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlProxyNoProxy.SetColumnSpan(this.gvProxies, 2);
            this.gvProxies.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvProxies.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gvProxies.ForeColor = System.Drawing.Color.Black;
            this.gvProxies.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvProxies.Location = new System.Drawing.Point(3, 40);
            // 
            // 
            // 
            this.gvProxies.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "id";
            gridViewTextBoxColumn1.HeaderText = "کد";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "id";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "hostname";
            gridViewTextBoxColumn2.HeaderText = "نام میزبان (hostname)";
            gridViewTextBoxColumn2.Name = "hostname";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 209;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "port";
            gridViewTextBoxColumn3.HeaderText = "پورت";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "port";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "username";
            gridViewTextBoxColumn4.HeaderText = "نام کاربری (username)";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "username";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 124;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "password";
            gridViewTextBoxColumn5.HeaderText = "کلمه امنیتی (password)";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "password";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 133;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "status";
            gridViewTextBoxColumn6.HeaderText = "وضعیت";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "status";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 83;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "PingStatus";
            gridViewTextBoxColumn7.HeaderText = "وضعیت پینگ";
            gridViewTextBoxColumn7.Name = "pingcolumn";
            gridViewTextBoxColumn7.Width = 70;
            this.gvProxies.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.gvProxies.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvProxies.Name = "gvProxies";
            this.gvProxies.ReadOnly = true;
            this.gvProxies.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlProxyNoProxy.SetRowSpan(this.gvProxies, 3);
            this.gvProxies.Size = new System.Drawing.Size(587, 339);
            this.gvProxies.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.rdbHasProxy, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.rdoNoProxy, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.rdbSystemProxy, 2, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(147, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(443, 31);
            this.tableLayoutPanel6.TabIndex = 5;
            // 
            // rdbHasProxy
            // 
            this.rdbHasProxy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbHasProxy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbHasProxy.Location = new System.Drawing.Point(177, 3);
            this.rdbHasProxy.Name = "rdbHasProxy";
            this.rdbHasProxy.Size = new System.Drawing.Size(113, 17);
            this.rdbHasProxy.TabIndex = 0;
            this.rdbHasProxy.TabStop = false;
            this.rdbHasProxy.Text = "پروکسی فعال باشد";
            this.rdbHasProxy.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdoNoProxy
            // 
            this.rdoNoProxy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoNoProxy.Location = new System.Drawing.Point(296, 3);
            this.rdoNoProxy.Name = "rdoNoProxy";
            this.rdoNoProxy.Size = new System.Drawing.Size(144, 17);
            this.rdoNoProxy.TabIndex = 0;
            this.rdoNoProxy.TabStop = false;
            this.rdoNoProxy.Text = "بدون پروکسی (No Proxy)";
            this.rdoNoProxy.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbSystemProxy
            // 
            this.rdbSystemProxy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbSystemProxy.Location = new System.Drawing.Point(16, 3);
            this.rdbSystemProxy.Name = "rdbSystemProxy";
            this.rdbSystemProxy.Size = new System.Drawing.Size(155, 17);
            this.rdbSystemProxy.TabIndex = 0;
            this.rdbSystemProxy.TabStop = false;
            this.rdbSystemProxy.Text = "استفاده از پروکسی سیستم";
            this.rdbSystemProxy.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // gpAuth
            // 
            this.gpAuth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpAuth.Controls.Add(this.tableLayoutPanel4);
            this.gpAuth.Enabled = false;
            this.gpAuth.Location = new System.Drawing.Point(596, 217);
            this.gpAuth.Name = "gpAuth";
            this.gpAuth.Size = new System.Drawing.Size(294, 162);
            this.gpAuth.TabIndex = 2;
            this.gpAuth.TabStop = false;
            this.gpAuth.Text = "اعتبار سنجی";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.txtUsername, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtPassword, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblPassword, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblUserName, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtPort, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtHostname, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtSecretKey, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblSecretKey, 0, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(288, 142);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // txtUsername
            // 
            this.txtUsername.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtUsername.ALLOW_NEGATIVE = false;
            this.txtUsername.AllowedCharacter = "";
            this.txtUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUsername.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtUsername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsername.ErrorMessage = null;
            this.txtUsername.IsRequired = false;
            this.txtUsername.Location = new System.Drawing.Point(147, 69);
            this.txtUsername.MaxLength = 70;
            this.txtUsername.MaxScaleDigits = 4;
            this.txtUsername.MONEY = false;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.NUMERIC = false;
            this.txtUsername.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtUsername.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtUsername.SELECT_ALL_ON_FOCUS = true;
            this.txtUsername.Size = new System.Drawing.Size(138, 20);
            this.txtUsername.TabIndex = 6;
            // 
            // txtPassword
            // 
            this.txtPassword.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPassword.ALLOW_NEGATIVE = false;
            this.txtPassword.AllowedCharacter = "";
            this.txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPassword.ErrorMessage = null;
            this.txtPassword.IsRequired = false;
            this.txtPassword.Location = new System.Drawing.Point(3, 69);
            this.txtPassword.MaxLength = 70;
            this.txtPassword.MaxScaleDigits = 4;
            this.txtPassword.MONEY = false;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.NUMERIC = false;
            this.txtPassword.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPassword.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPassword.SELECT_ALL_ON_FOCUS = true;
            this.txtPassword.Size = new System.Drawing.Size(138, 20);
            this.txtPassword.TabIndex = 7;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(20, 53);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(121, 13);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "کلمه امنیتی (Password)";
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(173, 53);
            this.lblUserName.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(112, 13);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "نام کاربری (Username)";
            // 
            // txtPort
            // 
            this.txtPort.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPort.ALLOW_NEGATIVE = false;
            this.txtPort.AllowedCharacter = "";
            this.txtPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPort.ErrorMessage = null;
            this.txtPort.IsRequired = false;
            this.txtPort.Location = new System.Drawing.Point(3, 23);
            this.txtPort.MaxLength = 5;
            this.txtPort.MaxScaleDigits = 4;
            this.txtPort.MONEY = false;
            this.txtPort.Name = "txtPort";
            this.txtPort.NUMERIC = true;
            this.txtPort.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPort.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPort.SELECT_ALL_ON_FOCUS = true;
            this.txtPort.Size = new System.Drawing.Size(138, 20);
            this.txtPort.TabIndex = 4;
            this.txtPort.Text = "0";
            // 
            // txtHostname
            // 
            this.txtHostname.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtHostname.ALLOW_NEGATIVE = false;
            this.txtHostname.AllowedCharacter = "";
            this.txtHostname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHostname.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHostname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHostname.ErrorMessage = null;
            this.txtHostname.IsRequired = false;
            this.txtHostname.Location = new System.Drawing.Point(147, 23);
            this.txtHostname.MaxLength = 70;
            this.txtHostname.MaxScaleDigits = 4;
            this.txtHostname.MONEY = false;
            this.txtHostname.Name = "txtHostname";
            this.txtHostname.NUMERIC = false;
            this.txtHostname.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtHostname.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHostname.SELECT_ALL_ON_FOCUS = true;
            this.txtHostname.Size = new System.Drawing.Size(138, 20);
            this.txtHostname.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(175, 7);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "نام میزبان (Hostname)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(82, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "پورت (Port)";
            // 
            // txtSecretKey
            // 
            this.txtSecretKey.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSecretKey.ALLOW_NEGATIVE = false;
            this.txtSecretKey.AllowedCharacter = "";
            this.txtSecretKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecretKey.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSecretKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel4.SetColumnSpan(this.txtSecretKey, 2);
            this.txtSecretKey.ErrorMessage = null;
            this.txtSecretKey.IsRequired = false;
            this.txtSecretKey.Location = new System.Drawing.Point(3, 115);
            this.txtSecretKey.MaxLength = 70;
            this.txtSecretKey.MaxScaleDigits = 4;
            this.txtSecretKey.MONEY = false;
            this.txtSecretKey.Name = "txtSecretKey";
            this.txtSecretKey.NUMERIC = false;
            this.txtSecretKey.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSecretKey.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSecretKey.SELECT_ALL_ON_FOCUS = true;
            this.txtSecretKey.Size = new System.Drawing.Size(282, 20);
            this.txtSecretKey.TabIndex = 6;
            // 
            // lblSecretKey
            // 
            this.lblSecretKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSecretKey.AutoSize = true;
            this.lblSecretKey.Location = new System.Drawing.Point(179, 99);
            this.lblSecretKey.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.lblSecretKey.Name = "lblSecretKey";
            this.lblSecretKey.Size = new System.Drawing.Size(106, 13);
            this.lblSecretKey.TabIndex = 1;
            this.lblSecretKey.Text = "کلید رمز (Secret key)";
            // 
            // gpxProxyType
            // 
            this.gpxProxyType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxProxyType.Controls.Add(this.tableLayoutPanel3);
            this.gpxProxyType.Location = new System.Drawing.Point(596, 117);
            this.gpxProxyType.Name = "gpxProxyType";
            this.gpxProxyType.Size = new System.Drawing.Size(294, 94);
            this.gpxProxyType.TabIndex = 1;
            this.gpxProxyType.TabStop = false;
            this.gpxProxyType.Text = "پروکسی";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.rdoMtProto, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.rdoSocks, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.rdoHTTP, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(288, 74);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // rdoMtProto
            // 
            this.rdoMtProto.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoMtProto.Location = new System.Drawing.Point(162, 49);
            this.rdoMtProto.Name = "rdoMtProto";
            this.rdoMtProto.Size = new System.Drawing.Size(123, 17);
            this.rdoMtProto.TabIndex = 2;
            this.rdoMtProto.TabStop = false;
            this.rdoMtProto.Text = "ام تی پروتو (MtProto)";
            this.rdoMtProto.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdoSocks
            // 
            this.rdoSocks.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoSocks.Location = new System.Drawing.Point(113, 26);
            this.rdoSocks.Name = "rdoSocks";
            this.rdoSocks.Size = new System.Drawing.Size(172, 17);
            this.rdoSocks.TabIndex = 2;
            this.rdoSocks.TabStop = false;
            this.rdoSocks.Text = "ساکس پروکسی (Socks Proxy)";
            this.rdoSocks.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdoHTTP
            // 
            this.rdoHTTP.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdoHTTP.Location = new System.Drawing.Point(86, 3);
            this.rdoHTTP.Name = "rdoHTTP";
            this.rdoHTTP.Size = new System.Drawing.Size(199, 17);
            this.rdoHTTP.TabIndex = 1;
            this.rdoHTTP.TabStop = false;
            this.rdoHTTP.Text = "اچ تی تی پی پروکسی (HTTP Proxy)";
            this.rdoHTTP.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // pnlLinkProxy
            // 
            this.pnlLinkProxy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLinkProxy.Controls.Add(this.tableLayoutPanel7);
            this.pnlLinkProxy.Location = new System.Drawing.Point(596, 40);
            this.pnlLinkProxy.Name = "pnlLinkProxy";
            this.pnlLinkProxy.Size = new System.Drawing.Size(294, 71);
            this.pnlLinkProxy.TabIndex = 6;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtProxyLink, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(294, 71);
            this.tableLayoutPanel7.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(258, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "لینک:";
            // 
            // txtProxyLink
            // 
            this.txtProxyLink.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtProxyLink.ALLOW_NEGATIVE = false;
            this.txtProxyLink.AllowedCharacter = "";
            this.txtProxyLink.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProxyLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtProxyLink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProxyLink.ErrorMessage = null;
            this.txtProxyLink.IsRequired = false;
            this.txtProxyLink.Location = new System.Drawing.Point(3, 22);
            this.txtProxyLink.MaxScaleDigits = 4;
            this.txtProxyLink.MONEY = false;
            this.txtProxyLink.Multiline = true;
            this.txtProxyLink.Name = "txtProxyLink";
            this.txtProxyLink.NUMERIC = false;
            this.txtProxyLink.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtProxyLink.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtProxyLink.SELECT_ALL_ON_FOCUS = true;
            this.txtProxyLink.Size = new System.Drawing.Size(288, 46);
            this.txtProxyLink.TabIndex = 1;
            // 
            // btnDeleteAllInActive
            // 
            this.btnDeleteAllInActive.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDeleteAllInActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteAllInActive.Image = ChapyarHelper.Forms.Properties.Resources.delete;
            this.btnDeleteAllInActive.Location = new System.Drawing.Point(3, 385);
            this.btnDeleteAllInActive.Name = "btnDeleteAllInActive";
            this.btnDeleteAllInActive.Size = new System.Drawing.Size(133, 24);
            this.btnDeleteAllInActive.TabIndex = 7;
            this.btnDeleteAllInActive.Text = "حذف همه غیر فعالها";
            // 
            // lblConnectionState
            // 
            this.lblConnectionState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblConnectionState.Location = new System.Drawing.Point(389, 385);
            this.lblConnectionState.Name = "lblConnectionState";
            this.lblConnectionState.Size = new System.Drawing.Size(201, 23);
            this.lblConnectionState.TabIndex = 16;
            this.lblConnectionState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PingTimer
            // 
            this.PingTimer.Enabled = true;
            this.PingTimer.Interval = 20000;
            // 
            // frmTelegramProxy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 455);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "frmTelegramProxy";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات پروکسی تلگرام";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlProxyNoProxy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvProxies.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProxies)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHasProxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoNoProxy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSystemProxy)).EndInit();
            this.gpAuth.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.gpxProxyType.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoMtProto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoSocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoHTTP)).EndInit();
            this.pnlLinkProxy.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAllInActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// This shows the add, edit and cancel buttons. The PageMode setter, DisableProxy and
        /// EnableProxy choose which of them are visible.
        /// </summary>
        private BELNOREL.ChapyarForms.FormHelper.ucFormOperations ucFO;
        private System.Windows.Forms.TableLayoutPanel pnlProxyNoProxy;
        /// <summary>
        /// This grid is read-only and has no new-row line. All changes go through the command
        /// columns and the ucFO buttons.
        /// </summary>
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView gvProxies;
        private System.Windows.Forms.GroupBox gpxProxyType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// When this button is checked, the own-proxy panels are disabled and the database flags
        /// are cleared.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdoNoProxy;
        private Telerik.WinControls.UI.RadRadioButton rdoHTTP;
        private Telerik.WinControls.UI.RadRadioButton rdoSocks;
        private System.Windows.Forms.GroupBox gpAuth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPort;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHostname;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUserName;
        private Telerik.WinControls.UI.RadRadioButton rdoMtProto;
        private System.Windows.Forms.Label lblSecretKey;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSecretKey;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtUsername;
        /// <summary>
        /// The ticks only ping while rdbHasProxy is checked, so the timer runs without effect in
        /// the other modes.
        /// </summary>
        private System.Windows.Forms.Timer PingTimer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        /// <summary>
        /// This is the only mode in which PingTimer pings the list and ApplyProxySettings leaves
        /// the manager as it is.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbHasProxy;
        /// <summary>
        /// This is set last in Load, and on close it takes the system proxy as an HTTP proxy with
        /// no database row.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbSystemProxy;
        private System.Windows.Forms.Panel pnlLinkProxy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtProxyLink;
        private Telerik.WinControls.UI.RadButton btnDeleteAllInActive;
        /// <summary>
        /// This label is updated only through ConnectionStateChanged, and it stays empty until the
        /// first state arrives.
        /// </summary>
        private System.Windows.Forms.Label lblConnectionState;
    }
}
