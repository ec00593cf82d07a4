/*
 * Builds and runs the Bale messenger tab of the social-media settings form, taking a phone number
 * through a login that may ask for a received code, a password or a profile name before it reaches
 * the connected state. Each button handler runs inside WithBaleBusyAsync, works on the one
 * BaleAuthHandler kept in baleAuth, then passes its LastResult to ApplyBaleAuthResultAsync, which
 * saves the phone on success and calls ApplyBaleState to show only the controls for the new stage.
 * The shared baleBusy flag and the baleAuth field decide whether saved state may be redisplayed
 * and whether the form may close yet.
 */
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.SMS;
using BELNOREL.UserControls.InheritedControls;
using Newtonsoft.Json;
using NLog;
using smsManager.Strategies.Infrastructure;
using smsManager.Strategies.Services;
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;


namespace smsManager
{
	public partial class FrmConfigSocialMedia : RadForm
	{
		/// <summary>
		/// Awaited before a new login and before logout whenever it is set; a null value skips the
		/// step.
		/// </summary>
		internal Func<Task> StopBaleBeforeSetupAsync { get; set; }
		private void InitializeBalePage()
		{
			baleConfigPage = new RadPageViewPage()
			{
				Name = "baleConfigPage",
				Text = "پیامرسان بله"
			};
			baleLayout = new TableLayoutPanel()
			{
				Name = "baleLayout",
				Dock = DockStyle.Fill,
				ColumnCount = 4,
				RowCount = 5
			};
			for (int i = 0; i < 4; i++)
			{
				baleLayout.ColumnStyles.Add(new ColumnStyle());
			}
			baleLayout.RowStyles.Add(new RowStyle());
			baleLayout.RowStyles.Add(new RowStyle());
			baleLayout.RowStyles.Add(new RowStyle());
			// Row 3 is a fixed 20-pixel strip that holds lblBaleConnected until the connected
			// state moves it up to row 1.
			baleLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
			baleLayout.RowStyles.Add(new RowStyle());

			txtBaleNumber = NewBaleTextBox("txtBaleNumber");
			txtBaleCode = NewBaleTextBox("txtBaleCode");
			txtBalePassword = new TextBox()
			{
				Name = "txtBalePassword",
				BackColor = Color.White,
				BorderStyle = BorderStyle.FixedSingle,
				Margin = new Padding(3, 6, 3, 3),
				RightToLeft = RightToLeft.No,
				Size = new Size(101, 20),
				UseSystemPasswordChar = true
			};
			btnBaleLogin = NewBaleButton("btnBaleLogin", TelegramyarBtnCheckTelText);
			btnBaleCode = NewBaleButton("btnBaleCode", TelegramyarBtnCheckCodeText);
			btnBalePassword = NewBaleButton("btnBalePassword", "بررسی رمز");
			txtBaleName = new farsiTextBox()
			{
				Name = "txtBaleName",
				NUMERIC = false,
				MONEY = false,
				SELECT_ALL_ON_FOCUS = true,
				MaxLength = 64,
				BackColor = BaleInputColor,
				ON_NOT_FOCUS_COLOR = BaleInputColor,
				ON_FOCUS_COLOR = Color.White,
				BorderStyle = BorderStyle.FixedSingle,
				Margin = new Padding(3, 6, 3, 3),
				Size = new Size(101, 20),
				RightToLeft = RightToLeft.Yes
			};
			btnBaleName = NewBaleButton("btnBaleName", "ثبت نام");
			btnBaleLogout = new RadButton()
			{
				Name = "btnBaleLogout",
				Image = Properties.Resources.logout_16x16_1,
				Text = "خروج از بله",
				Font = new Font("Tahoma", 8.25F),
				Margin = new Padding(3, 6, 3, 3),
				Size = new Size(115, 22)
			};
			lblBaleBusy = new RadLabel()
			{
				Name = "lblBaleBusy",
				Text = "در حال بررسی...",
				Margin = new Padding(3, 6, 3, 3),
				TextAlignment = ContentAlignment.TopRight,
				Visible = false
			};
			lblBaleCode = NewBaleCaption("lblBaleCode", "کد دریافتی:");
			lblBalePassword = NewBaleCaption("lblBalePassword", "رمز شما:");
			lblBaleName = NewBaleCaption("lblBaleName", "نام شما:");

			lblBaleConnected = new MyLabel()
			{
				Name = "lblBaleConnected",
				Text = "✅ اتصال با موفقیت انجام شد.",
				ForeColor = Color.Green,
				Margin = new Padding(9, 6, 3, 3),
				TextAlignment = ContentAlignment.TopRight
			};
			lblBaleError = new RadLabel()
			{
				Name = "lblBaleError",
				ForeColor = Color.Firebrick,
				Margin = new Padding(9, 6, 3, 3),
				RightToLeft = RightToLeft.Yes,
				TextAlignment = ContentAlignment.TopLeft,
				Anchor = AnchorStyles.Top | AnchorStyles.Left
			};

			var baleLogo = new PictureBox()
			{
				Name = "baleLogo",
				Image = Properties.Resources.Bale,
				Size = new Size(119, 105),
				SizeMode = PictureBoxSizeMode.Zoom,
				TabStop = false
			};
			var buttons = new FlowLayoutPanel()
			{
				Name = "baleButtons",
				AutoSize = true,
				Margin = new Padding(0)
			};
			buttons.Controls.AddRange(new Control[] { btnBaleLogin, btnBaleLogout, lblBaleBusy });

			baleLayout.Controls.Add(NewBaleCaption("lblBaleNumber", "شماره تلفن:"), 0, 0);
			baleLayout.Controls.Add(txtBaleNumber, 1, 0);
			baleLayout.Controls.Add(buttons, 2, 0);
			baleLayout.Controls.Add(lblBaleCode, 0, 1);
			baleLayout.Controls.Add(txtBaleCode, 1, 1);
			baleLayout.Controls.Add(btnBaleCode, 2, 1);
			baleLayout.Controls.Add(baleLogo, 3, 1);
			baleLayout.SetRowSpan(baleLogo, 2);
			// The password and name controls share row 1 with the code controls; ApplyBaleState
			// receives one stage, so at most one of the three sets is visible at a time.
			baleLayout.Controls.Add(lblBalePassword, 0, 1);
			baleLayout.Controls.Add(txtBalePassword, 1, 1);
			baleLayout.Controls.Add(btnBalePassword, 2, 1);
			baleLayout.Controls.Add(lblBaleName, 0, 1);
			baleLayout.Controls.Add(txtBaleName, 1, 1);
			baleLayout.Controls.Add(btnBaleName, 2, 1);
			baleLayout.Controls.Add(lblBaleConnected, 0, 3);
			baleLayout.SetColumnSpan(lblBaleConnected, 2);
			baleLayout.Controls.Add(lblBaleError, 0, 2);
			baleLayout.SetColumnSpan(lblBaleError, 3);

			baleConfigPage.Controls.Add(baleLayout);
			// Places the Bale tab directly after the Eitaa tab, so eitaaConfigPage must already be
			// in radPageView.
			radPageView.Pages.Insert(radPageView.Pages.IndexOf(eitaaConfigPage) + 1, baleConfigPage);

			ApplyBaleState(BaleAuthStage.Start, null);
			radPageView.SelectedPageChanged += (_, __) =>
			{
				if (radPageView.SelectedPage == baleConfigPage)
				{
					ShowSavedBaleState();
				}
			};
			Load += (_, __) => ShowSavedBaleState();

			// Every action goes through WithBaleBusyAsync, so a thrown exception, including the
			// inactive-module one below, ends up as text in lblBaleError rather than escaping the
			// handler.
			btnBaleLogin.Click += async (_, __) => await WithBaleBusyAsync(async () =>
			{
				if (!BELNOREL.ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ModulesEnum.Bale))
				{
					tools.showMessageBox("هشدار", "افزونه بله برای شما فعال نیست. برای فعالسازی با دفتر تماس بگیرید");
					throw new InvalidOperationException("افزونه بله برای شما فعال نیست.");
				}
				string phone = BaleDriver.NormalizePhone(txtBaleNumber.Text);
				// Any previous handler is closed before a new one replaces it, so each attempt
				// starts from a fresh RequestLoginAsync.
				if (StopBaleBeforeSetupAsync != null)
					await StopBaleBeforeSetupAsync();
				if (baleAuth != null)
					await CloseBaleAuthAsync();
				baleAuth = (BaleAuthHandler)await new BaleFactory().CreateAuthHandlerAsync(new BaleConfig { MobileNumber = phone });
				await baleAuth.RequestLoginAsync();
				await ApplyBaleAuthResultAsync();
			});
			btnBaleCode.Click += async (_, __) => await WithBaleBusyAsync(async () =>
			{
				string code = txtBaleCode.Text;
				// The box is emptied before the await, so the code does not stay on screen while
				// the request runs or after it fails.
				txtBaleCode.Clear();
				await baleAuth.SendVerifyCodeAsync(code);
				await ApplyBaleAuthResultAsync();
			});
			btnBalePassword.Click += async (_, __) => await WithBaleBusyAsync(async () =>
			{
				string password = txtBalePassword.Text;
				txtBalePassword.Clear();
				await baleAuth.VerifyLoginSuccessAsync(password);
				await ApplyBaleAuthResultAsync();
			});
			btnBaleName.Click += async (_, __) => await WithBaleBusyAsync(async () =>
			{
				await baleAuth.SubmitProfileNameAsync(txtBaleName.Text);
				await ApplyBaleAuthResultAsync();
			});
			btnBaleLogout.Click += async (_, __) => await WithBaleBusyAsync(async () =>
			{
				if (StopBaleBeforeSetupAsync != null)
					await StopBaleBeforeSetupAsync();
				// After a successful login the handler has already been closed and nulled, so
				// logout has to rebuild one from the saved phone number.
				if (baleAuth == null)
					baleAuth = (BaleAuthHandler)await new BaleFactory().CreateAuthHandlerAsync(new BaleConfig { MobileNumber = ConfigWrapper.Instance.BalePhoneNumber });
				if (await baleAuth.IsUserLoggedInAsync())
					await baleAuth.LogoutAsync();
				await CloseBaleAuthAsync();
				// The saved number is overwritten here, and ShowSavedBaleState later decides the
				// connected state by comparing the stored number with its normalized form.
				ConfigWrapper.Instance.BalePhoneNumber = "0";
				ApplyBaleState(BaleAuthStage.Start, null);
			});
			// Closing is cancelled while an action runs; when a handler is still open, the first
			// close is cancelled, the handler is closed and Close runs again. On that second pass
			// baleAuth is null, so the form closes, unless CloseBaleAuthAsync threw and the form
			// stays open showing the error.
			FormClosing += async (_, args) =>
			{
				if (baleBusy)
				{
					args.Cancel = true;
					return;
				}
				txtBaleCode.Clear();
				txtBalePassword.Clear();
				if (baleAuth == null)
					return;
				args.Cancel = true;
				try
				{
					await CloseBaleAuthAsync();
					Close();
				}
				catch (Exception exc)
				{
					ShowBaleError(exc.Message);
				}
			};
		}

