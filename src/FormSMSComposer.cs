using System;

namespace FENRERIO
{
    /// <summary>
    /// Writes an SMS and sends it through Globals.FENRERIO.sendSMS to each number of the recipients
    /// box: numbers and contact names separated by ";".
    /// </summary>
    public partial class FormSMSComposer : System.Windows.Forms.Form
    {
        public FormSMSComposer() {
            InitializeComponent();
        }

        private void FormSMSComposer_Load(object sender, EventArgs e) {
            loadStrings();

            // A fixed sender of the account overrides the user's own and cannot be edited.
            if (Globals.FENRERIO.AccInfoFixedSenderEnabled) {
                tbSource.Text    = Globals.FENRERIO.AccInfoFixedSenderValue;
                tbSource.Enabled = false;
            } else {
                tbSource.Text    = Globals.FENRERIO.Source;
                tbSource.Enabled = Globals.FENRERIO.EnabledComposerSourceEditor;
            }

            // VisibilityComposerSourceEditor: 0 hidden, 1 shown (both may be toggled), 2 always
            // hidden, 3 always shown. Checked is set before the handler is called directly, since
            // assigning an unchanged value raises no event.
            int lVisibility                 = Globals.FENRERIO.VisibilityComposerSourceEditor;
            cbToggleSourceEdit.Checked      = (lVisibility == 1) || (lVisibility == 3);
            cbToggleSourceEdit.Enabled      = (lVisibility == 0) || (lVisibility == 1);
            cbToggleSourceEdit_CheckedChanged(cbToggleSourceEdit, null);

            tbMaxMessageCount.Text          = Convert.ToString(Globals.FENRERIO.UserMaxContcatMessageCount);
            tbMaxMessageCount.Enabled       = Globals.FENRERIO.EnableMaxMessageCountEditor;

            tbMessage_TextChanged(tbMessage, null);
        }

        private void loadStrings() {
            laSourceID.Text                 = getRessourceString("LaSourceIDCaption");
            BuSend.Text                     = getRessourceString("BuSendCaption");
            cbToggleSourceEdit.Text         = Globals.FENRERIO.getRessourceString("RibbonManager_BuToggleSourceEdit_Label");
            laMaxMessageCount.Text          = Globals.FENRERIO.getRessourceString("RibbonManager_EBMaxMessageCount_Label");
        }

        private void cbToggleSourceEdit_CheckedChanged(object sender, EventArgs e) {
            laSourceID.Visible              = cbToggleSourceEdit.Checked;
            tbSource.Visible                = cbToggleSourceEdit.Checked;
        }

        private void tbMaxMessageCount_TextChanged(object sender, EventArgs e) {
            // The setter clamps the value to 1 .. MaxContcatMessageCount.
            int lCount;
            if (Int32.TryParse(tbMaxMessageCount.Text, out lCount)) {
                Globals.FENRERIO.UserMaxContcatMessageCount = lCount;
            }
        }

        private void tbMessage_TextChanged(object sender, EventArgs e) {
            SMSData lSMSData                = Globals.FENRERIO.parseMessage(tbMessage.Text);
            laInfoSMSParts.Text             = String.Format(getRessourceString("InfoSMSParts"), lSMSData.CharCount, lSMSData.SMSPartCount);
        }

        private void BuSend_Click(object sender, EventArgs e) {
            string lAddresses = "", lMSISDNList = "";
            // validateAddresses reports its own errors; the form stays open.
            if (!Globals.FENRERIO.validateAddresses(tbRecipients.Text, out lAddresses, out lMSISDNList)) {
                return;
            }
            tbRecipients.Text = lAddresses;

            if (Globals.FENRERIO.parseMessage(tbMessage.Text).SMSPartCount > Globals.FENRERIO.UserMaxContcatMessageCount) {
                System.Windows.Forms.MessageBox.Show(String.Format(getRessourceString("MaxPartCountExceeded"), Globals.FENRERIO.UserMaxContcatMessageCount),
                                                     getRessourceString("ErrorBoxHdr"));
                return;
            }

            // sendSMS leaves a notice in the Inbox for each number it could not send to.
            bool lAllSent = true;
            foreach (string lMSISDN in lMSISDNList.Split('|')) {
                lAllSent &= Globals.FENRERIO.sendSMS(Globals.FENRERIO.UserID, Globals.FENRERIO.UserPass, tbSource.Text, lMSISDN, tbMessage.Text);
            }

            if (lAllSent) {
                this.Close();
            }
        }

        /// <summary>
        /// Prefixes every key with "FormSMSComposer_".
        /// </summary>
        private string getRessourceString(string aStrID) { return Globals.FENRERIO.getRessourceString("FormSMSComposer_" + aStrID); }
    }
}
