/*
 * Edits the SMS account settings and user restrictions held in Globals.FENRERIO, using two panels
 * that share one window and one row of bottom buttons. On Shown the stored values are copied into
 * the controls and each field's change handler is run so the error icons match the loaded text.
 * The sender and prepaid controls are then adapted to the account info, and when prepaid display
 * applies, the account info is refreshed once on a timer thread. The visible error icons, whose
 * messages sit in fErrorToolTip, are the validation state: the test and Ok handlers read their
 * Visible flags instead of checking the input again. Ok and cancel act on whichever panel is
 * visible, and only Ok on the default panel writes to Globals and saves.
 */
using System;
using System.Globalization;

namespace FENRERIO
{
    public partial class FormSMSSettings : System.Windows.Forms.Form
    {
        #region Properties

        /// <summary>
        /// fToolTip holds the hint texts for the input controls. fErrorToolTip holds the message of
        /// each error icon, and the test and save handlers read it back with GetToolTip to show it
        /// in a message box.
        /// </summary>
        private System.Windows.Forms.ToolTip fToolTip;
        private System.Windows.Forms.ToolTip fErrorToolTip;
        /// <summary>
        /// Starts as the stored SetupValidated and is set by a successful login test in this dialog.
        /// It is cleared by edits to the user ID or password and written to SetupValidated on save.
        /// </summary>
        private bool   fSettingsValidated;

        /// <summary>
        /// Created in FormSMSSettings_Shown only when the account uses prepaid and prepaid display
        /// is enabled; it fires once and is then idle.
        /// </summary>
        private System.Threading.Timer TimerRefreshAccountInfo;

        #endregion Properties

        #region init

        /// <summary>
        /// Creates both tooltip objects with the same timing; only the hint tooltip uses balloon
        /// style.
        /// </summary>
        public FormSMSSettings() {
            InitializeComponent();

            // ToolTip
            fToolTip = new System.Windows.Forms.ToolTip(); 

            fToolTip.IsBalloon         = true;
            // Setting AutomaticDelay resets the other three delays, so they are assigned after it.
            // The result is 250 ms before a tip appears and 20 seconds on screen.
            fToolTip.AutomaticDelay    = 500;
            fToolTip.AutoPopDelay      = 20000;
            fToolTip.InitialDelay      = 250;
            fToolTip.ReshowDelay       = 250;

            fErrorToolTip              = new System.Windows.Forms.ToolTip();
            fErrorToolTip.AutomaticDelay = 500;
            fErrorToolTip.AutoPopDelay = 20000;
            fErrorToolTip.InitialDelay = 250;
            fErrorToolTip.ReshowDelay = 250;
        }

        private void FormSMSSettings_Shown(object sender, EventArgs e) {
            // Load already narrows the window to one panel's width; this repeats it each time the
            // dialog is shown.
            this.Width                              = 526;
            pBUserIDError.Visible                   = false;
            pBUserPassError.Visible                 = false;
            pBSourceIDError.Visible                 = false;
            pBMSISDNError.Visible                   = false;

            // The dialog always opens on the default panel, whatever panel was visible before.
            PaDefaultSettings.Visible               = true;
            PaAdvancedSettings.Visible              = false;

            tbUserID.Text                           = Globals.FENRERIO.UserID;
            tbUserPass.Text                         = Globals.FENRERIO.UserPass;
            tbSource.Text                           = Globals.FENRERIO.Source;
            tbMSISDN.Text                           = Globals.FENRERIO.MSISDN;
            cbUseSettingPass.Checked                = Globals.FENRERIO.EnableSettingPass;
            tbSettingPass.Text                      = Globals.FENRERIO.SettingPass;
            cbEnabledComposerSourceEditor.Checked   = Globals.FENRERIO.EnabledComposerSourceEditor;
            cbEnableMaxMessageCountEditor.Checked   = Globals.FENRERIO.EnableMaxMessageCountEditor;
            // The stored index selects one of the four combo entries, so it must be between -1 and
            // 3; ComboBox throws for any other value.
            cbVisibilityComposerSourceEditor.SelectedIndex = Globals.FENRERIO.VisibilityComposerSourceEditor;
            tbUserContcatMaxMessageCount.Text       = Convert.ToString(Globals.FENRERIO.UserMaxContcatMessageCount);
            cbEnablePrepaidInfo.Checked             = Globals.FENRERIO.EnablePrepaidInfo;

            // TextChanged fires only when the text really changes. For example, a stored count of
            // 7 matches the designer's "7" and raises no event. These explicit calls make sure
            // every icon and tooltip reflects the loaded values.
            tbUserID_TextChanged( tbUserID,    null);
            tbUserPass_TextChanged(tbUserPass, null);
            tbSource_TextChanged(tbSource,     null);
            tbMSISDN_TextChanged(tbMSISDN,     null);
            tbSettingPass_TextChanged(tbSettingPass,     null);
            tbUserContcatMaxMessageCount_TextChanged(tbUserContcatMaxMessageCount, null);
            // Read after those calls, since the user ID and password handlers clear it.
            fSettingsValidated                      = Globals.FENRERIO.SetupValidated;

            // Runs after the fields are loaded because it may replace the sender ID box's text
            // with the account's fixed value.
            RefreshUIByAccountAbilities();

            if (Globals.FENRERIO.AccInfoPrepaidEnabled
                && Globals.FENRERIO.EnablePrepaidInfo) {
                // A due time of 500 ms with an infinite period makes the callback run exactly
                // once, on a thread-pool thread.
                TimerRefreshAccountInfo = new System.Threading.Timer(cbTimerRefreshAccountInfo, null, 500, System.Threading.Timeout.Infinite);
            }
        }

