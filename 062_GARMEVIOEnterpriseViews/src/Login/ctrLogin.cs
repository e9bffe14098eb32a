/*
 * Provides a two-step sign-in user control: the first screen takes an email, checks it and tries
 * single sign-on, and the second takes a password and authenticates. SetToEmailScreen and
 * SetToPasswordScreen toggle which inputs and buttons are shown, and Return in either text box
 * runs whichever step is visible. Local sign-in goes through LoggedIn and SSO sign-in through the
 * SsoLoginBinding callback, and both end in LoggedInComplete, which raises PaneCloseRequest and
 * LoginResultsEvent. Authentication exceptions go through OnError and raise LoginResultsEvent with
 * Authenticated false. Remembered credentials are restored on load, then saved or cleared after
 * sign-in according to the checkbox and the organization setting.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Practices.CompositeUI.ObjectBuilder.Extensions;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.CoreApi.Client;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Enterprise.Models.Common.E;
using GARMEVIO.Enterprise.Share.Deployment;
using GARMEVIO.Enterprise.Views.Browser;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;
using GARMEVIO.Library.Share;
using GARMEVIO.Users.Contracts.Sso;
using Control = System.Windows.Forms.Control;
using Color = System.Drawing.Color;

namespace GARMEVIO.Enterprise.Views.Login
{
  public class ctrLogin : UserControl
  {
    /// <summary>
    /// Raised with Authenticated true after a sign-in completes, with LicenseExceeded copied from
    /// the result, and with Authenticated false when authentication throws.
    /// </summary>
    public event EventHandler<LoginResultsArgs> LoginResultsEvent;

    /// <summary>
    /// True when the control re-opens an existing session; it fixes the email, hides remember-me,
    /// shows Exit and makes the Load handler skip restoring stored credentials.
    /// </summary>
    private readonly bool _reEstablishing;
    private Label label2;
    private Label label1;
    private Button btnLogin;
    private Button btnNext;
    private Button btnBack;
    private TextBox tbxPassword;
    private TextBox tbxUserName;
    private PictureBox pictureBox1;
    private Label lblError;
    public Panel pnlUserInput;
    private Label lblVersion;
    private PictureBox picBoxConnected;
    private PictureBox picBoxDisconnected;
    private ToolTip toolTip1;
    private CheckBox chkRememberMe;
    private Button btnExit;
    private LinkLabel linkLabelForgotPassword;
    private Label lblHeader;
    private LinkLabel lnkCloud;
    private Label lblLinkCloud;
    private TextBox txtMsg;
    private IContainer components = null;

    /// <summary>
    /// Starts on the email screen. When not re-establishing, the three step buttons are centred in
    /// the panel: with the designer widths 436 and 75, center is (436 - 75) / 2 = 180 by integer
    /// division.
    /// </summary>
    public ctrLogin(bool reEstablishing = false)
    {
      InitializeComponent();
      SetToEmailScreen();

      tbxUserName.Focus();
      lblError.Text = "";
      lblVersion.Text = $"V{Deployment.Instance.CurrentVersion}";

      chkRememberMe.Click += ChkRememberMe_Click;
      var allowRememberMe = new RememberedCredentialsRepo().GetAllowRememberMe();
      // Remember-me is offered only when the stored allow flag is set and this is a fresh sign-in
      // rather than a session re-establishment.
      chkRememberMe.Visible = allowRememberMe && !reEstablishing;

      _reEstablishing = reEstablishing;
      btnExit.Enabled = _reEstablishing;
      btnExit.Visible = _reEstablishing;

      // Re-establishing reuses the email and password already held by TWUser, so the user cannot
      // switch accounts here.
      if (_reEstablishing)
      {
        tbxUserName.Text = TWUser.Instance.Email;
        tbxUserName.Enabled = false;
        tbxPassword.Text = TWUser.Instance.Password;
      }
      else
      {
        int center = (pnlUserInput.Width - btnLogin.Width) / 2;
        btnLogin.Location = new Point(center, btnLogin.Location.Y);
        btnNext.Location = new Point(center, btnNext.Location.Y);
        btnBack.Location = new Point(center, btnBack.Location.Y);
      }
    }

    /// <summary>
    /// Unchecking the box clears stored credentials at once, before any sign-in; checking it saves
    /// nothing until a sign-in succeeds.
    /// </summary>
    private void ChkRememberMe_Click(object sender, EventArgs e)
    {
      if (chkRememberMe.Checked == false)
      {
        new RememberedCredentialsRepo().Clear();
      }
    }

    /// <summary>
    /// Exposes the error label so callers can show a message on the control.
    /// </summary>
    public string Message
    {
      get { return lblError.Text; }
      set { lblError.Text = value; }
    }

    /// <summary>
    /// Published through the event broker topic so the shell can close the pane hosting this
    /// control; raised by OnPaneCloseRequest.
    /// </summary>
    [EventPublication("topic://Shell/PaneCloseRequest")]
    public event EventHandler<DataEventArgs<Control>> PaneCloseRequest;

    private void btnForgotPassword_LinkClicked(object sender,
      LinkLabelLinkClickedEventArgs e)
    {
      lblError.Text = "";

      if (IsEmailValid() == false)
      {
        lblError.Text = "Username is not a valid email address";
        return;
      }

      var frmConfirmPassword = new frmRetrievePassword(tbxUserName.Text.Trim());
      frmConfirmPassword.Show();
    }

    private void btnLogin_Click(object sender, EventArgs e)
    {
      LoginRequested();
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
      PerformEmailAndSsoCheck();
    }

    /// <summary>
    /// First step of sign-in: validates the email, stores it on TWUser, then either hands over to
    /// the single sign-on browser or switches to the password screen. The panel is disabled only
    /// after validation passes; it is re-enabled here when the password screen is shown, by OnError
    /// on exceptions, and it stays disabled when SSO starts because the browser replaces it.
    /// </summary>
    private void PerformEmailAndSsoCheck()
    {
      Cursor = Cursors.WaitCursor;
      lblError.Text = "";

      if (IsEmailValid() == false)
      {
        lblError.Text = "Username is not a valid email address";
        Cursor = Cursors.Arrow;
        return;
      }

      pnlUserInput.Enabled = false;

      // See if this is an SSO user.  If so, we do the magic.
      TWUser.Instance.Email = tbxUserName.Text.Trim();
      bool ssoStarted;
      try
      {
        // Any exception from the identity provider lookup or browser creation is shown through
        // OnError, and the flow stays on the email screen.
        ssoStarted = TrySsoLogin();
      }
      catch (Exception ex)
      {
        OnError(ex.Message);
        Cursor = Cursors.Arrow;
        return;
      }
      if (ssoStarted)
      {
        Cursor = Cursors.Arrow;
        return;
      }

      SetToPasswordScreen();

      pnlUserInput.Enabled = true;
      tbxPassword.Focus();

      Cursor = Cursors.Arrow;
    }

    /// <summary>
    /// Returns to the email step and hides the cloud notice that LoginLocally may have shown.
    /// </summary>
    private void btnBack_Click(object sender, EventArgs e)
    {
      SetToEmailScreen();
      tbxUserName.Focus();

      lblHeader.Visible = false;
      txtMsg.Visible = false;
      lblLinkCloud.Visible = false;
      lnkCloud.Visible = false;
    }

    /// <summary>
    /// Restores remembered credentials on a fresh sign-in; the checkbox is ticked when a stored
    /// email is present.
    /// </summary>
    private void ctrLogin_Load(object sender, EventArgs e)
    {
      if (_reEstablishing)
      {
        // We're reestablishing a timed out session. Because we've already checked the version
        // info we don't need to do all that again.
        return;
      }


      // stored remember me values if exist
      var credRepo = new RememberedCredentialsRepo();
      var credentials = credRepo.Get();
      chkRememberMe.Checked = credentials.Email.HasValue();
      tbxUserName.Text = credentials.Email;
      tbxPassword.Text = credentials.Password;

      // used for debugging to auto login without email and password input
      string path = @"C:\ValvoTo\autologin.txt";
      if (!File.Exists(path))
      {
        return;
      }

      string login;
      using (var sr = File.OpenText(path))
      {
        login = sr.ReadLine();
      }

      ParseLoginString(login);
    }

    /// <summary>
    /// Accepts a line with exactly one semicolon: "a;b" fills email a and password b. Null input,
    /// input with no semicolon, or "a;b;c" (three parts) leaves the fields unchanged and returns
    /// false.
    /// </summary>
    private bool ParseLoginString(string login)
    {
      if (login == null || !login.Contains(";"))
      {
        return false;
      }

      var credentials = login.Split(';');
      if (credentials.Length != 2)
      {
        return false;
      }

      tbxUserName.Text = credentials[0];
      tbxPassword.Text = credentials[1];
      return true;
    }

    private void tbxPassword_Enter(object sender, EventArgs e)
    {
      tbxPassword.SelectAll();
    }

    private void tbxUserName_Enter(object sender, EventArgs e)
    {
      tbxUserName.SelectAll();
    }

    /// <summary>
    /// Shared KeyDown handler for both text boxes. Return runs the email check while the password
    /// box is hidden, and otherwise the password login.
    /// </summary>
    private void tbxUserName_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Return)
      {
        return;
      }

      if (tbxPassword.Visible == false)
      {
        PerformEmailAndSsoCheck();
      }
      else
      {
        LoginRequested();
      }
    }

    /// <summary>
    /// Authenticates with the password already stored on TWUser, loads user info, and continues to
    /// LoggedIn only if nothing threw and desktop access is allowed. When desktop access is
    /// disabled, the cloud notice is shown and no result event is raised.
    /// </summary>
    private void LoginLocally()
    {
      LoginResult loginResult = null;
      try
      {
        loginResult = TWUser.Instance.Authenticate();
        TWUser.Instance.GetUserInfo(loginResult);
        if (TWUser.Instance.DisabledDesktopAccess())
        {
          pnlUserInput.Enabled = true;

          lblHeader.Visible = true;
          txtMsg.Visible = true;
          lblLinkCloud.Visible = true;
          lnkCloud.Visible = true;

          return;
        }
      }
      catch (ApiConnectionException ex)
      {
        // Connection failures get their own dialog, so this catch must come before the general
        // Exception catch. Both paths submit the error, show a modal dialog, re-enable input via
        // OnError and report Authenticated false.
        Errors.Submit(ex, ErrorCode.Unexpected);
        var apiFactory = new ErrorDialogFactory();
        var apiExForm = apiFactory.CreateApiConnectionException(ex, "ApiConnectionException");
        apiExForm.ShowDialog();

        OnError(ex.Message);
        if (LoginResultsEvent != null)
          LoginResultsEvent(this, new LoginResultsArgs(false));

        return;
      }
      catch (Exception ex)
      {
        Errors.Submit(ex, ErrorCode.Unexpected);
        var regFactory = new ErrorDialogFactory();
        var exForm = regFactory.CreateError(ex, "Exception");
        exForm.ShowDialog();

        OnError(ex.Message);
        if (LoginResultsEvent != null)
          LoginResultsEvent(this, new LoginResultsArgs(false));

        return;
      }

      LoggedIn(loginResult);
    }

    /// <summary>
    /// Returns true when single sign-on was started and the panel replaced by an embedded browser,
    /// and false when the user must enter a password. Pipe-separated email lists (more than one
    /// part) and providers with no SAML redirect URL take the password path.
    /// </summary>
    private bool TrySsoLogin()
    {
      if (TWUser.Instance.Email.Split('|').Length > 1)
      {
        return false;
      }

      IdentityProviderInformation idpInfo = TWUser.Instance.GetIdentityProviderInformation();
      if (idpInfo.SamlRedirectUrl.IsNullOrWhitespace())
      {
        return false;
      }

      var repo = new RememberedCredentialsRepo();
      bool allowRememberMe = repo.GetAllowRememberMe();
      // The allow flag is read and written back unchanged. Credentials are saved when the box is
      // checked and saving is allowed, and cleared when it is not allowed.
      repo.SaveAllowRememberMe(allowRememberMe);
      if (chkRememberMe.Checked && allowRememberMe)
      {
        repo.Save(new RememberedCredentials { Email = tbxUserName.Text, Password = tbxPassword.Text });
      }
      else if (!allowRememberMe)
      {
        repo.Clear();
      }

      // When the page reports a session through this binding, the callback is marshalled to the UI
      // thread and finishes sign-in with an empty LoginResult and fromSso set, so the text boxes
      // are not cleared.
      var binding = new SsoLoginBinding(() => this.InvokeIfRequired(() => LoggedInComplete(new LoginResult(), fromSso: true)));
      IWebBrowser control = CefUtility.CreateWebBrowser(
        idpInfo.SamlRedirectUrl, 
        CefUtility.LinkHandling.UseSystemBrowserForPopups,
        "TWDesktopBinding", 
        binding);
      this.Controls.Add(control.Control);

      // Hiding the panel leaves the browser as the only input; BringToFront puts it above the logo
      // and version label.
      pnlUserInput.Visible = false;
      control.Control.BringToFront();
      PerformLayout();

      return true;
    }

    /// <summary>
    /// Superusers (non-empty Superuser) keep the default allow value of true. Others take the
    /// organization setting, which is also persisted for the next start. Credentials are then saved
    /// or cleared, the login logged and sign-in completed.
    /// </summary>
    private void LoggedIn(LoginResult loginResult)
    {
      bool allowRememberMe = true;
      if (String.IsNullOrEmpty(TWUser.Instance.Superuser))
      {
        allowRememberMe = Ioc.Resolve<IOrgSettingsAdapter>().GetAllowRememberMe();
        new RememberedCredentialsRepo().SaveAllowRememberMe(allowRememberMe);
      }

      if (chkRememberMe.Checked && allowRememberMe)
      {
        RememberUser();
      }
      else if (!allowRememberMe)
      {
        new RememberedCredentialsRepo().Clear();
      }

      Ioc.Resolve<ILog>().Info("Login");
      LoggedInComplete(loginResult);
    }
    
    /// <summary>
    /// Checks the organization setting again before saving the email and password text. A superuser
    /// with remember-me checked is therefore saved only if the organization also allows it.
    /// </summary>
    private void RememberUser()
    {
      if (Ioc.Resolve<IOrgSettingsAdapter>().GetAllowRememberMe())
      {
        new RememberedCredentialsRepo().Save(new RememberedCredentials
          {
            Email = tbxUserName.Text,
            Password = tbxPassword.Text
          });
      }
    }

    private void ForgetUser()
    {
      new RememberedCredentialsRepo().Clear();
    }

    /// <summary>
    /// Shared end of local and SSO sign-in. When the license limit was not exceeded, input is
    /// cleared (local only), the pane is asked to close and analytics records the login.
    /// LoginResultsEvent is raised with Authenticated true in both cases, so subscribers can react
    /// to LicenseExceeded.
    /// </summary>
    private void LoggedInComplete(LoginResult loginResult, bool fromSso = false)
    {
      if (!loginResult.LicenseExceeded)
      {
        if (!fromSso)
        {
          tbxPassword.Text = "";
          tbxUserName.Text = "";
        }
        OnPaneCloseRequest(new DataEventArgs<Control>(this));
      }

      var e = new LoginResultsArgs(true) { LicenseExceeded = loginResult.LicenseExceeded };

      // publish event so outside subscribers can respond
      OnLoginResultsEvent(e);

      if (!loginResult.LicenseExceeded)
      {
        TWAnalytics.Instance.Track("Logged In", null);
      }
    }

    /// <summary>
    /// Second step: an empty password shows an error and re-enables input; otherwise the trimmed
    /// password is stored on TWUser and authentication runs. The panel stays disabled until OnError
    /// or the disabled-access path re-enables it.
    /// </summary>
    private void LoginRequested()
    {
      pnlUserInput.Enabled = false;

      if (string.IsNullOrEmpty(tbxPassword.Text))
      {
        lblError.Text = "Password cannot be blank";

        pnlUserInput.Enabled = true;
      }
      else
      {
        TWUser.Instance.Password = tbxPassword.Text.Trim();
        LoginLocally();
      }
    }

    /// <summary>
    /// Shows the message, re-enables input and brings the parent form back into view before writing
    /// to the Windows event log. A failure to write the entry is logged instead of thrown.
    /// </summary>
    private void OnError(string message)
    {
      lblError.Text = message;
      pnlUserInput.Enabled = true;

      if (ParentForm != null)
        ParentForm.Show();

      try
      {
        EventLog.WriteEntry("ValvoTo Connected", message, EventLogEntryType.Error);
      }
      catch (Exception ex)
      {
        Ioc.Resolve<ILog>().Error(ex);
      }
    }

    private bool IsEmailValid()
    {
      const string pattern =
        @"^([0-9a-zA-Z]([-.\w\+\']*[0-9a-zA-Z])?@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[0-9a-zA-Z]+)$";

      // Could be sent an email with pipes in it.
      var splitEmail = tbxUserName.Text.Split('|');
      foreach (string email in splitEmail)
      {
        if (!Regex.IsMatch(email, pattern))
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// The delegate is copied before the null test, so a subscriber removed between the test and
    /// the call cannot cause a call on null.
    /// </summary>
    protected virtual void OnPaneCloseRequest(DataEventArgs<Control> e)
    {
      EventHandler<DataEventArgs<Control>> handler = PaneCloseRequest;
      if (handler != null) handler(this, e);
    }

    /// <summary>
    /// Same copy-then-invoke pattern, used for successful sign-ins from LoggedInComplete.
    /// </summary>
    protected virtual void OnLoginResultsEvent(LoginResultsArgs e)
    {
      EventHandler<LoginResultsArgs> handler = LoginResultsEvent;
      if (handler != null) handler(this, e);
    }

    /// <summary>
    /// Opens the password reset page in the default browser and marks the link as visited.
    /// </summary>
    private void linkLabelForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        linkLabelForgotPassword.LinkVisited = true;
        System.Diagnostics.Process.Start("https://cloud.east.valvoto.example/forgotpassword");
    }

    /// <summary>
    /// Email step: only the email box and Next are active. The checkbox moves 50 pixels up here and
    /// back down in SetToPasswordScreen. With alternating calls it sits at Y 134 on the email
    /// screen and at 184, its designer position, on the password screen.
    /// </summary>
    private void SetToEmailScreen()
    {
      btnNext.Visible = true;
      btnNext.Enabled = true;

      btnLogin.Visible = false;
      btnLogin.Enabled = false;

      tbxPassword.Enabled = false;
      tbxPassword.Visible = false;

      label2.Visible = false;

      tbxUserName.Enabled = true;

      btnBack.Enabled = false;
      btnBack.Visible = false;
      chkRememberMe.Location = new Point(chkRememberMe.Location.X, chkRememberMe.Location.Y - 50);
    }

    /// <summary>
    /// Password step: locks the email and shows the password box, Sign in and Back.
    /// </summary>
    private void SetToPasswordScreen()
    {
      btnNext.Visible = false;
      btnNext.Enabled = false;

      btnLogin.Visible = true;
      btnLogin.Enabled = true;

      tbxPassword.Enabled = true;
      tbxPassword.Visible = true;

      label2.Visible = true;

      tbxUserName.Enabled = false;

      btnBack.Enabled = true;
      btnBack.Visible = true;
      chkRememberMe.Location = new Point(chkRememberMe.Location.X, chkRememberMe.Location.Y + 50);
    }

    /// <summary>
    /// Opens the cloud sign-in page named in the notice in the default browser.
    /// </summary>
    private void lnkCloud_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      System.Diagnostics.Process.Start("https://cloud.valvoto.example/");
    }

    /// <summary>
    /// Disposes the designer component container, which owns the tooltip.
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
    /// Designer layout. Sign in and Next share location (120, 204) because only one is shown at a
    /// time. Both text boxes use tbxUserName_KeyDown, so Return works in either.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrLogin));
      label2 = new Label();
      label1 = new Label();
      btnLogin = new Button();
      btnNext = new Button();
      btnBack = new Button();
      tbxPassword = new TextBox();
      tbxUserName = new TextBox();
      pnlUserInput = new Panel();
      lblHeader = new Label();
      linkLabelForgotPassword = new LinkLabel();
      btnExit = new Button();
      chkRememberMe = new CheckBox();
      picBoxDisconnected = new PictureBox();
      picBoxConnected = new PictureBox();
      lblError = new Label();
      pictureBox1 = new PictureBox();
      lblVersion = new Label();
      toolTip1 = new ToolTip(components);
      txtMsg = new TextBox();
      lblLinkCloud = new Label();
      lnkCloud = new LinkLabel();
      pnlUserInput.SuspendLayout();
      (picBoxDisconnected as System.ComponentModel.ISupportInitialize).BeginInit();
      (picBoxConnected as System.ComponentModel.ISupportInitialize).BeginInit();
      (pictureBox1 as System.ComponentModel.ISupportInitialize).BeginInit();
      SuspendLayout();
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new Point(120, 142);
      label2.Name = "label2";
      label2.Size = new Size(56, 13);
      label2.TabIndex = 11;
      label2.Text = "Password:";
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Location = new Point(121, 93);
      label1.Name = "label1";
      label1.Size = new Size(35, 13);
      label1.TabIndex = 10;
      label1.Text = "Email:";
      // 
      // btnLogin
      // 
      btnLogin.BackColor = Color.White;
      btnLogin.DialogResult = DialogResult.OK;
      btnLogin.FlatAppearance.BorderColor = Color.White;
      btnLogin.Location = new Point(120, 204);
      btnLogin.Name = "btnLogin";
      btnLogin.Size = new Size(75, 23);
      btnLogin.TabIndex = 299;
      btnLogin.Text = "Sign in";
      btnLogin.UseVisualStyleBackColor = false;
      btnLogin.Click += btnLogin_Click;
      // 
      // btnNext
      // 
      btnNext.BackColor = Color.White;
      btnNext.DialogResult = DialogResult.OK;
      btnNext.FlatAppearance.BorderColor = Color.White;
      btnNext.Location = new Point(120, 204);
      btnNext.Name = "btnNext";
      btnNext.Size = new Size(75, 23);
      btnNext.TabIndex = 300;
      btnNext.Text = "Next";
      btnNext.UseVisualStyleBackColor = false;
      btnNext.Click += btnNext_Click;
      // 
      // btnBack
      // 
      btnBack.BackColor = Color.White;
      btnBack.DialogResult = DialogResult.OK;
      btnBack.FlatAppearance.BorderColor = Color.White;
      btnBack.Location = new Point(120, 229);
      btnBack.Name = "btnBack";
      btnBack.Size = new Size(75, 23);
      btnBack.TabIndex = 301;
      btnBack.Text = "Back";
      btnBack.UseVisualStyleBackColor = false;
      btnBack.Click += btnBack_Click;
      // 
      // tbxPassword
      // 
      tbxPassword.BackColor = SystemColors.Window;
      tbxPassword.Location = new Point(120, 158);
      tbxPassword.Name = "tbxPassword";
      tbxPassword.PasswordChar = '*';
      tbxPassword.Size = new Size(194, 20);
      tbxPassword.TabIndex = 200;
      tbxPassword.Enter += tbxPassword_Enter;
      tbxPassword.KeyDown += tbxUserName_KeyDown;
      // 
      // tbxUserName
      // 
      tbxUserName.Location = new Point(120, 109);
      tbxUserName.Name = "tbxUserName";
      tbxUserName.Size = new Size(194, 20);
      tbxUserName.TabIndex = 100;
      tbxUserName.Enter += tbxUserName_Enter;
      tbxUserName.KeyDown += tbxUserName_KeyDown;
      // 
      // pnlUserInput
      // 
      pnlUserInput.Anchor = AnchorStyles.None;
      pnlUserInput.BorderStyle = BorderStyle.FixedSingle;
      pnlUserInput.Controls.Add(lnkCloud);
      pnlUserInput.Controls.Add(lblLinkCloud);
      pnlUserInput.Controls.Add(txtMsg);
      pnlUserInput.Controls.Add(lblHeader);
      pnlUserInput.Controls.Add(linkLabelForgotPassword);
      pnlUserInput.Controls.Add(btnExit);
      pnlUserInput.Controls.Add(chkRememberMe);
      pnlUserInput.Controls.Add(picBoxDisconnected);
      pnlUserInput.Controls.Add(picBoxConnected);
      pnlUserInput.Controls.Add(tbxUserName);
      pnlUserInput.Controls.Add(btnLogin);
      pnlUserInput.Controls.Add(btnNext);
      pnlUserInput.Controls.Add(btnBack);
      pnlUserInput.Controls.Add(tbxPassword);
      pnlUserInput.Controls.Add(label1);
      pnlUserInput.Controls.Add(label2);
      pnlUserInput.Controls.Add(lblError);
      pnlUserInput.ForeColor = Color.FromArgb(64, 64, 64);
      pnlUserInput.Location = new Point(61, 73);
      pnlUserInput.Name = "pnlUserInput";
      pnlUserInput.Size = new Size(436, 306);
      pnlUserInput.TabIndex = 13;
      // 
      // lblHeader
      // 
      lblHeader.AutoSize = true;
      lblHeader.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
      lblHeader.ForeColor = Color.Gray;
      lblHeader.Location = new Point(24, 6);
      lblHeader.Name = "lblHeader";
      lblHeader.Size = new Size(254, 15);
      lblHeader.TabIndex = 506;
      lblHeader.Text = "Your organization has moved to Cloud!";
      lblHeader.Visible = false;
      // 
      // linkLabelForgotPassword
      // 
      linkLabelForgotPassword.AutoSize = true;
      linkLabelForgotPassword.Location = new Point(174, 259);
      linkLabelForgotPassword.Name = "linkLabelForgotPassword";
      linkLabelForgotPassword.Size = new Size(92, 13);
      linkLabelForgotPassword.TabIndex = 505;
      linkLabelForgotPassword.TabStop = true;
      linkLabelForgotPassword.Text = "Forgot Password?";
      linkLabelForgotPassword.LinkClicked += linkLabelForgotPassword_LinkClicked;
      // 
      // btnExit
      // 
      btnExit.DialogResult = DialogResult.Cancel;
      btnExit.Location = new Point(239, 204);
      btnExit.Name = "btnExit";
      btnExit.Size = new Size(75, 23);
      btnExit.TabIndex = 504;
      btnExit.Text = "Exit";
      btnExit.UseVisualStyleBackColor = false;
      // 
      // chkRememberMe
      // 
      chkRememberMe.AutoSize = true;
      chkRememberMe.Location = new Point(121, 184);
      chkRememberMe.Name = "chkRememberMe";
      chkRememberMe.Size = new Size(94, 17);
      chkRememberMe.TabIndex = 503;
      chkRememberMe.Text = "Remember me";
      chkRememberMe.UseVisualStyleBackColor = true;
      // 
      // picBoxDisconnected
      // 
      picBoxDisconnected.Image = (Image)resources.GetObject("picBoxDisconnected.Image");
      picBoxDisconnected.Location = new Point(399, 3);
      picBoxDisconnected.Name = "picBoxDisconnected";
      picBoxDisconnected.Size = new Size(32, 32);
      picBoxDisconnected.TabIndex = 502;
      picBoxDisconnected.TabStop = false;
      toolTip1.SetToolTip(picBoxDisconnected, "Disconnected from ValvoTo");
      picBoxDisconnected.Visible = false;
      // 
      // picBoxConnected
      // 
      picBoxConnected.Image = (Image)resources.GetObject("picBoxConnected.Image");
      picBoxConnected.Location = new Point(399, 3);
      picBoxConnected.Name = "picBoxConnected";
      picBoxConnected.Size = new Size(32, 32);
      picBoxConnected.TabIndex = 501;
      picBoxConnected.TabStop = false;
      toolTip1.SetToolTip(picBoxConnected, "Connected to ValvoTo");
      picBoxConnected.Visible = false;
      // 
      // lblError
      // 
      lblError.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      lblError.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lblError.ForeColor = Color.Red;
      lblError.Location = new Point(18, 16);
      lblError.Name = "lblError";
      lblError.Size = new Size(400, 77);
      lblError.TabIndex = 14;
      lblError.Text = "Lorem ipsum dolem!";
      lblError.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // pictureBox1
      // 
      pictureBox1.Anchor = AnchorStyles.None;
      pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
      pictureBox1.Location = new Point(61, 17);
      pictureBox1.Name = "pictureBox1";
      pictureBox1.Size = new Size(157, 50);
      pictureBox1.TabIndex = 14;
      pictureBox1.TabStop = false;
      // 
      // lblVersion
      // 
      lblVersion.Anchor = AnchorStyles.None;
      lblVersion.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lblVersion.ForeColor = Color.DimGray;
      lblVersion.Location = new Point(397, 48);
      lblVersion.Name = "lblVersion";
      lblVersion.Size = new Size(100, 17);
      lblVersion.TabIndex = 15;
      lblVersion.Text = "V";
      lblVersion.TextAlign = ContentAlignment.MiddleRight;
      // 
      // txtMsg
      // 
      txtMsg.BackColor = Color.White;
      txtMsg.BorderStyle = BorderStyle.None;
      txtMsg.Enabled = false;
      txtMsg.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      txtMsg.ForeColor = Color.DimGray;
      txtMsg.Location = new Point(27, 29);
      txtMsg.Multiline = true;
      txtMsg.Name = "txtMsg";
      txtMsg.Size = new Size(374, 32);
      txtMsg.TabIndex = 507;
      txtMsg.Text = "Cloud has all the same functionality as Desktop, and more, with the ease of use and deployment you'd expect from a web application.";
      txtMsg.Visible = false;
      // 
      // lblLinkCloud
      // 
      lblLinkCloud.AutoSize = true;
      lblLinkCloud.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lblLinkCloud.ForeColor = Color.DimGray;
      lblLinkCloud.Location = new Point(24, 69);
      lblLinkCloud.Name = "lblLinkCloud";
      lblLinkCloud.Size = new Size(167, 15);
      lblLinkCloud.TabIndex = 508;
      lblLinkCloud.Text = "Please login to cloud instead:";
      lblLinkCloud.Visible = false;
      // 
      // lnkCloud
      // 
      lnkCloud.AutoSize = true;
      lnkCloud.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lnkCloud.Location = new Point(189, 69);
      lnkCloud.Name = "lnkCloud";
      lnkCloud.Size = new Size(119, 15);
      lnkCloud.TabIndex = 509;
      lnkCloud.TabStop = true;
      lnkCloud.Text = "cloud.valvoto.example";
      lnkCloud.Visible = false;
      lnkCloud.LinkClicked += lnkCloud_LinkClicked;
      // 
      // ctrLogin
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.White;
      Controls.Add(lblVersion);
      Controls.Add(pnlUserInput);
      Controls.Add(pictureBox1);
      Name = "ctrLogin";
      Size = new Size(559, 452);
      Load += ctrLogin_Load;
      pnlUserInput.ResumeLayout(false);
      pnlUserInput.PerformLayout();
      (picBoxDisconnected as System.ComponentModel.ISupportInitialize).EndInit();
      (picBoxConnected as System.ComponentModel.ISupportInitialize).EndInit();
      (pictureBox1 as System.ComponentModel.ISupportInitialize).EndInit();
      ResumeLayout(false);
    }
  }

  /// <summary>
  /// Object handed to the embedded browser under the binding name set in TrySsoLogin; its single
  /// callback is the action supplied there.
  /// </summary>
  internal class SsoLoginBinding
  {
    private readonly Action _onLoginSuccess;
    public SsoLoginBinding(Action onLoginSuccess)
    {
      _onLoginSuccess = onLoginSuccess;
    }

    /// <summary>
    /// The session is handed to TWUser and the success action run only when both the session id and
    /// the user id parse as GUIDs. Otherwise the call is ignored without an error.
    /// </summary>
    public void LoadValvoToSessionToken(string sessionId, string token, string userId)
    {
      if (Guid.TryParse(sessionId, out var sessionIdGuid) && Guid.TryParse(userId, out var userIdGuid))
      {
        TWUser.Instance.OnSsoSucces(sessionIdGuid, token, userIdGuid);
        _onLoginSuccess();
      }
    }
  }
  
  /// <summary>
  /// Carries a sign-in outcome. LicenseExceeded is set only on the successful path; failures leave
  /// it at its default of false.
  /// </summary>
  public class LoginResultsArgs : EventArgs
  {
    public bool Authenticated { get; set; }
    public bool LicenseExceeded { get; set; }

    public LoginResultsArgs(bool authenticated)
    {
      Authenticated = authenticated;
    }
  }
}