		private static farsiTextBox NewBaleTextBox(string name)
		{
			return new farsiTextBox
			{
				Name = name,
				ALLOW_ADD_ZERO_AT_FIRST = true,
				ALLOW_NEGATIVE = false,
				NUMERIC = true,
				MONEY = false,
				SELECT_ALL_ON_FOCUS = true,
				BackColor = BaleInputColor,
				ON_NOT_FOCUS_COLOR = BaleInputColor,
				ON_FOCUS_COLOR = Color.White,
				BorderStyle = BorderStyle.FixedSingle,
				Margin = new Padding(3, 6, 3, 3),
				Size = new Size(101, 20),
				TextAlign = HorizontalAlignment.Right
			};
		}

		private static MyRadButton NewBaleButton(string name, string text)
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

		private static RadLabel NewBaleCaption(string name, string text)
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
		/// Skipped during an action or a login in progress, so the page's current stage is not
		/// replaced by the saved state.
		/// </summary>
		private void ShowSavedBaleState()
		{
			if (baleBusy || baleAuth != null)
				return;
			string phone = null;
			bool connected;
			try
			{
				phone = ConfigWrapper.Instance.BalePhoneNumber;
				// A stored number counts as connected only when normalizing leaves it unchanged;
				// if normalizing throws, the page falls back to the empty start state.
				connected = BaleDriver.NormalizePhone(phone) == phone;
			}
			catch (Exception)
			{
				connected = false;
			}
			txtBaleNumber.Text = connected ? phone : "";
			ApplyBaleState(connected ? BaleAuthStage.Connected : BaleAuthStage.Start, null);
		}

