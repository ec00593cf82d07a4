/*
 * Builds and drives the Rubika login tab of the social-media settings form, including the
 * phone-number, code and password steps and logout. Every button runs through WithRubikaBusyAsync,
 * which blocks re-entry, disables the buttons and turns any exception into text on the error
 * label. A login creates a RubikaAuthHandler through RubikaFactory and keeps it in rubikaAuth
 * while later clicks send the code or password to it. After each step ApplyRubikaAuthResultAsync
 * reads the handler's LastResult and picks the visible stage through ApplyRubikaState. Once
 * connected, the number is written to ConfigWrapper and the handler is closed, so rubikaAuth is
 * null again whenever no login is in progress.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.ProgramSetting;
using ProgramSetting = BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.Controls;
using BELNOREL.Telegram;
using BELNOREL.Telegram.Bridge;
using BELNOREL.UserControls.InheritedControls;
using smsManager.Properties;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.Services;
using Telegram.Td.Api;
using Telerik.WinControls.UI;
using toolsSpace;

#endregion

namespace smsManager;

public partial class FrmConfigSocialMedia : RadForm
{
    private static readonly Color BaleInputColor = Color.FromArgb(234, 242, 255);
    private static readonly Color RubikaInputColor = Color.FromArgb(234, 242, 255);
    /// <summary>
    /// Number normalized at login time, kept so that it can be saved only after the handler reports
    /// Connected.
    /// </summary>
    private string rubikaLoginPhone;

    private void InitializeRubikaPage()
    {
        rubikaConfigPage = new RadPageViewPage
        {
            Name = "rubikaConfigPage",
            Text = "پیامرسان روبیکا"
        };
        rubikaLayout = new TableLayoutPanel
        {
            Name = "rubikaLayout",
            Dock = DockStyle.Fill,
            ColumnCount = 4,
            RowCount = 5
        };
        for (var column = 0; column < 4; column++) rubikaLayout.ColumnStyles.Add(new ColumnStyle());
        rubikaLayout.RowStyles.Add(new RowStyle());
        rubikaLayout.RowStyles.Add(new RowStyle());
        rubikaLayout.RowStyles.Add(new RowStyle());
        // Row 3 is fixed at 20 pixels and holds the connected label whenever the stage is not
        // Connected.
        rubikaLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        rubikaLayout.RowStyles.Add(new RowStyle());

        txtRubikaNumber = NewRubikaTextBox("txtRubikaNumber");
        txtRubikaCode = NewRubikaTextBox("txtRubikaCode");
        txtRubikaPassword = new TextBox
        {
            Name = "txtRubikaPassword",
            BackColor = Color.White,
            BorderStyle = BorderStyle.FixedSingle,
            Margin = new Padding(3, 6, 3, 3),
            RightToLeft = RightToLeft.No,
            Size = new Size(101, 20),
            UseSystemPasswordChar = true
        };
        btnRubikaLogin = NewRubikaButton("btnRubikaLogin", TelegramyarBtnCheckTelText);
        btnRubikaCode = NewRubikaButton("btnRubikaCode", TelegramyarBtnCheckCodeText);
        btnRubikaPassword = NewRubikaButton("btnRubikaPassword", "بررسی رمز");
        btnRubikaLogout = new RadButton
        {
            Name = "btnRubikaLogout",
            Text = "خروج از روبیکا",
            Image = Resources.logout_16x16_1,
            Font = new Font("Tahoma", 8.25F),
            Margin = new Padding(3, 6, 3, 3),
            Size = new Size(125, 22)
        };
        lblRubikaBusy = new RadLabel
        {
            Name = "lblRubikaBusy",
            Text = "در حال بررسی...",
            Margin = new Padding(3, 6, 3, 3),
            TextAlignment = ContentAlignment.TopRight,
            Visible = false
        };

        lblRubikaCode = NewRubikaCaption("lblRubikaCode", "کد دریافتی:");
        lblRubikaPassword = NewRubikaCaption("lblRubikaPassword", "رمز شما:");
        var lblRubikaNumber = NewRubikaCaption("lblRubikaNumber", "شماره تلفن:");
        lblRubikaConnected = new MyLabel
        {
            Name = "lblRubikaConnected",
            Text = "✅ اتصال با موفقیت انجام شد.",
            ForeColor = Color.Green,
            Margin = new Padding(9, 6, 3, 3),
            TextAlignment = ContentAlignment.TopRight
        };
        lblRubikaError = new RadLabel
        {
            Name = "lblRubikaError",
            ForeColor = Color.Firebrick,
            Margin = new Padding(9, 6, 3, 3),
            RightToLeft = RightToLeft.Yes,
            TextAlignment = ContentAlignment.TopLeft,
            Anchor = AnchorStyles.Top | AnchorStyles.Left
        };
        var rubikaLogo = new PictureBox
        {
            Name = "rubikaLogo",
            Image = Resources.Rubika,
            Size = new Size(119, 105),
            SizeMode = PictureBoxSizeMode.Zoom,
            TabStop = false
        };
        var rubikaButtons = new FlowLayoutPanel
        {
            Name = "rubikaButtons",
            AutoSize = true,
            Margin = new Padding(0)
        };
        rubikaButtons.Controls.AddRange(new Control[] { btnRubikaLogin, btnRubikaLogout, lblRubikaBusy });

        rubikaLayout.Controls.Add(lblRubikaNumber, 0, 0);
        rubikaLayout.Controls.Add(txtRubikaNumber, 1, 0);
        rubikaLayout.Controls.Add(rubikaButtons, 2, 0);

        rubikaLayout.Controls.Add(lblRubikaCode, 0, 1);
        rubikaLayout.Controls.Add(txtRubikaCode, 1, 1);
        rubikaLayout.Controls.Add(btnRubikaCode, 2, 1);
        rubikaLayout.Controls.Add(rubikaLogo, 3, 1);
        // The logo spans rows 1 and 2, so the error label's three-column span in row 2 leaves
        // column 3 to the logo.
        rubikaLayout.SetRowSpan(rubikaLogo, 2);

        // The password controls share row 1 with the code controls, and ApplyRubikaState makes at
        // most one of the two sets visible because the stage holds a single value.
        rubikaLayout.Controls.Add(lblRubikaPassword, 0, 1);
        rubikaLayout.Controls.Add(txtRubikaPassword, 1, 1);
        rubikaLayout.Controls.Add(btnRubikaPassword, 2, 1);

        rubikaLayout.Controls.Add(lblRubikaConnected, 0, 3);
        rubikaLayout.SetColumnSpan(lblRubikaConnected, 2);

        rubikaLayout.Controls.Add(lblRubikaError, 0, 2);
        rubikaLayout.SetColumnSpan(lblRubikaError, 3);

        rubikaConfigPage.Controls.Add(rubikaLayout);
        // The Rubika tab is placed directly after the Bale tab, wherever that tab currently sits.
        radPageView.Pages.Insert(radPageView.Pages.IndexOf(baleConfigPage) + 1, rubikaConfigPage);
        ApplyRubikaState(RubikaAuthStage.Phone);

        // The saved state is refreshed each time the tab is reselected, but ShowSavedRubikaState
        // does nothing while a login is in progress.
        radPageView.SelectedPageChanged += (_, _) =>
        {
            if (ReferenceEquals(radPageView.SelectedPage, rubikaConfigPage)) ShowSavedRubikaState();
        };
        Load += (_, _) =>
        {
            ShowSavedRubikaState();
        };

        btnRubikaLogin.Click += async (_, _) =>
        {
            await WithRubikaBusyAsync(async () =>
            {
                if (!ProgramSetting.mySettingClass.isModuleActive(ModulesEnum.Rubika))
                {
                    tools.showMessageBox(@"هشدار", @"افزونه روبیکا برای شما فعال نیست. برای فعالسازی با دفتر تماس بگیرید");
                    // The exception stops the login, and WithRubikaBusyAsync shows its message on
                    // the error label.
                    throw new InvalidOperationException("افزونه روبیکا برای شما فعال نیست.");
                }

                var phone = RubikaDriver.NormalizePhone(txtRubikaNumber.Text);
                rubikaLoginPhone = phone;
                // Any running Rubika work is stopped through the optional hook, and any earlier
                // handler is closed, before a new handler is created for this number.
                if (StopRubikaBeforeSetupAsync != null) await StopRubikaBeforeSetupAsync();
                if (rubikaAuth != null) await CloseRubikaAuthAsync();
                IAuthStrategy auth = await new RubikaFactory().CreateAuthHandlerAsync(new RubikaConfig
                {
                    MobileNumber = phone
                });
                rubikaAuth = (RubikaAuthHandler)auth;
                await rubikaAuth.RequestLoginAsync();
                await ApplyRubikaAuthResultAsync();
            });
        };
        btnRubikaCode.Click += async (_, _) =>
        {
            await WithRubikaBusyAsync(async () =>
            {
                var code = txtRubikaCode.Text;
                // The box is cleared before the await so the code does not stay on screen. If the
                // call fails, the message still ends up on the error label.
                txtRubikaCode.Clear();
                await rubikaAuth.SendVerifyCodeAsync(code);
                await ApplyRubikaAuthResultAsync();
            });
        };
        btnRubikaPassword.Click += async (_, _) =>
        {
            await WithRubikaBusyAsync(async () =>
            {
                var password = txtRubikaPassword.Text;
                txtRubikaPassword.Clear();
                await rubikaAuth.VerifyLoginSuccessAsync(password);
                await ApplyRubikaAuthResultAsync();
            });
        };
        btnRubikaLogout.Click += async (_, _) =>
        {
            await WithRubikaBusyAsync(async () =>
            {
                if (StopRubikaBeforeSetupAsync != null) await StopRubikaBeforeSetupAsync();
                // After a restart no handler exists yet, so one is created for the saved number
                // just to log that session out.
                rubikaAuth ??= (RubikaAuthHandler)await new RubikaFactory().CreateAuthHandlerAsync(new RubikaConfig
                {
                    MobileNumber = ConfigWrapper.Instance.RubikaPhoneNumber
                });
                if (await rubikaAuth.IsUserLoggedInAsync()) await rubikaAuth.LogoutAsync();
                await CloseRubikaAuthAsync();
                // "0" is stored in place of the saved number, and the tab goes back to the phone
                // stage.
                ConfigWrapper.Instance.RubikaPhoneNumber = "0";
                ApplyRubikaState(RubikaAuthStage.Phone);
            });
        };
        FormClosing += async (_, args) =>
        {
            // Closing is refused while a step is running, so no await finishes against a disposed
            // form.
            if (rubikaBusy)
            {
                args.Cancel = true;
                return;
            }
            txtRubikaCode.Clear();
            txtRubikaPassword.Clear();
            if (rubikaAuth == null) return;
            // Trace: the first close finds a handler, so it is cancelled and the handler is
            // closed. CloseRubikaAuthAsync has already set rubikaAuth to null, so the second
            // Close() passes the null check and the form closes. If closing fails, the form stays
            // open and shows the error.
            args.Cancel = true;
            try
            {
                await CloseRubikaAuthAsync();
                Close();
            }
            catch (Exception exception)
            {
                ShowRubikaError(exception.Message);
            }
        };
    }

    /// <summary>
    /// Both the phone box and the code box use this factory. Input is numeric, non-negative and may
    /// start with zero, and the back colour turns white while the box has focus.
    /// </summary>
    private static farsiTextBox NewRubikaTextBox(string name)
    {
        return new farsiTextBox
        {
            Name = name,
            ALLOW_ADD_ZERO_AT_FIRST = true,
            ALLOW_NEGATIVE = false,
            NUMERIC = true,
            MONEY = false,
            SELECT_ALL_ON_FOCUS = true,
            BackColor = RubikaInputColor,
            ON_NOT_FOCUS_COLOR = RubikaInputColor,
            ON_FOCUS_COLOR = Color.White,
            BorderStyle = BorderStyle.FixedSingle,
            Margin = new Padding(3, 6, 3, 3),
            Size = new Size(101, 20),
            TextAlign = HorizontalAlignment.Right
        };
    }

    private static MyRadButton NewRubikaButton(string name, string text)
    {
        return new MyRadButton
        {
            Name = name,
            Text = text,
            Font = new Font("Tahoma", 8.25F),
            Margin = new Padding(3, 6, 3, 3),
            RightToLeft = RightToLeft.Yes,
            Size = new Size(97, 20)
        };
    }

    private static RadLabel NewRubikaCaption(string name, string text)
    {
        return new RadLabel
        {
            Name = name,
            Text = text,
            Anchor = AnchorStyles.Top | AnchorStyles.Left,
            Margin = new Padding(9, 6, 3, 3),
            TextAlignment = ContentAlignment.TopRight
        };
    }

    /// <summary>
    /// Rebuilds the tab from the saved number alone, with no session check. It is skipped while
    /// busy or while a handler is live so that a half-done login is not overwritten. A stored value
    /// counts as connected only if NormalizePhone returns it unchanged, meaning it is already in
    /// normalized form. Any exception while reading or normalizing is treated as not connected.
    /// </summary>
    private void ShowSavedRubikaState()
    {
        if (rubikaBusy || rubikaAuth != null) return;
        string phone = null;
        var valid = false;
        try
        {
            phone = ConfigWrapper.Instance.RubikaPhoneNumber;
            valid = RubikaDriver.NormalizePhone(phone) == phone;
        }
        catch (Exception)
        {
            valid = false;
        }
        txtRubikaNumber.Text = valid ? phone : "";
        ApplyRubikaState(valid ? RubikaAuthStage.Connected : RubikaAuthStage.Phone);
    }

    /// <summary>
    /// Maps one stage onto the controls. Connected locks the number and swaps Login for Logout,
    /// Code and Password each show their own row, and any other stage shows only the phone row.
    /// Hidden code and password boxes are cleared, and the visible one gets focus.
    /// </summary>
    private void ApplyRubikaState(RubikaAuthStage stage, string error = null)
    {
        var connected = stage == RubikaAuthStage.Connected;
        var code = stage == RubikaAuthStage.Code;
        var password = stage == RubikaAuthStage.Password;
        txtRubikaNumber.Enabled = !connected;
        btnRubikaLogin.Visible = !connected;
        btnRubikaLogout.Visible = connected;
        lblRubikaCode.Visible = txtRubikaCode.Visible = btnRubikaCode.Visible = code;
        lblRubikaPassword.Visible = txtRubikaPassword.Visible = btnRubikaPassword.Visible = password;
        lblRubikaConnected.Visible = connected;
        // When connected, the code and password rows are hidden, so the success label moves up
        // into row 1. In every other stage it returns to row 3.
        rubikaLayout.SetRow(lblRubikaConnected, connected ? 1 : 3);
        if (!code) txtRubikaCode.Clear();
        if (!password) txtRubikaPassword.Clear();
        ShowRubikaError(error);
        if (code) txtRubikaCode.Focus();
        else if (password) txtRubikaPassword.Focus();
    }

    /// <summary>
    /// A null or empty error hides the label, and any other text is shown.
    /// </summary>
    private void ShowRubikaError(string error)
    {
        lblRubikaError.Text = error ?? "";
        lblRubikaError.Visible = !string.IsNullOrEmpty(error);
    }

    /// <summary>
    /// A second call is ignored while one is running. The rubikaBusy flag is also read by
    /// FormClosing and ShowSavedRubikaState. Exceptions from the action are caught here, so the
    /// async click handlers never throw to the message loop.
    /// </summary>
    private async Task WithRubikaBusyAsync(Func<Task> action)
    {
        if (rubikaBusy) return;
        rubikaBusy = true;
        var controls = new Control[]
        {
            btnRubikaLogin,
            btnRubikaCode,
            btnRubikaPassword,
            btnRubikaLogout
        };
        foreach (var control in controls) control.Enabled = false;
        ShowRubikaError(null);
        lblRubikaBusy.Show();
        try
        {
            await action();
        }
        catch (Exception exception)
        {
            // The form may be disposed during the await, so its controls are only touched while it
            // is still alive.
            if (!IsDisposed) ShowRubikaError(exception.Message);
        }
        finally
        {
            // The flag is reset even after disposal so that later calls are not blocked.
            rubikaBusy = false;
            if (!IsDisposed)
            {
                lblRubikaBusy.Hide();
                foreach (var control in controls) control.Enabled = true;
            }
        }
    }

    /// <summary>
    /// If the form was disposed during the step, the handler is only closed. For any stage other
    /// than Connected, Code or Password that arrives without an error, a generic "login incomplete"
    /// message is shown.
    /// </summary>
    private async Task ApplyRubikaAuthResultAsync()
    {
        if (IsDisposed)
        {
            await CloseRubikaAuthAsync();
            return;
        }
        var result = rubikaAuth.LastResult;
        var error = result.Error;
        if (error == null &&
            result.Stage != RubikaAuthStage.Connected &&
            result.Stage != RubikaAuthStage.Code &&
            result.Stage != RubikaAuthStage.Password)
            error = "ورود به روبیکا کامل نشده است. دوباره بررسی کنید.";
        if (result.Stage == RubikaAuthStage.Connected)
        {
            // The phone taken at login time is the one saved, not the current box text. The
            // handler is then closed because the login is finished.
            ConfigWrapper.Instance.RubikaPhoneNumber = rubikaLoginPhone;
            txtRubikaNumber.Text = ConfigWrapper.Instance.RubikaPhoneNumber;
            await CloseRubikaAuthAsync();
        }
        ApplyRubikaState(result.Stage, error);
    }

    private async Task CloseRubikaAuthAsync()
    {
        // The field is cleared before the await, so anything that runs during CloseAsync sees no
        // handler. This also means a handler is closed only once, even if closing throws.
        var handler = rubikaAuth;
        rubikaAuth = null;
        if (handler != null) await handler.CloseAsync();
    }
}
