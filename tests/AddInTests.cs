/*
 * Checks the add-in's own logic on a freshly loaded TestHost without the gateway: the licence key
 * written at startup, settings round-tripped through the registry, the normalising and checking of
 * phone numbers and sender IDs, and GSM place and part counts. Expected errors are compared with
 * getRessourceString, so the tests do not depend on the wording of the messages.
 */
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Xunit;

namespace FENRERIO.Tests
{
    public class AddInTests
    {
        [Fact]
        public void StartupCreatesLicenceKeyAndInitializes()
        {
            using (TestHost host = new TestHost())
            {
                Assert.True(host.AddIn.Initialized);
                string key = (string)Registry.GetValue(TestHost.Key, "LicenceKey", "");
                // The key must be "MP", then eight dash-separated groups of four capitals or
                // digits, then "-O13".
                Assert.Matches("^MP(-[A-Z0-9]{4}){8}-O13$", key);
            }
        }

        [Fact]
        public void SavedSettingsLoadBackWithPasswordsEncrypted()
        {
            using (TestHost host = new TestHost())
            {
                FENRERIO addIn = host.AddIn;
                addIn.UserID = "demo";
                addIn.UserPass = "geheim";
                addIn.Source = "FENRERIO";
                addIn.EnableSettingPass = true;
                addIn.SettingPass = "admin";
                addIn.VisibilityComposerSourceEditor = 2;
                addIn.MaxContcatMessageCount = 4;
                addIn.UserMaxContcatMessageCount = 9;
                addIn.saveSettings(true);

                // Clearing the fields and changing the maximum to 7 means each value asserted
                // below must come back from the registry.
                addIn.UserID = addIn.UserPass = addIn.Source = addIn.SettingPass = "";
                addIn.MaxContcatMessageCount = 7;
                addIn.loadSettings();

                Assert.Equal("demo", addIn.UserID);
                Assert.Equal("geheim", addIn.UserPass);
                Assert.Equal("FENRERIO", addIn.Source);
                Assert.True(addIn.EnableSettingPass);
                Assert.Equal("admin", addIn.SettingPass);
                Assert.Equal(2, addIn.VisibilityComposerSourceEditor);
                Assert.Equal(4, addIn.MaxContcatMessageCount);
                // The user's limit was saved as 9 but must load as 4, the overall maximum saved
                // with it.
                Assert.Equal(4, addIn.UserMaxContcatMessageCount);
                // The stored password must be non-empty and must not contain the plain text.
                string stored = (string)Registry.GetValue(TestHost.Key, "UserPass", "");
                Assert.NotEqual("", stored);
                Assert.DoesNotContain("geheim", stored);
            }
        }

        [Fact]
        public void ParseMSISDNNormalisesAndChecksNumbers()
        {
            using (TestHost host = new TestHost())
            {
                string clean, error;
                // The plus becomes 00, and the (0), spaces, slash and dash are dropped; the
                // national 0171 form gets 0049 and yields the same number.
                Assert.True(host.AddIn.parseMSISDN("+49 (0)171 / 234-5678", out clean, out error));
                Assert.Equal("00491712345678", clean);
                Assert.True(host.AddIn.parseMSISDN("0171 2345678", out clean, out error));
                Assert.Equal("00491712345678", clean);
                Assert.True(host.AddIn.parseMSISDN("0043 664 1234567", out clean, out error));
                Assert.True(host.AddIn.parseMSISDN("0049 30 1234567", out clean, out error));

                // Failures and their errors: letters, a number starting 000, a mobile prefix with
                // too few digits, three digits, and a five-digit short code while short codes are
                // off.
                Assert.False(host.AddIn.parseMSISDN("0171 abc", out clean, out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_MSISDNInvalideSigns"), error);
                Assert.False(host.AddIn.parseMSISDN("0001711234567", out clean, out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_MSISDNInvalideNumber"), error);
                Assert.False(host.AddIn.parseMSISDN("0049 171 12", out clean, out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_MSISDNInvalideNumber"), error);
                Assert.False(host.AddIn.parseMSISDN("123", out clean, out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_MSISDNToShort"), error);
                Assert.False(host.AddIn.parseMSISDN("12345", out clean, out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_MSISDNShortCodeNotAllowed"), error);

                // Flags written straight to the registry take effect only after loadSettings; then
                // short codes pass and landlines fail in both international and national form.
                Registry.SetValue(TestHost.Key, "AllowShortCodeAsSourceID", 1);
                Registry.SetValue(TestHost.Key, "AllowLandlineAsSourceID", 0);
                host.AddIn.loadSettings();
                Assert.True(host.AddIn.parseMSISDN("12345", out clean, out error));
                Assert.False(host.AddIn.parseMSISDN("0049 30 1234567", out clean, out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_MSISDNLandlineNotAllowed"), error);
                Assert.False(host.AddIn.parseMSISDN("030 1234567", out clean, out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_MSISDNLandlineNotAllowed"), error);
            }
        }

        [Fact]
        public void CheckSourceIDLimitsNumbersAndNames()
        {
            using (TestHost host = new TestHost())
            {
                string error;
                Assert.True(host.AddIn.checkSourceID("", out error));
                // A plus with 19 digits passes and 21 digits are too long; 11 letters, digits,
                // underscores, dashes or spaces pass, 12 are too long, and the ü is refused.
                Assert.True(host.AddIn.checkSourceID("+" + new string('1', 19), out error));
                Assert.True(host.AddIn.checkSourceID("Firma_X-1 2", out error));
                Assert.False(host.AddIn.checkSourceID(new string('1', 21), out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_SourceIDNumericToLong"), error);
                Assert.False(host.AddIn.checkSourceID("FirmaXYZ1234", out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_SourceIDAlphaNumericToLong"), error);
                Assert.False(host.AddIn.checkSourceID("Büro", out error));
                Assert.Equal(host.AddIn.getRessourceString("Error_SourceIDInvalideSigns"), error);
            }
        }

        [Fact]
        public void SMSDataCountsGSMPlacesAndParts()
        {
            using (TestHost host = new TestHost())
            {
                SMSData data = host.AddIn.parseMessage(new string('a', 160));
                Assert.Equal(1, data.SMSPartCount);
                // In the GSM 7-bit alphabet the euro sign takes two places, an escape plus the
                // character, so 159 letters and € count 161 and need two parts.
                data = host.AddIn.parseMessage(new string('a', 159) + "€");
                Assert.Equal(161, data.CharCount);
                Assert.Equal(2, data.SMSPartCount);
                // Split messages carry 153 places per part, so 306 fit two parts and 307 need
                // three.
                Assert.Equal(2, host.AddIn.parseMessage(new string('a', 306)).SMSPartCount);
                Assert.Equal(3, host.AddIn.parseMessage(new string('a', 307)).SMSPartCount);

                data = host.AddIn.parseMessage("Grüße ✓ aus Köln ✓ ☺");
                // ü, ß and ö are GSM characters; the two check marks and the smiley count as three
                // invalid ones, listed once each in order of first appearance.
                Assert.Equal(3, data.InvalideCharCount);
                Assert.Equal("✓☺", data.InvalideChars);
                Assert.Equal(0, host.AddIn.parseMessage("@£$¥ÄÖÜäöüß{}[]~|^\\").InvalideCharCount);
            }
        }
    }
}
