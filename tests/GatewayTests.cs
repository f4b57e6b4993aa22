/*
 * Runs the add-in against SMSGatewayStub.Gateway, which TestHost starts on a free local port, and
 * checks what reaches the gateway and what the add-in leaves in Outlook. The tests cover account
 * details, the hidden Outbox storage item kept for each sent SMS, the Inbox notice written when a
 * send is rejected, and how the delivery-report pull turns reports into notices. Storage items are
 * looked up by the subject "SMS " plus the gateway's message id. cbTimerDLRPull is called directly
 * instead of waiting for its timer.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

using Outlook = Microsoft.Office.Interop.Outlook;

namespace FENRERIO.Tests
{
    public class GatewayTests
    {
        [Fact]
        public void AccountTestReadsAbilitiesOrGatewayError()
        {
            using (TestHost host = new TestHost(TimeSpan.Zero))
            {
                string message;
                // The credentials "prepaid" give an account with a prepaid balance and a fixed
                // sender; the password "falsch" gives false, with the gateway's error text in
                // message.
                Assert.True(host.AddIn.refreshAccountInfo("prepaid", "prepaid", out message));
                Assert.True(host.AddIn.AccInfoPrepaidEnabled);
                Assert.Equal(12.5, host.AddIn.AccInfoPrepaidBalance);
                Assert.True(host.AddIn.AccInfoFixedSenderEnabled);
                Assert.Equal("FENRERIO", host.AddIn.AccInfoFixedSenderValue);

                Assert.False(host.AddIn.refreshAccountInfo("prepaid", "falsch", out message));
                Assert.Contains("Benutzerkennung oder Passwort falsch", message);

                // In the settings dialog: a refresh keeps the sender the user typed, and the user's
                // own sender under a fixed one.
                host.AddIn.UserID = host.AddIn.UserPass = "demo";
                host.AddIn.refreshAccountInfo("demo", "demo", out message);
                FormSMSSettings settings = new FormSMSSettings();
                settings.Show();
                // DoEvents processes the messages queued by Show before the controls are read.
                Application.DoEvents();
                Control source = settings.Controls.Find("tbSource", true)[0];
                source.Text = "Eigen";
                settings.cbTimerRefreshAccountInfo(null);
                Assert.Equal("Eigen", source.Text);
                host.AddIn.UserID = host.AddIn.UserPass = "prepaid";
                // With the prepaid account the refresh runs twice; the box must then show the
                // fixed sender while the add-in keeps "Eigen".
                settings.cbTimerRefreshAccountInfo(null);
                settings.cbTimerRefreshAccountInfo(null);
                Assert.Equal("FENRERIO", source.Text);
                Assert.Equal("Eigen", host.AddIn.Source);
                settings.Close();
            }
        }

        [Fact]
        public void SendSMSKeepsADeliveryReportStorage()
        {
            using (TestHost host = new TestHost(TimeSpan.Zero))
            {
                Assert.True(host.AddIn.sendSMS("demo", "demo", "FENRERIO", "0171 2345678", "Hallo"));

                SMSGatewayStub.Gateway.Message sent = host.Gateway.Messages.Single();
                Assert.Equal("00491712345678", sent.Dest);
                // Exactly one hidden row is expected, named "SMS " plus the gateway's id; its
                // properties keep the number as typed, both timestamps and a request count of
                // zero.
                Outlook.Table table = host.Folder(Outlook.OlDefaultFolders.olFolderOutbox).GetTable("", Outlook.OlTableContents.olHiddenItems);
                string subject = table.GetNextRow()["Subject"];
                Assert.True(table.EndOfTable);
                Assert.Equal("SMS " + sent.Id, subject);
                Outlook.UserProperties properties = host.Folder(Outlook.OlDefaultFolders.olFolderOutbox).GetStorage(subject, Outlook.OlStorageIdentifierType.olIdentifyBySubject).UserProperties;
                Assert.Equal(sent.Id, properties["SMSID"].Value.Trim());
                Assert.Equal("0171 2345678", properties["Receiver"].Value);
                Assert.IsType<DateTime>(properties["SendDate"].Value);
                Assert.IsType<DateTime>(properties["LastDLRRequest"].Value);
                Assert.Equal(0, properties["DLRRequestCount"].Value);
            }
        }

        [Fact]
        public void RejectedSMSLeavesANoticeInTheInbox()
        {
            using (TestHost host = new TestHost(TimeSpan.Zero))
            {
                // A wrong password makes the send fail; the add-in must write one Inbox notice
                // with gateway error code 10 in its body and keep no storage item.
                Assert.False(host.AddIn.sendSMS("demo", "falsch", "FENRERIO", "0171 2345678", "Hallo"));

                Outlook.MailItem notice = host.Folder(Outlook.OlDefaultFolders.olFolderInbox).Items.Cast<Outlook.MailItem>().Single();
                Assert.Equal(host.AddIn.getRessourceString("Error_SendSMSHdr"), notice.Subject);
                Assert.Contains("Fehler-Code  : 10 ", notice.Body);
                Assert.True(host.Folder(Outlook.OlDefaultFolders.olFolderOutbox).GetTable("", Outlook.OlTableContents.olHiddenItems).EndOfTable);
            }
        }

        [Fact]
        public void DeliveryReportsBecomeNotices()
        {
            // With a two-second gateway delay and the 2.1-second sleep after the first two sends,
            // the first two messages are older than the delay when the pull runs and the last two
            // are newer.
            using (TestHost host = new TestHost(TimeSpan.FromSeconds(2)))
            {
                host.AddIn.UserID = host.AddIn.UserPass = "demo";
                host.AddIn.sendSMS("demo", "demo", "", "0171 2345678", "zugestellt");
                host.AddIn.sendSMS("demo", "demo", "", "+49 170 9999999", "nicht erreichbar");
                Thread.Sleep(2100);
                host.AddIn.sendSMS("demo", "demo", "", "0160 9876543", "noch offen");
                host.AddIn.sendSMS("demo", "demo", "", "0160 9876543", "unbekannt und alt");

                Outlook.MAPIFolder outbox = host.Folder(Outlook.OlDefaultFolders.olFolderOutbox);
                Outlook.UserProperties properties = null;
                foreach (SMSGatewayStub.Gateway.Message sent in host.Gateway.Messages)
                {
                    properties = outbox.GetStorage("SMS " + sent.Id, Outlook.OlStorageIdentifierType.olIdentifyBySubject).UserProperties;
                    properties["LastDLRRequest"].Value = DateTime.Now.AddMinutes(-2);
                }
                // The gateway gives no answer for an unknown id; after two days the add-in stops asking.
                properties["SMSID"].Value = "unbekannt";
                properties["SendDate"].Value = DateTime.Now.AddDays(-3);
                // Expected result: the first message gives a success notice and the second a
                // failure notice, in that order. The third stays in the Outbox with one request
                // counted. The fourth is dropped without a notice.
                host.AddIn.cbTimerDLRPull(null);

                string[] subjects = host.Folder(Outlook.OlDefaultFolders.olFolderInbox).Items.Cast<Outlook.MailItem>().Select(n => n.Subject).ToArray();
                Assert.Equal(new[] { host.AddIn.getRessourceString("Message_SMSDeliverySuccessHdr"), host.AddIn.getRessourceString("Error_SMSDeliveryFailedHdr") }, subjects);
                Outlook.Table table = outbox.GetTable("", Outlook.OlTableContents.olHiddenItems);
                Assert.Equal("SMS " + host.Gateway.Messages[2].Id, table.GetNextRow()["Subject"]);
                Assert.True(table.EndOfTable);
                properties = outbox.GetStorage("SMS " + host.Gateway.Messages[2].Id, Outlook.OlStorageIdentifierType.olIdentifyBySubject).UserProperties;
                Assert.Equal(1, properties["DLRRequestCount"].Value);

                // An answer without a delivery state is asked again later.
                host.AddIn.UserPass = "falsch";
                // The wrong password set above is what strips the delivery state from the answer
                // here, so the count must rise to two.
                properties["LastDLRRequest"].Value = DateTime.Now.AddMinutes(-2);
                host.AddIn.cbTimerDLRPull(null);
                Assert.Equal(2, properties["DLRRequestCount"].Value);

                // A gateway that cannot be reached loses no report.
                host.Gateway.Stop();
                // Backdating by ten minutes makes the item due again while the gateway is stopped;
                // the item must stay and no third notice may appear.
                properties["LastDLRRequest"].Value = DateTime.Now.AddMinutes(-10);
                host.AddIn.cbTimerDLRPull(null);
                Assert.False(outbox.GetTable("", Outlook.OlTableContents.olHiddenItems).EndOfTable);
                Assert.Equal(2, host.Folder(Outlook.OlDefaultFolders.olFolderInbox).Items.Cast<Outlook.MailItem>().Count());
            }
        }
    }
}
