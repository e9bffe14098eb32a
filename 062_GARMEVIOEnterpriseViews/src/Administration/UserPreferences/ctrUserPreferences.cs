/*
 * A WinForms user control shows the current user's notification choices, with one email and one
 * SMS checkbox per event, plus a single express check-in default, and writes them back through
 * UserPreferencesService. BindMe adds the toolbar and calls LoadData, which fetches a Preferences
 * model and pushes it into the controls via ModelToControl. The Save tool runs ControlToModel,
 * which compares the checkboxes with the held model before copying their states in. SaveData then
 * saves only when something differed and publishes the model on a global event topic. Cancel, Add,
 * Change and a confirmed Remove all reload from the service, so any unsaved checkbox edits are
 * dropped.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.Preferences;
using GARMEVIO.Enterprise.Views.Share;
using GARMEVIO.Library.Logging;

namespace GARMEVIO.Enterprise.Views.Administration.UserPreferences
{
    /// <summary>
    /// Holds one Preferences model at a time in _model; every load replaces it and every save reads
    /// from it.
    /// </summary>
    public class ctrUserPreferences : TWUserControl
    {
        #region Private Data

        /// <summary>
        /// Set by ControlToModel and read right after by SaveData to decide whether to call the
        /// service; SaveData sets it back to false once the save call returns.
        /// </summary>
        private bool _modelChanged;
        /// <summary>
        /// Null until the first LoadData, so ControlToModel and ModelToControl must not run before
        /// BindMe has run.
        /// </summary>
        private Preferences _model;
        /// <summary>
        /// Created once in the constructor and also passed to both SMS verification controls, so
        /// they all use this one instance.
        /// </summary>
        private readonly UserPreferencesService _service;
        #region #Designer Created Private Data

        private Label label1;
        private UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.Misc.UltraPanel ctrUserPreferences_Fill_Panel;
        private UltraToolbarsDockArea _ctrUserPreferences_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _ctrUserPreferences_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ctrUserPreferences_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _ctrUserPreferences_Toolbars_Dock_Area_Bottom;
        private GroupBox groupBox1;
        private CheckBox chkPickTicketCreatedEmail;
        private CheckBox chkTransferToLocationCompletedEmail;
        private CheckBox chkPickTicketCompletedEmail;
        private CheckBox chkTransferToCompletedEmail;
        private Label lblNotifyMeWhen;
        private CheckBox chkWorkOrderCreatedEmail;
        private CheckBox chkPickTicketRequestedEmail;
        private TextBox tbxSMSPhone;
        private Label lblSMSPhoneNumber;
        private Button btnAddSMSPhone;
        private Button btnChangeSMSPhone;
        private Button btnRemoveSMSPhone;
        private Label lblPickTicketCreated;
        private Label lblPickTicketRequested;
        private Label lblPickTicketCompleted;
        private Label lblTransfersToLocation;
        private Label lblTransferTo;
        private Label lblWorkOrderCreated;
        private Label lblByEmail;
        private Label lblBySMS;
        private CheckBox chkWorkOrderCreatedSMS;
        private CheckBox chkPickTicketRequestedSMS;
        private CheckBox chkTransferToLocationCompletedSMS;
        private CheckBox chkPickTicketCompletedSMS;
        private CheckBox chkTransferToCompletedSMS;
        private CheckBox chkPickTicketCreatedSMS;
        private Label lblVdiv2;
        private Label lblHdiv6;
        private Label lblHdiv5;
        private Label lblHdiv4;
        private Label lblHdiv3;
        private Label lblHdiv1;
        private Label lblHdiv2;
        private Label lblVdiv3;
        private Label lblVDiv1;
        private Label lblHdiv7;
        private LinkLabel feedback;
        private GroupBox groupBox2;
        private Label label2;
        private Label lblDuringExpressCheckIn;
        private Label lblExpressCheckInInitialState;
        private Label label3;
        private Label label4;
        private Label label6;
        private Label label5;
        private Label lblExpressChecked;
        private Label lblExpressUnchecked;
        private CheckBox chkUncheckedExpress;
        private CheckBox chkCheckedExpress;
        private Label label7;
        private CheckBox chkResponsiblePartyAssignedSMS;
        private Label label8;
        private CheckBox chkResponsiblePartyAssignedEmail;
        private Label label9;
        private CheckBox chkResponsiblePartyClearedSMS;
        private Label label10;
        private CheckBox chkResponsiblePartyClearedEmail;
        private Label label11;
        private CheckBox chkReinstatedToolEmail;
        private Label label12;
        private CheckBox chkReinstatedToolSMS;
        private Label label13;
        private System.ComponentModel.IContainer components = null;


        #endregion
        #endregion //Private Data
        #region Children

        #endregion //Children
        #region Ctor
        public ctrUserPreferences()
        {
            // Must run first, because label1 and feedback are created here and used on the next
            // lines.
            InitializeComponent();
            _service = new UserPreferencesService();
            // Appends a space, the first name, a space and the last name to the designer text
            // "User Preferences for:".
            label1.Text += " " + MyUser.FirstName + " " + MyUser.LastName;
            feedback.LinkClicked += Feedback_LinkClicked;
        }

        #endregion //Ctor
        #region Services

        public override void BindMe()
        {
            var factory = new ToolBarFactory();
            // Tools come from the factory and are added on each BindMe call; the ToolClick handler
            // acts only on the keys "SaveUserPreferences" and "Cancel".
            ultraToolbarsManager1.Toolbars.AddRange(new[] { factory.GetUserPreferences() });
            LoadData();
            base.BindMe();
        }

        #endregion //Services
        #region Event Handlers

        private void Feedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The feedback sender is resolved from the container on each click rather than held in
            // a field.
            var api = Ioc.Resolve<SurveyLinkGenerator>();
            api.SendFeedback("Notifications");
        }

        #region Tool Bar Functions
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys are trimmed before matching, so a key with surrounding spaces still reaches its
            // case; any other key does nothing.
            switch (e.Tool.Key.Trim())
            {
                case "SaveUserPreferences":
                    SaveData();
                    break;
                case "Cancel":
                    Cancel();
                    break;
            }

        }
        #endregion

        #endregion //Event Handlers

        #region Private Methods

        /// <summary>
        /// The change test must come before the copy: once the assignments below run, every
        /// checkbox equals its model property, and the comparison would always be false. Example:
        /// if only chkWorkOrderCreatedSMS went from false to true, the whole OR is true, so both
        /// ModifiedOn stamps get set.
        /// </summary>
        private void ControlToModel()
        {
            // set modelchanged
            _modelChanged = (chkPickTicketCreatedEmail.Checked != _model.Notification.PickTicketCreated
                || chkPickTicketCreatedSMS.Checked != _model.Notification.PickTicketCreatedBySMS

                || chkTransferToCompletedEmail.Checked != _model.Notification.TransferToCompleted
                || chkTransferToCompletedSMS.Checked != _model.Notification.TransferToCompletedBySMS

                || chkPickTicketCompletedEmail.Checked != _model.Notification.PickTicketCompleted
                || chkPickTicketCompletedSMS.Checked != _model.Notification.PickTicketCompletedBySMS

                || chkTransferToLocationCompletedEmail.Checked != _model.Notification.TransferToLocationCompleted
                || chkTransferToLocationCompletedSMS.Checked != _model.Notification.TransferToLocationCompletedBySMS

                || chkPickTicketRequestedEmail.Checked != _model.Notification.PickTicketRequested
                || chkPickTicketRequestedSMS.Checked != _model.Notification.PickTicketRequestedBySMS

                || chkWorkOrderCreatedEmail.Checked != _model.Notification.WorkOrderCreated
                || chkWorkOrderCreatedSMS.Checked != _model.Notification.WorkOrderCreatedBySMS

                || chkCheckedExpress.Checked != _model.User.AutoCheckExpressCheckInLines

                || chkResponsiblePartyAssignedEmail.Checked != _model.Notification.ResponsiblePartyAssigned
                || chkResponsiblePartyAssignedSMS.Checked != _model.Notification.ResponsiblePartyAssignedBySMS

                || chkResponsiblePartyClearedEmail.Checked != _model.Notification.ResponsiblePartyCleared
                || chkResponsiblePartyClearedSMS.Checked != _model.Notification.ResponsiblePartyClearedBySMS

                || chkReinstatedToolEmail.Checked != _model.Notification.ReinstatedTool
                || chkReinstatedToolSMS.Checked != _model.Notification.ReinstatedToolBySMS
                );


            // Disabled SMS boxes keep their Checked value, so their states are copied here as
            // well.
            _model.Notification.PickTicketCreated = chkPickTicketCreatedEmail.Checked;
            _model.Notification.PickTicketCreatedBySMS = chkPickTicketCreatedSMS.Checked;

            _model.Notification.TransferToCompleted = chkTransferToCompletedEmail.Checked;
            _model.Notification.TransferToCompletedBySMS = chkTransferToCompletedSMS.Checked;

            _model.Notification.PickTicketCompleted = chkPickTicketCompletedEmail.Checked;
            _model.Notification.PickTicketCompletedBySMS = chkPickTicketCompletedSMS.Checked;

            _model.Notification.TransferToLocationCompleted = chkTransferToLocationCompletedEmail.Checked;
            _model.Notification.TransferToLocationCompletedBySMS = chkTransferToLocationCompletedSMS.Checked;

            _model.Notification.PickTicketRequested = chkPickTicketRequestedEmail.Checked;
            _model.Notification.PickTicketRequestedBySMS = chkPickTicketRequestedSMS.Checked;

            _model.Notification.WorkOrderCreated = chkWorkOrderCreatedEmail.Checked;
            _model.Notification.WorkOrderCreatedBySMS = chkWorkOrderCreatedSMS.Checked;

            // Only the Checked box is stored. The Unchecked box is held opposite to it by the
            // click handlers and carries no state of its own.
            _model.User.AutoCheckExpressCheckInLines = chkCheckedExpress.Checked;

            _model.Notification.ResponsiblePartyAssigned = chkResponsiblePartyAssignedEmail.Checked;
            _model.Notification.ResponsiblePartyAssignedBySMS = chkResponsiblePartyAssignedSMS.Checked;

            _model.Notification.ResponsiblePartyCleared = chkResponsiblePartyClearedEmail.Checked;
            _model.Notification.ResponsiblePartyClearedBySMS = chkResponsiblePartyClearedSMS.Checked;

            _model.Notification.ReinstatedTool = chkReinstatedToolEmail.Checked;
            _model.Notification.ReinstatedToolBySMS = chkReinstatedToolSMS.Checked;


            // Timestamps move only when at least one checkbox differed from the loaded model.
            if (_modelChanged)
            {
                _model.Notification.ModifiedOn = DateTime.Now;
                _model.User.ModifiedOn = DateTimeOffset.Now;
            }

        }

        /// <summary>
        /// Copies every model flag onto its checkbox, then sets the SMS section from
        /// VerifiedSMSPhone last, so the enabled state of the SMS boxes follows the loaded phone.
        /// </summary>
        private void ModelToControl()
        {
            chkPickTicketCreatedEmail.Checked = _model.Notification.PickTicketCreated;
            chkPickTicketCreatedSMS.Checked = _model.Notification.PickTicketCreatedBySMS;

            chkTransferToCompletedEmail.Checked = _model.Notification.TransferToCompleted;
            chkTransferToCompletedSMS.Checked = _model.Notification.TransferToCompletedBySMS;

            chkPickTicketCompletedEmail.Checked = _model.Notification.PickTicketCompleted;
            chkPickTicketCompletedSMS.Checked = _model.Notification.PickTicketCompletedBySMS;

            chkTransferToLocationCompletedEmail.Checked = _model.Notification.TransferToLocationCompleted;
            chkTransferToLocationCompletedSMS.Checked = _model.Notification.TransferToLocationCompletedBySMS;

            chkPickTicketRequestedEmail.Checked = _model.Notification.PickTicketRequested;
            chkPickTicketRequestedSMS.Checked = _model.Notification.PickTicketRequestedBySMS;

            chkWorkOrderCreatedEmail.Checked = _model.Notification.WorkOrderCreated;
            chkWorkOrderCreatedSMS.Checked = _model.Notification.WorkOrderCreatedBySMS;

            chkCheckedExpress.Checked = _model.User.AutoCheckExpressCheckInLines;
            // Keeps the pair exclusive on load: a true AutoCheckExpressCheckInLines ticks Checked
            // and clears Unchecked, and false does the reverse.
            chkUncheckedExpress.Checked = !chkCheckedExpress.Checked;

            chkResponsiblePartyAssignedEmail.Checked = _model.Notification.ResponsiblePartyAssigned;
            chkResponsiblePartyAssignedSMS.Checked = _model.Notification.ResponsiblePartyAssignedBySMS;

            chkResponsiblePartyClearedEmail.Checked = _model.Notification.ResponsiblePartyCleared;
            chkResponsiblePartyClearedSMS.Checked = _model.Notification.ResponsiblePartyClearedBySMS;

            chkReinstatedToolEmail.Checked = _model.Notification.ReinstatedTool;
            chkReinstatedToolSMS.Checked = _model.Notification.ReinstatedToolBySMS;

            UpdateControlWithVerifiedSMSPhone(_model.Notification.VerifiedSMSPhone);
        }

        /// <summary>
        /// A null phone means none is verified: the box shows placeholder text, only Add is shown,
        /// and the By SMS header and all nine SMS checkboxes are disabled. A non-null value is
        /// shown as it is and swaps Add for Change and Remove; Change sits at the same spot as Add.
        /// </summary>
        private void UpdateControlWithVerifiedSMSPhone(string verifiedSMSPhone)
        {
            if (verifiedSMSPhone == null)
            {
                tbxSMSPhone.Text = @"No verified phone number set";
                Hide(btnChangeSMSPhone);
                Hide(btnRemoveSMSPhone);
                Show(btnAddSMSPhone);
                lblBySMS.Enabled = false;
                chkPickTicketCreatedSMS.Enabled =
                chkPickTicketRequestedSMS.Enabled =
                chkPickTicketCompletedSMS.Enabled =
                chkTransferToLocationCompletedSMS.Enabled =
                chkTransferToCompletedSMS.Enabled =
                chkWorkOrderCreatedSMS.Enabled =
                chkResponsiblePartyAssignedSMS.Enabled =
                chkResponsiblePartyClearedSMS.Enabled =
                chkReinstatedToolSMS.Enabled = false;

            }
            else
            {
                tbxSMSPhone.Text = verifiedSMSPhone;
                Show(btnChangeSMSPhone);
                Show(btnRemoveSMSPhone);
                Hide(btnAddSMSPhone);
                lblBySMS.Enabled = true;
                chkPickTicketCreatedSMS.Enabled =
                chkPickTicketRequestedSMS.Enabled =
                chkPickTicketCompletedSMS.Enabled =
                chkTransferToLocationCompletedSMS.Enabled =
                chkTransferToCompletedSMS.Enabled =
                chkWorkOrderCreatedSMS.Enabled =
                chkResponsiblePartyAssignedSMS.Enabled =
                chkResponsiblePartyClearedSMS.Enabled =
                chkReinstatedToolSMS.Enabled = true;
            }
        }

        /// <summary>
        /// Published on a global topic so subscribers outside this control receive the saved model;
        /// SaveData raises it on every save, whether or not anything changed.
        /// </summary>
        [EventPublication("topic://Core/UserPreferencesChangedEvent", PublicationScope.Global)]
        public event EventHandler<DataEventArgs<Preferences>> PreferencesChangedEvent;

        #region  Save / Load / Cancel routines

        /// <summary>
        /// When nothing differs from the loaded model, the service is not called, but the event
        /// still fires and the confirmation still appears. Example: opening the screen and pressing
        /// Save without toggling anything gives no save call, one event and one message box.
        /// </summary>
        private void SaveData()
        {
            Ioc.Resolve<ILog>().Debug("Save data called");
            ControlToModel();
            if (_modelChanged)
            {
                _service.SaveUserPreferences(_model);
                _modelChanged = false;
            }
            PreferencesChangedEvent(this, new DataEventArgs<Preferences>(_model));
            MessageBox.Show("User Preferences saved.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
        }

        private void LoadData()
        {
            Ioc.Resolve<ILog>().Debug("Load data called");
            // Replaces the held model with whatever the service returns for MyUser, then repaints
            // every checkbox from it.
            _model = _service.LoadUserPreferences(MyUser);
            ModelToControl();
        }
        /// <summary>
        /// Discards unsaved checkbox edits by reloading from the service; nothing is written.
        /// </summary>
        private void Cancel()
        {
            Ioc.Resolve<ILog>().Debug("Cancel called");
            LoadData();
        }


        #endregion

        /// <summary>
        /// After the dialogs, LoadData refreshes the phone section from the service, and it also
        /// resets any checkbox the user toggled but did not save.
        /// </summary>
        private void btnAddSMSPhone_Click(object sender, EventArgs e)
        {
            StartSMSVerificationChildControl();
            LoadData();
        }

        private void btnChangeSMSPhone_Click(object sender, EventArgs e)
        {
            StartSMSVerificationChildControl();
            LoadData();
        }

        /// <summary>
        /// Runs two dialogs in sequence. The phone entry control fills phoneEntryResult, and the
        /// code-entry dialog opens with that phone and id only when SMSVerificationAttemptId has a
        /// value. A null id ends the flow after the first dialog.
        /// </summary>
        private void StartSMSVerificationChildControl()
        {
            var phoneEntryResult = new SMSVerificationPhoneEntryCtrResult();

            // The using blocks dispose each dialog control when the block ends, including when
            // ShowDialog throws.
            using (var phoneEntryCtrl = new ctrSMSVerificationPhoneEntry(_service, phoneEntryResult))
            {
                phoneEntryCtrl.ShowDialog("Verify Phone Number...", true);
                if (phoneEntryResult.SMSVerificationAttemptId.HasValue)
                {
                    using (var verificationCodeEntryCtrl = new ctrSMSVerificationCodeEntry(_service, phoneEntryResult.PhoneNumber, phoneEntryResult.SMSVerificationAttemptId.Value))
                    {
                        verificationCodeEntryCtrl.ShowDialog("Enter Verification Code...", true);
                    }
                }
            }
        }

        private void btnRemoveSMSPhone_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter keeps the phone; only Yes calls the
            // service and reloads.
            if (MessageBox.Show("This will remove your verified phone number and SMS notification settings. You will have to re-verify your phone number in the future to receive notifications.\n\n" +
                                "Do you wish to continue?",
                                string.Empty,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                _service.RemoveVerifiedSMSPhone();
                LoadData();
            }


        }

        /// <summary>
        /// Sets Visible and Enabled together; the designer starts Change and Remove with both
        /// false, and Add with both true.
        /// </summary>
        private void Show(Button button)
        {
            button.Visible = true;
            button.Enabled = true;
        }

        private void Hide(Button button)
        {
            button.Visible = false;
            button.Enabled = false;
        }



        #endregion //Private Methods

        /// <summary>
        /// A CheckBox toggles itself before Click fires. This handler and the next one then force
        /// the clicked box on and the other off, so the pair behaves like two radio buttons.
        /// Clicking the box that is already ticked leaves it ticked.
        /// </summary>
        private void chkCheckedExpress_Clicked(object sender, EventArgs e)
        {
           chkCheckedExpress.Checked = true;
           chkUncheckedExpress.Checked = false;
        }

        private void chkUncheckedExpress_Clicked(object sender, EventArgs e)
        {
            chkUncheckedExpress.Checked = true;
            chkCheckedExpress.Checked = false;
        }

        /// <summary>
        /// Disposing the designer container also disposes ultraToolbarsManager1, because that
        /// manager was created with this.components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the layout: the Notifications group has one row per event, with email boxes near
        /// x=370 and SMS boxes near x=450, divider lines drawn as 1-pixel labels, and the Express
        /// Check-In group below it. It also wires ToolClick, both express Click handlers and the
        /// three phone buttons; the feedback link is wired in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.ctrUserPreferences_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkUncheckedExpress = new System.Windows.Forms.CheckBox();
            this.chkCheckedExpress = new System.Windows.Forms.CheckBox();
            this.lblExpressUnchecked = new System.Windows.Forms.Label();
            this.lblExpressChecked = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblExpressCheckInInitialState = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDuringExpressCheckIn = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkResponsiblePartyClearedSMS = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.chkResponsiblePartyClearedEmail = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkResponsiblePartyAssignedSMS = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkReinstatedToolEmail = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.chkReinstatedToolSMS = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkResponsiblePartyAssignedEmail = new System.Windows.Forms.CheckBox();
            this.feedback = new System.Windows.Forms.LinkLabel();
            this.lblVdiv3 = new System.Windows.Forms.Label();
            this.lblVDiv1 = new System.Windows.Forms.Label();
            this.lblVdiv2 = new System.Windows.Forms.Label();
            this.lblHdiv7 = new System.Windows.Forms.Label();
            this.lblHdiv6 = new System.Windows.Forms.Label();
            this.lblHdiv5 = new System.Windows.Forms.Label();
            this.lblHdiv4 = new System.Windows.Forms.Label();
            this.lblHdiv3 = new System.Windows.Forms.Label();
            this.lblHdiv1 = new System.Windows.Forms.Label();
            this.lblHdiv2 = new System.Windows.Forms.Label();
            this.lblBySMS = new System.Windows.Forms.Label();
            this.chkWorkOrderCreatedSMS = new System.Windows.Forms.CheckBox();
            this.chkPickTicketRequestedSMS = new System.Windows.Forms.CheckBox();
            this.chkTransferToLocationCompletedSMS = new System.Windows.Forms.CheckBox();
            this.chkPickTicketCompletedSMS = new System.Windows.Forms.CheckBox();
            this.chkTransferToCompletedSMS = new System.Windows.Forms.CheckBox();
            this.chkPickTicketCreatedSMS = new System.Windows.Forms.CheckBox();
            this.lblByEmail = new System.Windows.Forms.Label();
            this.lblWorkOrderCreated = new System.Windows.Forms.Label();
            this.lblTransferTo = new System.Windows.Forms.Label();
            this.lblTransfersToLocation = new System.Windows.Forms.Label();
            this.lblPickTicketCompleted = new System.Windows.Forms.Label();
            this.lblPickTicketRequested = new System.Windows.Forms.Label();
            this.lblPickTicketCreated = new System.Windows.Forms.Label();
            this.btnChangeSMSPhone = new System.Windows.Forms.Button();
            this.btnRemoveSMSPhone = new System.Windows.Forms.Button();
            this.btnAddSMSPhone = new System.Windows.Forms.Button();
            this.tbxSMSPhone = new System.Windows.Forms.TextBox();
            this.lblSMSPhoneNumber = new System.Windows.Forms.Label();
            this.chkWorkOrderCreatedEmail = new System.Windows.Forms.CheckBox();
            this.chkPickTicketRequestedEmail = new System.Windows.Forms.CheckBox();
            this.lblNotifyMeWhen = new System.Windows.Forms.Label();
            this.chkTransferToLocationCompletedEmail = new System.Windows.Forms.CheckBox();
            this.chkPickTicketCompletedEmail = new System.Windows.Forms.CheckBox();
            this.chkTransferToCompletedEmail = new System.Windows.Forms.CheckBox();
            this.chkPickTicketCreatedEmail = new System.Windows.Forms.CheckBox();
            this._ctrUserPreferences_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrUserPreferences_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrUserPreferences_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.label13 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.ctrUserPreferences_Fill_Panel.ClientArea.SuspendLayout();
            this.ctrUserPreferences_Fill_Panel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "User Preferences for:";
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // ctrUserPreferences_Fill_Panel
            // 
            this.ctrUserPreferences_Fill_Panel.ClientArea.Controls.Add(this.groupBox2);
            this.ctrUserPreferences_Fill_Panel.ClientArea.Controls.Add(this.groupBox1);
            this.ctrUserPreferences_Fill_Panel.ClientArea.Controls.Add(this.label1);
            this.ctrUserPreferences_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctrUserPreferences_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrUserPreferences_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ctrUserPreferences_Fill_Panel.Margin = new System.Windows.Forms.Padding(2);
            this.ctrUserPreferences_Fill_Panel.Name = "ctrUserPreferences_Fill_Panel";
            this.ctrUserPreferences_Fill_Panel.Size = new System.Drawing.Size(691, 530);
            this.ctrUserPreferences_Fill_Panel.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkUncheckedExpress);
            this.groupBox2.Controls.Add(this.chkCheckedExpress);
            this.groupBox2.Controls.Add(this.lblExpressUnchecked);
            this.groupBox2.Controls.Add(this.lblExpressChecked);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblExpressCheckInInitialState);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lblDuringExpressCheckIn);
            this.groupBox2.Location = new System.Drawing.Point(9, 399);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(518, 90);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Express Check-In";
            // 
            // chkUncheckedExpress
            // 
            this.chkUncheckedExpress.AutoSize = true;
            this.chkUncheckedExpress.Location = new System.Drawing.Point(450, 54);
            this.chkUncheckedExpress.Margin = new System.Windows.Forms.Padding(2);
            this.chkUncheckedExpress.Name = "chkUncheckedExpress";
            this.chkUncheckedExpress.Size = new System.Drawing.Size(15, 14);
            this.chkUncheckedExpress.TabIndex = 34;
            this.chkUncheckedExpress.UseVisualStyleBackColor = true;
            this.chkUncheckedExpress.Click += new System.EventHandler(this.chkUncheckedExpress_Clicked);
            // 
            // chkCheckedExpress
            // 
            this.chkCheckedExpress.AutoSize = true;
            this.chkCheckedExpress.Location = new System.Drawing.Point(370, 54);
            this.chkCheckedExpress.Margin = new System.Windows.Forms.Padding(2);
            this.chkCheckedExpress.Name = "chkCheckedExpress";
            this.chkCheckedExpress.Size = new System.Drawing.Size(15, 14);
            this.chkCheckedExpress.TabIndex = 29;
            this.chkCheckedExpress.UseVisualStyleBackColor = true;
            this.chkCheckedExpress.Click += new System.EventHandler(this.chkCheckedExpress_Clicked);
            // 
            // lblExpressUnchecked
            // 
            this.lblExpressUnchecked.AutoSize = true;
            this.lblExpressUnchecked.Location = new System.Drawing.Point(423, 24);
            this.lblExpressUnchecked.Name = "lblExpressUnchecked";
            this.lblExpressUnchecked.Size = new System.Drawing.Size(63, 13);
            this.lblExpressUnchecked.TabIndex = 33;
            this.lblExpressUnchecked.Text = "Unchecked";
            // 
            // lblExpressChecked
            // 
            this.lblExpressChecked.AutoSize = true;
            this.lblExpressChecked.Location = new System.Drawing.Point(350, 24);
            this.lblExpressChecked.Name = "lblExpressChecked";
            this.lblExpressChecked.Size = new System.Drawing.Size(50, 13);
            this.lblExpressChecked.TabIndex = 29;
            this.lblExpressChecked.Text = "Checked";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(495, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(1, 49);
            this.label6.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(413, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(1, 49);
            this.label5.TabIndex = 31;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(335, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 49);
            this.label4.TabIndex = 29;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(21, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(475, 1);
            this.label3.TabIndex = 30;
            // 
            // lblExpressCheckInInitialState
            // 
            this.lblExpressCheckInInitialState.AutoSize = true;
            this.lblExpressCheckInInitialState.Location = new System.Drawing.Point(18, 54);
            this.lblExpressCheckInInitialState.Name = "lblExpressCheckInInitialState";
            this.lblExpressCheckInInitialState.Size = new System.Drawing.Size(229, 13);
            this.lblExpressCheckInInitialState.TabIndex = 29;
            this.lblExpressCheckInInitialState.Text = "All transfer items should initially be presented as";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(21, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(475, 1);
            this.label2.TabIndex = 29;
            // 
            // lblDuringExpressCheckIn
            // 
            this.lblDuringExpressCheckIn.AutoSize = true;
            this.lblDuringExpressCheckIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuringExpressCheckIn.Location = new System.Drawing.Point(18, 24);
            this.lblDuringExpressCheckIn.Name = "lblDuringExpressCheckIn";
            this.lblDuringExpressCheckIn.Size = new System.Drawing.Size(133, 13);
            this.lblDuringExpressCheckIn.TabIndex = 29;
            this.lblDuringExpressCheckIn.Text = "During Express Check-In...";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.chkResponsiblePartyClearedSMS);
            this.groupBox1.Controls.Add(this.chkReinstatedToolSMS);
            this.groupBox1.Controls.Add(this.chkReinstatedToolEmail);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.chkResponsiblePartyClearedEmail);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.chkResponsiblePartyAssignedSMS);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.chkResponsiblePartyAssignedEmail);
            this.groupBox1.Controls.Add(this.feedback);
            this.groupBox1.Controls.Add(this.lblVdiv3);
            this.groupBox1.Controls.Add(this.lblVDiv1);
            this.groupBox1.Controls.Add(this.lblVdiv2);
            this.groupBox1.Controls.Add(this.lblHdiv7);
            this.groupBox1.Controls.Add(this.lblHdiv6);
            this.groupBox1.Controls.Add(this.lblHdiv5);
            this.groupBox1.Controls.Add(this.lblHdiv4);
            this.groupBox1.Controls.Add(this.lblHdiv3);
            this.groupBox1.Controls.Add(this.lblHdiv1);
            this.groupBox1.Controls.Add(this.lblHdiv2);
            this.groupBox1.Controls.Add(this.lblBySMS);
            this.groupBox1.Controls.Add(this.chkWorkOrderCreatedSMS);
            this.groupBox1.Controls.Add(this.chkPickTicketRequestedSMS);
            this.groupBox1.Controls.Add(this.chkTransferToLocationCompletedSMS);
            this.groupBox1.Controls.Add(this.chkPickTicketCompletedSMS);
            this.groupBox1.Controls.Add(this.chkTransferToCompletedSMS);
            this.groupBox1.Controls.Add(this.chkPickTicketCreatedSMS);
            this.groupBox1.Controls.Add(this.lblByEmail);
            this.groupBox1.Controls.Add(this.lblWorkOrderCreated);
            this.groupBox1.Controls.Add(this.lblTransferTo);
            this.groupBox1.Controls.Add(this.lblTransfersToLocation);
            this.groupBox1.Controls.Add(this.lblPickTicketCompleted);
            this.groupBox1.Controls.Add(this.lblPickTicketRequested);
            this.groupBox1.Controls.Add(this.lblPickTicketCreated);
            this.groupBox1.Controls.Add(this.btnChangeSMSPhone);
            this.groupBox1.Controls.Add(this.btnRemoveSMSPhone);
            this.groupBox1.Controls.Add(this.btnAddSMSPhone);
            this.groupBox1.Controls.Add(this.tbxSMSPhone);
            this.groupBox1.Controls.Add(this.lblSMSPhoneNumber);
            this.groupBox1.Controls.Add(this.chkWorkOrderCreatedEmail);
            this.groupBox1.Controls.Add(this.chkPickTicketRequestedEmail);
            this.groupBox1.Controls.Add(this.lblNotifyMeWhen);
            this.groupBox1.Controls.Add(this.chkTransferToLocationCompletedEmail);
            this.groupBox1.Controls.Add(this.chkPickTicketCompletedEmail);
            this.groupBox1.Controls.Add(this.chkTransferToCompletedEmail);
            this.groupBox1.Controls.Add(this.chkPickTicketCreatedEmail);
            this.groupBox1.Location = new System.Drawing.Point(9, 35);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(518, 346);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Notifications";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(21, 309);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(475, 1);
            this.label9.TabIndex = 33;
            // 
            // chkResponsiblePartyClearedSMS
            // 
            this.chkResponsiblePartyClearedSMS.AutoSize = true;
            this.chkResponsiblePartyClearedSMS.Location = new System.Drawing.Point(450, 291);
            this.chkResponsiblePartyClearedSMS.Margin = new System.Windows.Forms.Padding(2);
            this.chkResponsiblePartyClearedSMS.Name = "chkResponsiblePartyClearedSMS";
            this.chkResponsiblePartyClearedSMS.Size = new System.Drawing.Size(15, 14);
            this.chkResponsiblePartyClearedSMS.TabIndex = 35;
            this.chkResponsiblePartyClearedSMS.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 291);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(234, 13);
            this.label10.TabIndex = 36;
            this.label10.Text = "I am Cleared as the Responsible Party for a Tool";
            // 
            // chkResponsiblePartyClearedEmail
            // 
            this.chkResponsiblePartyClearedEmail.AutoSize = true;
            this.chkResponsiblePartyClearedEmail.Location = new System.Drawing.Point(370, 293);
            this.chkResponsiblePartyClearedEmail.Margin = new System.Windows.Forms.Padding(2);
            this.chkResponsiblePartyClearedEmail.Name = "chkResponsiblePartyClearedEmail";
            this.chkResponsiblePartyClearedEmail.Size = new System.Drawing.Size(15, 14);
            this.chkResponsiblePartyClearedEmail.TabIndex = 37;
            this.chkResponsiblePartyClearedEmail.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(21, 285);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(475, 1);
            this.label7.TabIndex = 29;
            // 
            // chkResponsiblePartyAssignedSMS
            // 
            this.chkResponsiblePartyAssignedSMS.AutoSize = true;
            this.chkResponsiblePartyAssignedSMS.Location = new System.Drawing.Point(450, 267);
            this.chkResponsiblePartyAssignedSMS.Margin = new System.Windows.Forms.Padding(2);
            this.chkResponsiblePartyAssignedSMS.Name = "chkResponsiblePartyAssignedSMS";
            this.chkResponsiblePartyAssignedSMS.Size = new System.Drawing.Size(15, 14);
            this.chkResponsiblePartyAssignedSMS.TabIndex = 31;
            this.chkResponsiblePartyAssignedSMS.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 291);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(0, 13);
            this.label11.TabIndex = 38;
            // 
            // chkReinstatedToolEmail
            // 
            this.chkReinstatedToolEmail.AutoSize = true;
            this.chkReinstatedToolEmail.Location = new System.Drawing.Point(370, 317);
            this.chkReinstatedToolEmail.Margin = new System.Windows.Forms.Padding(2);
            this.chkReinstatedToolEmail.Name = "chkReinstatedToolEmail";
            this.chkReinstatedToolEmail.Size = new System.Drawing.Size(15, 14);
            this.chkReinstatedToolEmail.TabIndex = 39;
            this.chkReinstatedToolEmail.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 316);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(164, 13);
            this.label12.TabIndex = 40;
            this.label12.Text = "Assets are Reinstated at a Location that I Supervise";
            // 
            // chkReinstatedToolSMS
            // 
            this.chkReinstatedToolSMS.AutoSize = true;
            this.chkReinstatedToolSMS.Location = new System.Drawing.Point(450, 317);
            this.chkReinstatedToolSMS.Margin = new System.Windows.Forms.Padding(2);
            this.chkReinstatedToolSMS.Name = "chkReinstatedToolSMS";
            this.chkReinstatedToolSMS.Size = new System.Drawing.Size(15, 14);
            this.chkReinstatedToolSMS.TabIndex = 41;
            this.chkReinstatedToolSMS.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 267);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(241, 13);
            this.label8.TabIndex = 32;
            this.label8.Text = "I am Assigned as the Responsible Party for a Tool";
            // 
            // chkResponsiblePartyAssignedEmail
            // 
            this.chkResponsiblePartyAssignedEmail.AutoSize = true;
            this.chkResponsiblePartyAssignedEmail.Location = new System.Drawing.Point(370, 267);
            this.chkResponsiblePartyAssignedEmail.Margin = new System.Windows.Forms.Padding(2);
            this.chkResponsiblePartyAssignedEmail.Name = "chkResponsiblePartyAssignedEmail";
            this.chkResponsiblePartyAssignedEmail.Size = new System.Drawing.Size(15, 14);
            this.chkResponsiblePartyAssignedEmail.TabIndex = 30;
            this.chkResponsiblePartyAssignedEmail.UseVisualStyleBackColor = true;
            // 
            // feedback
            // 
            this.feedback.AutoSize = true;
            this.feedback.Location = new System.Drawing.Point(413, 24);
            this.feedback.Name = "feedback";
            this.feedback.Size = new System.Drawing.Size(83, 13);
            this.feedback.TabIndex = 2;
            this.feedback.TabStop = true;
            this.feedback.Text = "Send Feedback";
            // 
            // lblVdiv3
            // 
            this.lblVdiv3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblVdiv3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVdiv3.Location = new System.Drawing.Point(495, 93);
            this.lblVdiv3.Name = "lblVdiv3";
            this.lblVdiv3.Size = new System.Drawing.Size(1, 216);
            this.lblVdiv3.TabIndex = 0;
            // 
            // lblVDiv1
            // 
            this.lblVDiv1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblVDiv1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVDiv1.Location = new System.Drawing.Point(335, 93);
            this.lblVDiv1.Name = "lblVDiv1";
            this.lblVDiv1.Size = new System.Drawing.Size(1, 241);
            this.lblVDiv1.TabIndex = 1;
            // 
            // lblVdiv2
            // 
            this.lblVdiv2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblVdiv2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVdiv2.Location = new System.Drawing.Point(415, 93);
            this.lblVdiv2.Name = "lblVdiv2";
            this.lblVdiv2.Size = new System.Drawing.Size(1, 241);
            this.lblVdiv2.TabIndex = 2;
            // 
            // lblHdiv7
            // 
            this.lblHdiv7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblHdiv7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdiv7.Location = new System.Drawing.Point(21, 261);
            this.lblHdiv7.Name = "lblHdiv7";
            this.lblHdiv7.Size = new System.Drawing.Size(475, 1);
            this.lblHdiv7.TabIndex = 3;
            // 
            // lblHdiv6
            // 
            this.lblHdiv6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblHdiv6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdiv6.Location = new System.Drawing.Point(21, 237);
            this.lblHdiv6.Name = "lblHdiv6";
            this.lblHdiv6.Size = new System.Drawing.Size(475, 1);
            this.lblHdiv6.TabIndex = 4;
            // 
            // lblHdiv5
            // 
            this.lblHdiv5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblHdiv5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdiv5.Location = new System.Drawing.Point(21, 213);
            this.lblHdiv5.Name = "lblHdiv5";
            this.lblHdiv5.Size = new System.Drawing.Size(475, 1);
            this.lblHdiv5.TabIndex = 5;
            // 
            // lblHdiv4
            // 
            this.lblHdiv4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblHdiv4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdiv4.Location = new System.Drawing.Point(21, 189);
            this.lblHdiv4.Name = "lblHdiv4";
            this.lblHdiv4.Size = new System.Drawing.Size(475, 1);
            this.lblHdiv4.TabIndex = 6;
            // 
            // lblHdiv3
            // 
            this.lblHdiv3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblHdiv3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdiv3.Location = new System.Drawing.Point(21, 165);
            this.lblHdiv3.Name = "lblHdiv3";
            this.lblHdiv3.Size = new System.Drawing.Size(475, 1);
            this.lblHdiv3.TabIndex = 7;
            // 
            // lblHdiv1
            // 
            this.lblHdiv1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblHdiv1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdiv1.Location = new System.Drawing.Point(21, 117);
            this.lblHdiv1.Name = "lblHdiv1";
            this.lblHdiv1.Size = new System.Drawing.Size(475, 1);
            this.lblHdiv1.TabIndex = 8;
            // 
            // lblHdiv2
            // 
            this.lblHdiv2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.lblHdiv2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHdiv2.Location = new System.Drawing.Point(21, 141);
            this.lblHdiv2.Name = "lblHdiv2";
            this.lblHdiv2.Size = new System.Drawing.Size(475, 1);
            this.lblHdiv2.TabIndex = 9;
            // 
            // lblBySMS
            // 
            this.lblBySMS.AutoSize = true;
            this.lblBySMS.Location = new System.Drawing.Point(431, 93);
            this.lblBySMS.Name = "lblBySMS";
            this.lblBySMS.Size = new System.Drawing.Size(54, 13);
            this.lblBySMS.TabIndex = 10;
            this.lblBySMS.Text = "By SMS...";
            // 
            // chkWorkOrderCreatedSMS
            // 
            this.chkWorkOrderCreatedSMS.AutoSize = true;
            this.chkWorkOrderCreatedSMS.Location = new System.Drawing.Point(450, 243);
            this.chkWorkOrderCreatedSMS.Margin = new System.Windows.Forms.Padding(2);
            this.chkWorkOrderCreatedSMS.Name = "chkWorkOrderCreatedSMS";
            this.chkWorkOrderCreatedSMS.Size = new System.Drawing.Size(15, 14);
            this.chkWorkOrderCreatedSMS.TabIndex = 15;
            this.chkWorkOrderCreatedSMS.UseVisualStyleBackColor = true;
            // 
            // chkPickTicketRequestedSMS
            // 
            this.chkPickTicketRequestedSMS.AutoSize = true;
            this.chkPickTicketRequestedSMS.Location = new System.Drawing.Point(450, 123);
            this.chkPickTicketRequestedSMS.Margin = new System.Windows.Forms.Padding(2);
            this.chkPickTicketRequestedSMS.Name = "chkPickTicketRequestedSMS";
            this.chkPickTicketRequestedSMS.Size = new System.Drawing.Size(15, 14);
            this.chkPickTicketRequestedSMS.TabIndex = 7;
            this.chkPickTicketRequestedSMS.UseVisualStyleBackColor = true;
            // 
            // chkTransferToLocationCompletedSMS
            // 
            this.chkTransferToLocationCompletedSMS.AutoSize = true;
            this.chkTransferToLocationCompletedSMS.Location = new System.Drawing.Point(450, 195);
            this.chkTransferToLocationCompletedSMS.Margin = new System.Windows.Forms.Padding(2);
            this.chkTransferToLocationCompletedSMS.Name = "chkTransferToLocationCompletedSMS";
            this.chkTransferToLocationCompletedSMS.Size = new System.Drawing.Size(15, 14);
            this.chkTransferToLocationCompletedSMS.TabIndex = 11;
            this.chkTransferToLocationCompletedSMS.UseVisualStyleBackColor = true;
            // 
            // chkPickTicketCompletedSMS
            // 
            this.chkPickTicketCompletedSMS.AutoSize = true;
            this.chkPickTicketCompletedSMS.Location = new System.Drawing.Point(450, 171);
            this.chkPickTicketCompletedSMS.Margin = new System.Windows.Forms.Padding(2);
            this.chkPickTicketCompletedSMS.Name = "chkPickTicketCompletedSMS";
            this.chkPickTicketCompletedSMS.Size = new System.Drawing.Size(15, 14);
            this.chkPickTicketCompletedSMS.TabIndex = 9;
            this.chkPickTicketCompletedSMS.UseVisualStyleBackColor = true;
            // 
            // chkTransferToCompletedSMS
            // 
            this.chkTransferToCompletedSMS.AutoSize = true;
            this.chkTransferToCompletedSMS.Location = new System.Drawing.Point(450, 219);
            this.chkTransferToCompletedSMS.Margin = new System.Windows.Forms.Padding(2);
            this.chkTransferToCompletedSMS.Name = "chkTransferToCompletedSMS";
            this.chkTransferToCompletedSMS.Size = new System.Drawing.Size(15, 14);
            this.chkTransferToCompletedSMS.TabIndex = 13;
            this.chkTransferToCompletedSMS.UseVisualStyleBackColor = true;
            // 
            // chkPickTicketCreatedSMS
            // 
            this.chkPickTicketCreatedSMS.AutoSize = true;
            this.chkPickTicketCreatedSMS.Location = new System.Drawing.Point(450, 147);
            this.chkPickTicketCreatedSMS.Margin = new System.Windows.Forms.Padding(2);
            this.chkPickTicketCreatedSMS.Name = "chkPickTicketCreatedSMS";
            this.chkPickTicketCreatedSMS.Size = new System.Drawing.Size(15, 14);
            this.chkPickTicketCreatedSMS.TabIndex = 5;
            this.chkPickTicketCreatedSMS.UseVisualStyleBackColor = true;
            // 
            // lblByEmail
            // 
            this.lblByEmail.AutoSize = true;
            this.lblByEmail.Location = new System.Drawing.Point(349, 93);
            this.lblByEmail.Name = "lblByEmail";
            this.lblByEmail.Size = new System.Drawing.Size(55, 13);
            this.lblByEmail.TabIndex = 25;
            this.lblByEmail.Text = "By email...";
            // 
            // lblWorkOrderCreated
            // 
            this.lblWorkOrderCreated.AutoSize = true;
            this.lblWorkOrderCreated.Location = new System.Drawing.Point(18, 243);
            this.lblWorkOrderCreated.Name = "lblWorkOrderCreated";
            this.lblWorkOrderCreated.Size = new System.Drawing.Size(247, 13);
            this.lblWorkOrderCreated.TabIndex = 26;
            this.lblWorkOrderCreated.Text = "Work Orders Created at an Assignment I Supervise";
            // 
            // lblTransferTo
            // 
            this.lblTransferTo.AutoSize = true;
            this.lblTransferTo.Location = new System.Drawing.Point(18, 219);
            this.lblTransferTo.Name = "lblTransferTo";
            this.lblTransferTo.Size = new System.Drawing.Size(142, 13);
            this.lblTransferTo.TabIndex = 27;
            this.lblTransferTo.Text = "Assets are Transferred to me";
            // 
            // lblTransfersToLocation
            // 
            this.lblTransfersToLocation.AutoSize = true;
            this.lblTransfersToLocation.Location = new System.Drawing.Point(18, 195);
            this.lblTransfersToLocation.Name = "lblTransfersToLocation";
            this.lblTransfersToLocation.Size = new System.Drawing.Size(255, 13);
            this.lblTransfersToLocation.TabIndex = 28;
            this.lblTransfersToLocation.Text = "Assets are Transferred to a Location that I Supervise";
            // 
            // lblPickTicketCompleted
            // 
            this.lblPickTicketCompleted.AutoSize = true;
            this.lblPickTicketCompleted.Location = new System.Drawing.Point(18, 171);
            this.lblPickTicketCompleted.Name = "lblPickTicketCompleted";
            this.lblPickTicketCompleted.Size = new System.Drawing.Size(223, 13);
            this.lblPickTicketCompleted.TabIndex = 14;
            this.lblPickTicketCompleted.Text = "Pick Tickets Requested by me are Completed";
            // 
            // lblPickTicketRequested
            // 
            this.lblPickTicketRequested.AutoSize = true;
            this.lblPickTicketRequested.Location = new System.Drawing.Point(18, 123);
            this.lblPickTicketRequested.Name = "lblPickTicketRequested";
            this.lblPickTicketRequested.Size = new System.Drawing.Size(260, 13);
            this.lblPickTicketRequested.TabIndex = 13;
            this.lblPickTicketRequested.Text = "Pick Tickets are Requested at a Location I Supervise";
            // 
            // lblPickTicketCreated
            // 
            this.lblPickTicketCreated.AutoSize = true;
            this.lblPickTicketCreated.Location = new System.Drawing.Point(18, 147);
            this.lblPickTicketCreated.Name = "lblPickTicketCreated";
            this.lblPickTicketCreated.Size = new System.Drawing.Size(296, 13);
            this.lblPickTicketCreated.TabIndex = 12;
            this.lblPickTicketCreated.Text = "Pick Tickets are Ready to Pick at a Location that I Supervise";
            // 
            // btnChangeSMSPhone
            // 
            this.btnChangeSMSPhone.Enabled = false;
            this.btnChangeSMSPhone.Location = new System.Drawing.Point(246, 40);
            this.btnChangeSMSPhone.Name = "btnChangeSMSPhone";
            this.btnChangeSMSPhone.Size = new System.Drawing.Size(75, 23);
            this.btnChangeSMSPhone.TabIndex = 2;
            this.btnChangeSMSPhone.Text = "Change";
            this.btnChangeSMSPhone.UseVisualStyleBackColor = true;
            this.btnChangeSMSPhone.Visible = false;
            this.btnChangeSMSPhone.Click += new System.EventHandler(this.btnChangeSMSPhone_Click);
            // 
            // btnRemoveSMSPhone
            // 
            this.btnRemoveSMSPhone.Enabled = false;
            this.btnRemoveSMSPhone.Location = new System.Drawing.Point(327, 40);
            this.btnRemoveSMSPhone.Name = "btnRemoveSMSPhone";
            this.btnRemoveSMSPhone.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveSMSPhone.TabIndex = 3;
            this.btnRemoveSMSPhone.Text = "Remove";
            this.btnRemoveSMSPhone.UseVisualStyleBackColor = true;
            this.btnRemoveSMSPhone.Visible = false;
            this.btnRemoveSMSPhone.Click += new System.EventHandler(this.btnRemoveSMSPhone_Click);
            // 
            // btnAddSMSPhone
            // 
            this.btnAddSMSPhone.Location = new System.Drawing.Point(246, 40);
            this.btnAddSMSPhone.Name = "btnAddSMSPhone";
            this.btnAddSMSPhone.Size = new System.Drawing.Size(75, 23);
            this.btnAddSMSPhone.TabIndex = 1;
            this.btnAddSMSPhone.Text = "Add";
            this.btnAddSMSPhone.UseVisualStyleBackColor = true;
            this.btnAddSMSPhone.Click += new System.EventHandler(this.btnAddSMSPhone_Click);
            // 
            // tbxSMSPhone
            // 
            this.tbxSMSPhone.Enabled = false;
            this.tbxSMSPhone.Location = new System.Drawing.Point(21, 41);
            this.tbxSMSPhone.Name = "tbxSMSPhone";
            this.tbxSMSPhone.Size = new System.Drawing.Size(219, 20);
            this.tbxSMSPhone.TabIndex = 8;
            this.tbxSMSPhone.TabStop = false;
            // 
            // lblSMSPhoneNumber
            // 
            this.lblSMSPhoneNumber.AutoSize = true;
            this.lblSMSPhoneNumber.Location = new System.Drawing.Point(18, 24);
            this.lblSMSPhoneNumber.Name = "lblSMSPhoneNumber";
            this.lblSMSPhoneNumber.Size = new System.Drawing.Size(216, 13);
            this.lblSMSPhoneNumber.TabIndex = 7;
            this.lblSMSPhoneNumber.Text = "Verified phone number for SMS notifications:";
            // 
            // chkWorkOrderCreatedEmail
            // 
            this.chkWorkOrderCreatedEmail.AutoSize = true;
            this.chkWorkOrderCreatedEmail.Location = new System.Drawing.Point(370, 243);
            this.chkWorkOrderCreatedEmail.Margin = new System.Windows.Forms.Padding(2);
            this.chkWorkOrderCreatedEmail.Name = "chkWorkOrderCreatedEmail";
            this.chkWorkOrderCreatedEmail.Size = new System.Drawing.Size(15, 14);
            this.chkWorkOrderCreatedEmail.TabIndex = 14;
            this.chkWorkOrderCreatedEmail.UseVisualStyleBackColor = true;
            // 
            // chkPickTicketRequestedEmail
            // 
            this.chkPickTicketRequestedEmail.AutoSize = true;
            this.chkPickTicketRequestedEmail.Location = new System.Drawing.Point(370, 123);
            this.chkPickTicketRequestedEmail.Margin = new System.Windows.Forms.Padding(2);
            this.chkPickTicketRequestedEmail.Name = "chkPickTicketRequestedEmail";
            this.chkPickTicketRequestedEmail.Size = new System.Drawing.Size(15, 14);
            this.chkPickTicketRequestedEmail.TabIndex = 6;
            this.chkPickTicketRequestedEmail.UseVisualStyleBackColor = true;
            // 
            // lblNotifyMeWhen
            // 
            this.lblNotifyMeWhen.AutoSize = true;
            this.lblNotifyMeWhen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotifyMeWhen.Location = new System.Drawing.Point(18, 93);
            this.lblNotifyMeWhen.Name = "lblNotifyMeWhen";
            this.lblNotifyMeWhen.Size = new System.Drawing.Size(89, 13);
            this.lblNotifyMeWhen.TabIndex = 4;
            this.lblNotifyMeWhen.Text = "Notify me when...";
            // 
            // chkTransferToLocationCompletedEmail
            // 
            this.chkTransferToLocationCompletedEmail.AutoSize = true;
            this.chkTransferToLocationCompletedEmail.Location = new System.Drawing.Point(370, 195);
            this.chkTransferToLocationCompletedEmail.Margin = new System.Windows.Forms.Padding(2);
            this.chkTransferToLocationCompletedEmail.Name = "chkTransferToLocationCompletedEmail";
            this.chkTransferToLocationCompletedEmail.Size = new System.Drawing.Size(15, 14);
            this.chkTransferToLocationCompletedEmail.TabIndex = 10;
            this.chkTransferToLocationCompletedEmail.UseVisualStyleBackColor = true;
            // 
            // chkPickTicketCompletedEmail
            // 
            this.chkPickTicketCompletedEmail.AutoSize = true;
            this.chkPickTicketCompletedEmail.Location = new System.Drawing.Point(370, 171);
            this.chkPickTicketCompletedEmail.Margin = new System.Windows.Forms.Padding(2);
            this.chkPickTicketCompletedEmail.Name = "chkPickTicketCompletedEmail";
            this.chkPickTicketCompletedEmail.Size = new System.Drawing.Size(15, 14);
            this.chkPickTicketCompletedEmail.TabIndex = 8;
            this.chkPickTicketCompletedEmail.UseVisualStyleBackColor = true;
            // 
            // chkTransferToCompletedEmail
            // 
            this.chkTransferToCompletedEmail.AutoSize = true;
            this.chkTransferToCompletedEmail.Location = new System.Drawing.Point(370, 219);
            this.chkTransferToCompletedEmail.Margin = new System.Windows.Forms.Padding(2);
            this.chkTransferToCompletedEmail.Name = "chkTransferToCompletedEmail";
            this.chkTransferToCompletedEmail.Size = new System.Drawing.Size(15, 14);
            this.chkTransferToCompletedEmail.TabIndex = 12;
            this.chkTransferToCompletedEmail.UseVisualStyleBackColor = true;
            // 
            // chkPickTicketCreatedEmail
            // 
            this.chkPickTicketCreatedEmail.AutoSize = true;
            this.chkPickTicketCreatedEmail.Location = new System.Drawing.Point(370, 147);
            this.chkPickTicketCreatedEmail.Margin = new System.Windows.Forms.Padding(2);
            this.chkPickTicketCreatedEmail.Name = "chkPickTicketCreatedEmail";
            this.chkPickTicketCreatedEmail.Size = new System.Drawing.Size(15, 14);
            this.chkPickTicketCreatedEmail.TabIndex = 4;
            this.chkPickTicketCreatedEmail.UseVisualStyleBackColor = true;
            // 
            // _ctrUserPreferences_Toolbars_Dock_Area_Left
            // 
            this._ctrUserPreferences_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrUserPreferences_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ctrUserPreferences_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ctrUserPreferences_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrUserPreferences_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ctrUserPreferences_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(2);
            this._ctrUserPreferences_Toolbars_Dock_Area_Left.Name = "_ctrUserPreferences_Toolbars_Dock_Area_Left";
            this._ctrUserPreferences_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 530);
            this._ctrUserPreferences_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrUserPreferences_Toolbars_Dock_Area_Right
            // 
            this._ctrUserPreferences_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrUserPreferences_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ctrUserPreferences_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ctrUserPreferences_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrUserPreferences_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(691, 0);
            this._ctrUserPreferences_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(2);
            this._ctrUserPreferences_Toolbars_Dock_Area_Right.Name = "_ctrUserPreferences_Toolbars_Dock_Area_Right";
            this._ctrUserPreferences_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 530);
            this._ctrUserPreferences_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrUserPreferences_Toolbars_Dock_Area_Top
            // 
            this._ctrUserPreferences_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrUserPreferences_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ctrUserPreferences_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ctrUserPreferences_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrUserPreferences_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ctrUserPreferences_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(2);
            this._ctrUserPreferences_Toolbars_Dock_Area_Top.Name = "_ctrUserPreferences_Toolbars_Dock_Area_Top";
            this._ctrUserPreferences_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(691, 0);
            this._ctrUserPreferences_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ctrUserPreferences_Toolbars_Dock_Area_Bottom
            // 
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 530);
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(2);
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom.Name = "_ctrUserPreferences_Toolbars_Dock_Area_Bottom";
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(691, 0);
            this._ctrUserPreferences_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(21, 334);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(475, 1);
            this.label13.TabIndex = 39;
            // 
            // ctrUserPreferences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrUserPreferences_Fill_Panel);
            this.Controls.Add(this._ctrUserPreferences_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ctrUserPreferences_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ctrUserPreferences_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ctrUserPreferences_Toolbars_Dock_Area_Bottom);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ctrUserPreferences";
            this.Size = new System.Drawing.Size(691, 530);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ctrUserPreferences_Fill_Panel.ClientArea.ResumeLayout(false);
            this.ctrUserPreferences_Fill_Panel.ClientArea.PerformLayout();
            this.ctrUserPreferences_Fill_Panel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