		/// <summary>
		/// Maps one stage to the visibility of every Bale control. Connected hides the login button
		/// and locks the number, and Code, Password and Profile each show only their own row. Rows
		/// that are hidden are emptied so stale input is not resent.
		/// </summary>
		private void ApplyBaleState(BaleAuthStage stage, string error)
		{
			bool connected = stage == BaleAuthStage.Connected;
			bool code = stage == BaleAuthStage.Code;
			bool password = stage == BaleAuthStage.Password;
			bool profile = stage == BaleAuthStage.Profile;
			txtBaleNumber.Enabled = !connected;
			btnBaleLogin.Visible = !connected;
			btnBaleLogout.Visible = connected;
			lblBaleCode.Visible = txtBaleCode.Visible = btnBaleCode.Visible = code;
			lblBalePassword.Visible = txtBalePassword.Visible = btnBalePassword.Visible = password;
			lblBaleName.Visible = txtBaleName.Visible = btnBaleName.Visible = profile;
			lblBaleConnected.Visible = connected;
			baleLayout.SetRow(lblBaleConnected, connected ? 1 : 3);
			if (!code)
				txtBaleCode.Clear();
			if (!password)
				txtBalePassword.Clear();
			if (!profile)
				txtBaleName.Clear();
			// A Profile stage with no error shows a blue hint, and any other case shows the error
			// or, for null, hides the label.
			if (profile && error == null)
				ShowBaleNotice("این شماره هنوز در بله ثبت\u200Cنام نکرده است. نام خود را وارد کنید تا حساب بله ساخته شود.");
			else
				ShowBaleError(error);
			if (code)
				txtBaleCode.Focus();
			else if (password)
				txtBalePassword.Focus();
			else if (profile)
				txtBaleName.Focus();
		}