        /// <summary>
        /// Timer callback that refreshes the account info with the stored credentials, not with the
        /// text in the boxes. On success it redraws the account-dependent controls;
        /// RefreshUIByAccountAbilities marshals itself onto the UI thread. Any exception, from the
        /// refresh or from the UI update, is discarded so that nothing escapes on the timer thread.
        /// </summary>
        public void cbTimerRefreshAccountInfo(object obj) {
            string lMessage = "";
            try {
                if (Globals.FENRERIO.refreshAccountInfo(Globals.FENRERIO.UserID, Globals.FENRERIO.UserPass, out lMessage)) {
                    this.RefreshUIByAccountAbilities();
                }
            }catch { }
        }

        /// <summary>
        /// Shows or hides the fixed-sender and prepaid controls according to the account flags in
        /// Globals. It always returns true; the return value only gives Invoke a result.
        /// </summary>
        bool RefreshUIByAccountAbilities() {
            if (this.InvokeRequired == true) {
                // From a non-UI thread, Invoke runs this same method synchronously on the UI
                // thread and hands back its result.
                return (bool)this.Invoke(new Func<bool>(RefreshUIByAccountAbilities));
            } else {
                if ( Globals.FENRERIO.AccInfoFixedSenderEnabled ) {
                    // Stores the user's own sender ID in Globals before the fixed value overwrites
                    // the box; a disabled box already shows the fixed value. The else branch and the
                    // save path rely on Globals.Source still holding the user's value.
                    if (tbSource.Enabled) Globals.FENRERIO.Source = tbSource.Text;
                    tbSource.Text = Globals.FENRERIO.AccInfoFixedSenderValue;
                    tbSource.Enabled = false;
                    laFixedSenderInfo.Visible = true;
                } else {
                    // Only a box that showed the fixed value gets the user's own back; edits stay.
                    if (!tbSource.Enabled) tbSource.Text = Globals.FENRERIO.Source;
                    tbSource.Enabled = true;
                    laFixedSenderInfo.Visible = false;
                }

                // All three prepaid controls are shown or hidden together.
                if (Globals.FENRERIO.AccInfoPrepaidEnabled) {
                    laPrepaidInfo.Visible = true;
                    laPrepaidBalance.Visible = true;
                    BuAddPrepaidBalance.Visible = true;
                    // The balance is formatted with two decimals and the invariant culture, so
                    // 12.5 becomes "12.50" with a dot in every locale before it is inserted into
                    // the resource format string.
                    laPrepaidBalance.Text
                        = String.Format(getRessourceString("PrepaidBalanceLabel"), 
                                        Globals.FENRERIO.AccInfoPrepaidBalance.ToString("0.00", CultureInfo.InvariantCulture));
                } else {
                    laPrepaidInfo.Visible = false;
                    laPrepaidBalance.Visible = false;
                    BuAddPrepaidBalance.Visible = false;
                }

                return true;
            }
        }

