/*
 * Drives the add-in's user interface without Office. The ribbon XML and the callbacks it names are
 * checked by reflection. The settings dialog and the composer are shown as real forms, whose
 * controls are found by name and clicked. RibbonControl stands in for the control Office passes to
 * ribbon callbacks and carries only the id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

using Outlook = Microsoft.Office.Interop.Outlook;

namespace FENRERIO.Tests
{
    public class UITests
    {
        private class RibbonControl : Microsoft.Office.Core.IRibbonControl
        {
            public string Id { get; set; }
        }

        [Fact]
        public void RibbonNamesBothButtonsAndTheirCallbacks()
        {
            using (TestHost host = new TestHost())
            {
                Microsoft.Office.Core.IRibbonExtensibility ribbon = host.AddIn.RequestRibbon();
                // Only button elements are read, matched by local name so that the ribbon's XML
                // namespace does not matter.
                XElement[] buttons = XDocument.Parse(ribbon.GetCustomUI("Microsoft.Outlook.Explorer")).Descendants().Where(e => e.Name.LocalName == "button").ToArray();

                Assert.Equal(new[] { "BuOpenSMSComposer", "BuOpenSMSSettings" }, buttons.Select(b => (string)b.Attribute("id")));
                foreach (XElement button in buttons)
                {
                    string id = (string)button.Attribute("id");
                    // Each getLabel callback, invoked with the button's id, must return the
                    // resource text RibbonManager_<id>_Label, and each onAction method must take
                    // an IRibbonControl.
                    Assert.Equal(host.AddIn.getRessourceString("RibbonManager_" + id + "_Label"),
                                 ribbon.GetType().GetMethod((string)button.Attribute("getLabel")).Invoke(ribbon, new object[] { new RibbonControl { Id = id } }));
                    Assert.NotNull(ribbon.GetType().GetMethod((string)button.Attribute("onAction"), new[] { typeof(Microsoft.Office.Core.IRibbonControl) }));
                }
                // A mail read window gets no custom ribbon, so null is expected.
                Assert.Null(ribbon.GetCustomUI("Microsoft.Outlook.Mail.Read"));
            }
        }

        [Fact]
        public void SettingsDialogShowsChecksAndSavesSettings()
        {
            using (TestHost host = new TestHost())
            {
                host.AddIn.UserID = "demo";
                host.AddIn.UserPass = "geheim";
                host.AddIn.SetupValidated = true;
                FormSMSSettings unchanged = new FormSMSSettings();
                unchanged.Show();
                Application.DoEvents();
                ((Button)unchanged.Controls.Find("BuSaveSetup", true)[0]).PerformClick();
                // Saving a dialog with nothing changed must keep the validated state, stored as 1
                // under IsValidated.
                Assert.Equal(1, Microsoft.Win32.Registry.GetValue(TestHost.Key, "IsValidated", 0));

                FormSMSSettings settings = new FormSMSSettings();
                settings.Show();
                Application.DoEvents();
                Control userID = settings.Controls.Find("tbUserID", true)[0];
                Assert.Equal("demo", userID.Text);

                // Clearing the user ID must show its error icon as the text changes, and typing a
                // new one must hide it again.
                userID.Text = "";
                Assert.True(settings.Controls.Find("pBUserIDError", true)[0].Visible);
                userID.Text = "neu";
                Assert.False(settings.Controls.Find("pBUserIDError", true)[0].Visible);
                ((Button)settings.Controls.Find("BuSaveSetup", true)[0]).PerformClick();

                // A successful save disposes the dialog and writes the new user ID, with the
                // password not stored as plain text.
                Assert.True(settings.IsDisposed);
                Assert.Equal("neu", Microsoft.Win32.Registry.GetValue(TestHost.Key, "UserID", ""));
                Assert.NotEqual("geheim", Microsoft.Win32.Registry.GetValue(TestHost.Key, "UserPass", ""));
            }
        }

        [Fact]
        public void ComposerSendsToAContactAndANumber()
        {
            using (TestHost host = new TestHost(TimeSpan.Zero))
            {
                host.AddIn.UserID = host.AddIn.UserPass = "demo";
                FormSMSComposer composer = new FormSMSComposer();
                composer.Show();
                composer.Controls["tbRecipients"].Text = "Max Mustermann; 0160 1234567";
                composer.Controls["tbMessage"].Text = "Hallo";
                ((Button)composer.Controls["BuSend"]).PerformClick();

                // The contact name must resolve to the normalised mobile number stored for it, and
                // the plain number is normalised too; each send leaves one storage item.
                Assert.Equal(new[] { "00491712345678", "00491601234567" }, host.Gateway.Messages.Select(m => m.Dest));
                Outlook.Table table = host.Folder(Outlook.OlDefaultFolders.olFolderOutbox).GetTable("", Outlook.OlTableContents.olHiddenItems);
                table.GetNextRow();
                table.GetNextRow();
                Assert.True(table.EndOfTable);
                Assert.True(composer.IsDisposed);

                // A name that is no contact, after an entry with a number in parentheses.
                string addresses = "", numbers = "";
                bool valid = true;
                // Validation may show a message box, so it runs under CloseMessageBoxes; the
                // unknown name must make it fail.
                TestHost.CloseMessageBoxes(() => valid = host.AddIn.validateAddresses("Erika Musterfrau(0171 2345678); Unbekannt", out addresses, out numbers));
                Assert.False(valid);
            }
        }
    }
}