		/// <summary>
		/// The colour is set after ShowBaleError because that call always resets it to Firebrick.
		/// </summary>
		private void ShowBaleNotice(string notice)
		{
			ShowBaleError(notice);
			lblBaleError.ForeColor = Color.SteelBlue;
		}

		private void ShowBaleError(string error)
		{
			lblBaleError.ForeColor = Color.Firebrick;
			lblBaleError.Text = error ?? "";
			lblBaleError.Visible = !string.IsNullOrEmpty(error);
		}

		/// <summary>
		/// Returns at once while another action is running, so repeated clicks cannot start
		/// overlapping requests on the same handler. The five action buttons stay disabled for the
		/// duration. Exception messages are shown as errors, and the controls are touched again
		/// only if the form has not been disposed in the meantime.
		/// </summary>
		private async Task WithBaleBusyAsync(Func<Task> action)
		{
			if (baleBusy)
				return;
			baleBusy = true;
			btnBaleLogin.Enabled = btnBaleCode.Enabled = btnBalePassword.Enabled = btnBaleName.Enabled = btnBaleLogout.Enabled = false;
			ShowBaleError(null);
			lblBaleBusy.Show();
			try
			{
				await action();
			}
			catch (Exception exc)
			{
				if (!IsDisposed)
					ShowBaleError(exc.Message);
			}
			finally
			{
				baleBusy = false;
				if (!IsDisposed)
				{
					lblBaleBusy.Hide();
					btnBaleLogin.Enabled = btnBaleCode.Enabled = btnBalePassword.Enabled = btnBaleName.Enabled = btnBaleLogout.Enabled = true;
				}
			}
		}

		/// <summary>
		/// If the form was disposed during the await, only the handler is closed and no control is
		/// touched.
		/// </summary>
		private async Task ApplyBaleAuthResultAsync()
		{
			if (IsDisposed)
			{
				await CloseBaleAuthAsync();
				return;
			}
			BaleAuthResult result = baleAuth.LastResult;
			string error = result.Error;
			// A result with no error but a stage outside the four handled ones gets a generic
			// message. For example, Stage Start with Error null becomes ApplyBaleState(Start,
			// message), which shows the login row again with the message in red.
			if (error == null && result.Stage != BaleAuthStage.Connected && result.Stage != BaleAuthStage.Code
				&& result.Stage != BaleAuthStage.Password && result.Stage != BaleAuthStage.Profile)
			{
				error = "ورود به بله کامل نشده است. دوباره بررسی کنید.";
			}
			if (result.Stage == BaleAuthStage.Connected)
			{
				// On success the normalized number is stored and written back to the box, and the
				// handler is closed so baleAuth is null again. That null lets ShowSavedBaleState
				// and FormClosing treat the login as finished.
				ConfigWrapper.Instance.BalePhoneNumber = BaleDriver.NormalizePhone(txtBaleNumber.Text);
				txtBaleNumber.Text = ConfigWrapper.Instance.BalePhoneNumber;
				await CloseBaleAuthAsync();
			}
			ApplyBaleState(result.Stage, error);
		}

		private async Task CloseBaleAuthAsync()
		{
			// The field is cleared before the await, so it stays null even if CloseAsync throws,
			// and a second Close or a later redisplay does not see the old handler.
			BaleAuthHandler handler = baleAuth;
			baleAuth = null;
			if (handler != null)
				await handler.CloseAsync();
		}

		internal Func<Task> StopRubikaBeforeSetupAsync { get; set; }
	}
}