        /// <summary>
        /// Before any network call, checks the error icons in the order user ID, password, sender
        /// ID, and stops at the first visible one with its tooltip text. The phone number is not
        /// needed for the login test; it only decides whether a test SMS is offered.
        /// </summary>
        private void BuTestSetup_Click(object sender, EventArgs e) {
            if (pBUserIDError.Visible) {
                System.Windows.Forms.MessageBox.Show(fErrorToolTip.GetToolTip(pBUserIDError),
                                                     getRessourceString("ErrorInputHeader"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (pBUserPassError.Visible) {
                System.Windows.Forms.MessageBox.Show(fErrorToolTip.GetToolTip(pBUserPassError),
                                                     getRessourceString("ErrorInputHeader"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            if (pBSourceIDError.Visible) {
                System.Windows.Forms.MessageBox.Show(fErrorToolTip.GetToolTip(pBSourceIDError),
                                                     getRessourceString("ErrorInputHeader"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            string lMessage = "";
            // Tests the credentials typed in the boxes, which need not match the stored ones.
            if (Globals.FENRERIO.refreshAccountInfo(tbUserID.Text, tbUserPass.Text, out lMessage) == true) {
                // Marks the dialog's settings as validated. When RefreshUIByAccountAbilities then
                // writes a fixed sender into tbSource, the flag stays set, because only the user
                // ID and password handlers clear it.
                fSettingsValidated = true;
                RefreshUIByAccountAbilities();

                // With an invalid phone number there is nowhere to send a test SMS, so only the
                // login success is reported.
                if (pBMSISDNError.Visible) {
                    System.Windows.Forms.MessageBox.Show(getRessourceString("TestSuccess"),
                                                         getRessourceString("TestMessageBoxHdr"),
                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                         System.Windows.Forms.MessageBoxIcon.Asterisk);
                } else {
                    if (System.Windows.Forms.MessageBox.Show(
                        getRessourceString("TestSuccess") + System.Environment.NewLine
                        + System.Environment.NewLine + getRessourceString("RequestSendTestSMS"),
                                                             getRessourceString("TestMessageBoxHdr"),
                                                             System.Windows.Forms.MessageBoxButtons.YesNo,
                                                             System.Windows.Forms.MessageBoxIcon.Question)
                         == System.Windows.Forms.DialogResult.Yes) {
                        try {
                                // Sends with the current box values. When a fixed sender is in
                                // force, tbSource already holds the account's fixed value.
                                Globals.FENRERIO.callApi_SendSMS(tbUserID.Text, tbUserPass.Text, tbSource.Text,
                                                                  tbMSISDN.Text, getRessourceString("TestSMSMessage"));
                                System.Windows.Forms.MessageBox.Show(getRessourceString("TestSMSMessageSuccess"),
                                                                     getRessourceString("TestMessageBoxHdr"),
                                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                                     System.Windows.Forms.MessageBoxIcon.Asterisk);
                            } catch (APISMSRejectedException lASMSRejEx) {
                                // A rejected SMS and any other failure show the same message
                                // followed by the exception text.
                                System.Windows.Forms.MessageBox.Show(getRessourceString("TestSMSMessageFail")
                                                                     + System.Environment.NewLine + lASMSRejEx.Message,
                                                                     getRessourceString("TestMessageBoxHdr"),
                                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                                     System.Windows.Forms.MessageBoxIcon.Error);
                            } catch (Exception lASMSEx) {
                                System.Windows.Forms.MessageBox.Show(getRessourceString("TestSMSMessageFail")
                                                                     + System.Environment.NewLine + lASMSEx.Message,
                                                                     getRessourceString("TestMessageBoxHdr"),
                                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                                     System.Windows.Forms.MessageBoxIcon.Error);
                            }
                    } else { return; }
                }
            } else {
                // lMessage carries the failure text that refreshAccountInfo returns.
                System.Windows.Forms.MessageBox.Show(lMessage,
                                                     getRessourceString("TestLoginData"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        #endregion init

        #region FormEvents

        /// <summary>
        /// Switches to the advanced panel and hides the test and advanced buttons. Ok gets a
        /// different label, and BuSaveSetup_Click then treats a click as leaving the advanced panel
        /// rather than saving.
        /// </summary>
        private void BuAdvancedSettings_Click(object sender, EventArgs e) {
            PaDefaultSettings.Visible  = false;
            PaAdvancedSettings.Visible = true;

            BuTestSetup.Visible        = false;
            BuAdvancedSettings.Visible = false;

            laInfoHeader.Text          = getRessourceString("InfoHeaderAdv");
            laInfoDescription.Text     = getRessourceString("InfoDescriptionAdv");
            BuSaveSetup.Text           = getRessourceString("BuResumeAdvSetup");
        }

        /// <summary>
        /// Its action depends on the visible panel. On the default panel it asks for the settings
        /// password if needed, writes every control to Globals, saves and closes. On the advanced
        /// panel it validates and returns to the default panel without saving.
        /// </summary>
        private void BuSaveSetup_Click(object sender, EventArgs e) {
            // sichere einstellungen
            if (PaDefaultSettings.Visible) {
                if (cbUseSettingPass.Checked) {
                    string lSettingPass = "";
                    // Cancelling the password dialog leaves the form open and nothing saved.
                    if (FormPasswordDialog.ShowPasswordDialog(this, out lSettingPass) != System.Windows.Forms.DialogResult.OK) {
                        return;
                    }
                    // Compares the entry with the password box's current text, not the stored one.
                    // A password changed on the advanced panel is therefore the one that must be
                    // typed here.
                    if (lSettingPass != tbSettingPass.Text) {
                        System.Windows.Forms.MessageBox.Show(getRessourceString("PasswortNotMatch"));
                        return;
                    }
                }

                Globals.FENRERIO.UserID                    = tbUserID.Text;
                Globals.FENRERIO.UserPass                  = tbUserPass.Text;

                // With a fixed sender the box shows the account's value. Skipping the write keeps
                // the user's own sender ID, which RefreshUIByAccountAbilities stored.
                if (!Globals.FENRERIO.AccInfoFixedSenderEnabled) Globals.FENRERIO.Source = tbSource.Text;

                Globals.FENRERIO.MSISDN                    = tbMSISDN.Text;
                // Carries over the flag that a successful test set and that any later edit of the
                // user ID or password cleared.
                Globals.FENRERIO.SetupValidated            = fSettingsValidated;

                Globals.FENRERIO.EnableSettingPass         = cbUseSettingPass.Checked;
                Globals.FENRERIO.SettingPass               = tbSettingPass.Text;

                Globals.FENRERIO.EnabledComposerSourceEditor = cbEnabledComposerSourceEditor.Checked;
                Globals.FENRERIO.EnableMaxMessageCountEditor = cbEnableMaxMessageCountEditor.Checked;
                Globals.FENRERIO.VisibilityComposerSourceEditor = cbVisibilityComposerSourceEditor.SelectedIndex;
                // The count text was either loaded from an integer or passed the advanced panel's
                // check before the default panel came back, so it holds digits here.
                Globals.FENRERIO.UserMaxContcatMessageCount = Convert.ToInt32(tbUserContcatMaxMessageCount.Text);
                Globals.FENRERIO.EnablePrepaidInfo          = cbEnablePrepaidInfo.Checked;

                // Globals are written before the save call, which persists them.
                Globals.FENRERIO.saveSettings(false);
            
                this.Close();
                return;
            }

            // speicher advanced settings
            if (pBSettingPassError.Visible) {
                System.Windows.Forms.MessageBox.Show(fErrorToolTip.GetToolTip(pBSettingPassError),
                                                        getRessourceString("ErrorInputHeader"),
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
            }

            if (pBUserContcatMaxMessageCountError.Visible) {
                System.Windows.Forms.MessageBox.Show(fErrorToolTip.GetToolTip(pBUserContcatMaxMessageCountError),
                                                        getRessourceString("ErrorInputHeader"),
                                                        System.Windows.Forms.MessageBoxButtons.OK,
                                                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
            }

            // Advanced values stay only in the controls until Ok on the default panel writes them
            // to Globals.
            PaDefaultSettings.Visible   = true;
            PaAdvancedSettings.Visible  = false;    
            
            BuTestSetup.Visible         = true;
            BuAdvancedSettings.Visible  = true;

            laInfoHeader.Text           = getRessourceString("InfoHeader");
            laInfoDescription.Text      = getRessourceString("InfoDescription");
            BuSaveSetup.Text            = getRessourceString("BuSaveSetup");
        }

        /// <summary>
        /// On the default panel it discards everything and closes. On the advanced panel it returns
        /// to the default panel and resets only the advanced controls.
        /// </summary>
        private void BuCancelSetup_Click(object sender, EventArgs e) {
            if (PaDefaultSettings.Visible == true) {
                // Globals may have changed while the dialog was open, for example Source in
                // RefreshUIByAccountAbilities or account info from a refresh. Reloading restores the
                // stored state before closing.
                Globals.FENRERIO.loadSettings();
                this.Close();
            } else {   // close advanced settings
                    // Restores the default panel's layout and texts, the same way
                    // BuSaveSetup_Click does when leaving the advanced panel.
                    PaDefaultSettings.Visible   = true;
                    PaAdvancedSettings.Visible  = false;

                    BuTestSetup.Visible         = true;
                    BuAdvancedSettings.Visible  = true;

                    laInfoHeader.Text           = getRessourceString("InfoHeader");
                    laInfoDescription.Text      = getRessourceString("InfoDescription");
                    BuSaveSetup.Text            = getRessourceString("BuSaveSetup");

                    // These assignments raise CheckedChanged and TextChanged when values differ,
                    // so the password box's enabled state and the error icons follow the restored
                    // values.
                    cbUseSettingPass.Checked                = Globals.FENRERIO.EnableSettingPass;
                    tbSettingPass.Text                      = Globals.FENRERIO.SettingPass;

                    cbEnabledComposerSourceEditor.Checked   = Globals.FENRERIO.EnabledComposerSourceEditor;
                    cbEnableMaxMessageCountEditor.Checked   = Globals.FENRERIO.EnableMaxMessageCountEditor;
                    cbVisibilityComposerSourceEditor.SelectedIndex = Globals.FENRERIO.VisibilityComposerSourceEditor;
                    tbUserContcatMaxMessageCount.Text       = Convert.ToString(Globals.FENRERIO.UserMaxContcatMessageCount);

                    cbEnablePrepaidInfo.Checked             = Globals.FENRERIO.EnablePrepaidInfo;
            }
        }

        /// <summary>
        /// Shared by the link label and the logo click. Process.Start opens the web address through
        /// the shell's default handler.
        /// </summary>
        private void linkLabelMP_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start("https://portal.sms-provider.example/register");
        }

        private void BuAddPrepaidBalance_Click(object sender, EventArgs e) {
            // Appends the stored user ID from Globals, not the text currently in the box.
            System.Diagnostics.Process.Start("https://portal.sms-provider.example/topup/?u=" + Globals.FENRERIO.UserID);
        }

        private void linkLabelMP_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {

        }

        #endregion

        #region FieldChangeEvents

        /// <summary>
        /// Every change, including the programmatic assignment in Shown, invalidates an earlier
        /// successful test. An empty box shows the error icon.
        /// </summary>
        private void tbUserID_TextChanged(object sender, EventArgs e) {
            fSettingsValidated = false;
            if (this.tbUserID.Text == String.Empty) {
                if (pBUserIDError.Visible == false) {
                    pBUserIDError.Visible = true;
                }
                // Calls Globals.FENRERIO.getRessourceString directly, so this key does not get the
                // "FormSMSSettings_" prefix that the local helper adds.
                fErrorToolTip.SetToolTip(pBUserIDError, Globals.FENRERIO.getRessourceString("Error_UserIDEmpty"));
            } else {
                if (pBUserIDError.Visible == true) {
                    pBUserIDError.Visible = false;
                }
            }
        }

        /// <summary>
        /// Same rule as for the user ID: any change clears the validation, and an empty password
        /// shows the error icon.
        /// </summary>
        private void tbUserPass_TextChanged(object sender, EventArgs e) {
            fSettingsValidated = false;
            if (this.tbUserPass.Text == String.Empty) {
                if (pBUserPassError.Visible == false) {
                    pBUserPassError.Visible = true;
                }
                fErrorToolTip.SetToolTip(pBUserPassError, Globals.FENRERIO.getRessourceString("Error_UserPassEmpty"));
            } else {
                if (pBUserPassError.Visible == true) {
                    pBUserPassError.Visible = false;
                }
            }
        }

        /// <summary>
        /// Validity is decided by checkSourceID, whose error text becomes the icon's tooltip. This
        /// also runs when RefreshUIByAccountAbilities writes a fixed sender value.
        /// </summary>
        private void tbSource_TextChanged(object sender, EventArgs e) {
            string lError = "";
            if (!Globals.FENRERIO.checkSourceID(tbSource.Text, out lError)) {
                if (pBSourceIDError.Visible == false) {
                    pBSourceIDError.Visible = true;
                }
                fErrorToolTip.SetToolTip(pBSourceIDError, lError);
            } else {
                if (pBSourceIDError.Visible == true) {
                    pBSourceIDError.Visible = false;
                }
            }
        }

        private void tbMSISDN_TextChanged(object sender, EventArgs e) {
            string lError = "", lMSISDN = "";
            // Only success matters; the normalized number in lMSISDN is discarded, and Ok stores
            // the raw box text.
            if (!Globals.FENRERIO.parseMSISDN(tbMSISDN.Text, out lMSISDN, out lError)) {
                if (pBMSISDNError.Visible == false) {
                    pBMSISDNError.Visible = true;
                }
                fErrorToolTip.SetToolTip(pBMSISDNError, lError);
            } else {
                if (pBMSISDNError.Visible == true) {
                    pBMSISDNError.Visible = false;
                }
            }
        }

        /// <summary>
        /// Valid counts run from 1 to MaxContcatMessageCount, both included. With a maximum of 7,
        /// "7" clears the icon and "8" or "0" shows it. Empty, non-numeric or overflowing text
        /// throws inside Convert.ToInt32 and reaches the catch, which shows the same message.
        /// </summary>
        private void tbUserContcatMaxMessageCount_TextChanged(object sender, EventArgs e) {
            try {
                int lCount = Convert.ToInt32(tbUserContcatMaxMessageCount.Text);
                if ((lCount < 1) || (lCount > Globals.FENRERIO.MaxContcatMessageCount)) {
                    if (this.pBUserContcatMaxMessageCountError.Visible == false) {
                        this.pBUserContcatMaxMessageCountError.Visible = true;
                    }
                    fErrorToolTip.SetToolTip(pBUserContcatMaxMessageCountError, String.Format(getRessourceString("InvalideUserContcatMaxMessageCount"), Globals.FENRERIO.MaxContcatMessageCount));
                } else {
                    if (this.pBUserContcatMaxMessageCountError.Visible == true) {
                        this.pBUserContcatMaxMessageCountError.Visible = false;
                    }
                }
            } catch {
                if (this.pBUserContcatMaxMessageCountError.Visible == false) {
                    this.pBUserContcatMaxMessageCountError.Visible = true;
                }
                fErrorToolTip.SetToolTip(pBUserContcatMaxMessageCountError, String.Format(getRessourceString("InvalideUserContcatMaxMessageCount"), Globals.FENRERIO.MaxContcatMessageCount));
            }
        }

        /// <summary>
        /// Enables the password box together with protection and rechecks it, because an empty
        /// password is an error only while protection is on.
        /// </summary>
        private void cbUseSettingPass_CheckedChanged(object sender, EventArgs e) {
            tbSettingPass.Enabled = cbUseSettingPass.Checked;
            tbSettingPass_TextChanged(tbSettingPass, e);
        }

        private void tbSettingPass_TextChanged(object sender, EventArgs e) {
            // An empty password counts as an error only while protection is checked; with
            // protection off, any text passes.
            if (cbUseSettingPass.Checked && tbSettingPass.Text == "") {
                if (pBSettingPassError.Visible == false) {
                    pBSettingPassError.Visible = true;
                }
                fErrorToolTip.SetToolTip(pBSettingPassError, getRessourceString("SettingPassEmpty"));
            } else {
                if (pBSettingPassError.Visible == true) {
                    pBSettingPassError.Visible = false;
                }
            }
        }

        #endregion FieldChangeEvents

        #region other methods

        /// <summary>
        /// Load runs before Shown. Docking both panels to Fill lets whichever panel is visible
        /// occupy the whole area once the window is narrowed to a single panel's width.
        /// </summary>
        private void FormSMSSettings_Load(object sender, EventArgs e)
        {
            this.Width                  = 526;
            PaDefaultSettings.Dock      = System.Windows.Forms.DockStyle.Fill;
            PaAdvancedSettings.Dock     = System.Windows.Forms.DockStyle.Fill;

            // The version is read from the running assembly's name.
            laVersionInfo.Text          = "Version : " +  System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            loadStrings();
        }

        /// <summary>
        /// Replaces every designer caption and hint with resource strings. Texts that the panel
        /// switches change are set again from the same keys when the default panel returns.
        /// </summary>
        private void loadStrings() {
            this.Text                                   = getRessourceString("Caption");

            laInfoHeader.Text                           = getRessourceString("InfoHeader");
            laInfoDescription.Text                      = getRessourceString("InfoDescription");

            laSignUpHeader.Text                         = getRessourceString("SignUpHeader");
            laSignUpDescription.Text                    = getRessourceString("SignUpDescription");
            llaSignUpLink.Text                          = getRessourceString("SignUpLink");
           
            laAccountHeader.Text                        = getRessourceString("AccountHeader");
            laAccountUserID.Text                        = getRessourceString("AccountUserID");
            laAccountUserPass.Text                      = getRessourceString("AccountUserPass");
            laAccountSourceID.Text                      = getRessourceString("AccountSourceID");

            laUserDataHeader.Text                       = getRessourceString("UserDataHeader");
            laUserDataMSISDN.Text                       = getRessourceString("UserDataMSISDN");

            laFixedSenderInfo.Text                      = getRessourceString("FixedSenderInfo");
            laPrepaidInfo.Text                          = getRessourceString("PrepaidInfo");

            laSetupProtection.Text                      = getRessourceString("SetupProtection");
            cbUseSettingPass.Text                       = getRessourceString("UseSettingPass");
            laSettingPasswort.Text                      = getRessourceString("SettingPasswort");

            laUserRestrictions.Text                     = getRessourceString("UserRestrictions");
            cbEnabledComposerSourceEditor.Text          = getRessourceString("EnabledComposerSourceEditor");
            cbEnableMaxMessageCountEditor.Text          = getRessourceString("EnableMaxMessageCountEditor");
            laCustomUI.Text                             = getRessourceString("CustomUI");
            laVisbilityComposerSorceEditor.Text         = getRessourceString("VisbilityComposerSorceEditor");
            laUserContcatMaxMessageCount.Text           = getRessourceString("UserContcatMaxMessageCount");

            cbEnablePrepaidInfo.Text                    = getRessourceString("EnablePrepaidInfo");

            BuAdvancedSettings.Text                     = getRessourceString("BuAdvancedSettings");

            BuTestSetup.Text                            = getRessourceString("BuTestSetup");
            
            BuSaveSetup.Text                            = getRessourceString("BuSaveSetup");
            BuCancelSetup.Text                          = getRessourceString("BuCancelSetup");

            fToolTip.ToolTipTitle                       = getRessourceString("ToolTipHeader");

            fToolTip.SetToolTip(tbUserID,               getRessourceString("AccountUserIDHint"));
            fToolTip.SetToolTip(tbUserPass,             getRessourceString("AccountUserPassHint"));
            fToolTip.SetToolTip(tbSource,               getRessourceString("AccountSourceIDHint"));
            fToolTip.SetToolTip(tbMSISDN,               getRessourceString("UserDataMSISDNHint"));

            fToolTip.SetToolTip(BuAddPrepaidBalance,    getRessourceString("BuAddPrepaidBalanceHint"));

            fToolTip.SetToolTip(cbUseSettingPass,       getRessourceString("UseSettingPassHint"));
            fToolTip.SetToolTip(tbSettingPass,          getRessourceString("SettingPassHint"));

            fToolTip.SetToolTip(cbEnabledComposerSourceEditor,
                                                        getRessourceString("EnabledComposerSourceEditorHint"));
            fToolTip.SetToolTip(cbEnableMaxMessageCountEditor,
                                                        getRessourceString("EnableMaxMessageCountEditorHint"));
            // The hint shows the current MaxContcatMessageCount inserted into its format string.
            fToolTip.SetToolTip(tbUserContcatMaxMessageCount,
                                                        String.Format(getRessourceString("UserContcatMaxMessageCountHint"),
                                                                            Globals.FENRERIO.MaxContcatMessageCount));
        }

        /// <summary>
        /// Prefixes each key with "FormSMSSettings_", so "Caption" is looked up as
        /// "FormSMSSettings_Caption".
        /// </summary>
        private string getRessourceString(string aStrID) { return Globals.FENRERIO.getRessourceString("FormSMSSettings_" + aStrID); }

        #endregion other methods
    }
}
