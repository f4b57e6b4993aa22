using System;
using System.Reflection;
using System.Linq;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Globalization;

using Office = Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.CSharp.RuntimeBinder;

using System.Diagnostics;

namespace FENRERIO
{
    [StartupObject(0)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class FENRERIO : Microsoft.Office.Tools.Outlook.OutlookAddInBase
    {
        #region Fields

        private const string apiSMSOK = "SMS OK:";
        private const string apiSMSERROR = "SMS ERROR:";

        private bool fInitialized;
        private string fLicenceKeyStr;
        private System.Threading.Timer TimerStartupInit;
        private System.Threading.Timer TimerDLRPull;
        private SynchronizationContext fMainThreadContext;
        private RibbonCustomManager Ribbon;
        private TripleDESCryptoServiceProvider TripleDes;

        private string Setting_UserID;
        private string Setting_UserPass;
        private string Setting_Source;
        private string Setting_MSISDN;
        private string Setting_AllowedMSISDNSchema;
        private bool Setting_EnableSettingPass;
        private string Setting_SettingPass;
        private bool Setting_EnabledComposerSourceEditor;
        private bool Setting_EnableMaxMessageCountEditor;
        private int Setting_VisibilityComposerSourceEditor;
        private int Setting_UserContcatMaxMessageCount;
        private bool Setting_EnablePrepaidInfo;
        private bool Setting_Validated;
        private bool Setting_AccInfoSenderEnabled;
        private bool Setting_AccInfoReceiverEnabled;
        private bool Setting_AccInfoPrepaidEnabled;
        private double Setting_AccInfoPrepaidBalance;
        private bool Setting_AccInfoFixedSenderEnabled;
        private string Setting_AccInfoFixedSenderValue;
        private string Setting_DefaultCountryPrefix;
        private bool Setting_AllowShortCodeAsSourceID;
        private bool Setting_AllowLandlineAsSourceID;
        private int Setting_MaxContcatMessageCount;
        private int Setting_ReceiverPullIntervall;
        private int Setting_ReceiverPullStartupDelay;
        private int Setting_ReceiverPullSendDelay;
        private int Setting_DLRPullIntervall;
        private int Setting_DLRPullStartupDelay;
        private int Setting_DLRPullSendDelay;
        private string Setting_GatewayURL;

        #endregion

        private void FENRERIO_Startup(object sender, EventArgs e)
        {
            fInitialized = false;
            fMainThreadContext = new WindowsFormsSynchronizationContext();
            TimerStartupInit = new System.Threading.Timer(cbTimerStartupInit);
            TimerStartupInit.Change(0, Timeout.Infinite);

        }

        private void FENRERIO_Shutdown(object sender, EventArgs e)
        {
            TimerDLRPull?.Change(Timeout.Infinite, Timeout.Infinite);
            TimerDLRPull?.Dispose();
        }

        protected override Office.IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            Ribbon = new RibbonCustomManager();
            return Ribbon;
        }

        #region DLR Puller

        public void cbTimerStartupInit(Object obj)
        {
            fLicenceKeyStr = getLicenceKey();

            string secondKey = System.Text.RegularExpressions.Regex.Replace(fLicenceKeyStr, @"[^0-9A-Z\._]", string.Empty);

            secondKey = xorIt("REPLACE_WITH_ENCRYPTION_PASSPHRASE", secondKey);

            try
            {
                TripleDes = new TripleDESCryptoServiceProvider();
                // set the truncated hash of the passphrase as the key
                TripleDes.Key = TruncateHash(secondKey, TripleDes.KeySize / 8);
                // initialize the initialization vector
                TripleDes.IV = TruncateHash("", (TripleDes.BlockSize / 8));
            }
            catch (Exception ex)
            {
            }

            loadSettings();

            // the Outlook object model may only be used on the host's main thread
            TimerDLRPull = new System.Threading.Timer(state => fMainThreadContext.Post(cbTimerDLRPull, state));
            TimerDLRPull.Change(Setting_DLRPullStartupDelay, Setting_DLRPullIntervall);

            fInitialized = true;
        }

        public void cbTimerDLRPull(Object obj)
        {
            try
            {
                Outlook.MAPIFolder outbox = Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderOutbox);
                Outlook.Table table = outbox.GetTable("", Outlook.OlTableContents.olHiddenItems);
                DateTime CurDate = DateTime.Now;
                while (!table.EndOfTable)
                {
                    Outlook.Row row = table.GetNextRow();

                    if (row["Subject"].StartsWith("SMS", StringComparison.Ordinal))
                    {
                        Outlook.StorageItem oSMSStorage = outbox.GetStorage(row["Subject"], Outlook.OlStorageIdentifierType.olIdentifyBySubject);
                        try
                        {
                            var timeSpanMultiplier = 0;

                            if (oSMSStorage.UserProperties["DLRRequestCount"].Value <= 1)
                            {
                                timeSpanMultiplier = 1; // erster intervall ist 1 minute
                            }
                            else if (oSMSStorage.UserProperties["DLRRequestCount"].Value < 3)
                            {
                                timeSpanMultiplier = 5; // zweiter intervall ist 5 minuten
                            }
                            else
                            {
                                timeSpanMultiplier = oSMSStorage.UserProperties["DLRRequestCount"].Value * 15; // danach immer 15 minuten dazu
                            }

                            if (oSMSStorage.UserProperties["LastDLRRequest"].Value.AddMinutes(timeSpanMultiplier) < CurDate)
                            {
                                string apiData = "userid=" + Uri.EscapeDataString(Setting_UserID) + "&password=" + Uri.EscapeDataString(Setting_UserPass) + "&smsid=" + Uri.EscapeDataString(oSMSStorage.UserProperties["SMSID"].Value.Trim()) + "&mpt=Outlook2013&mpl=" + Uri.EscapeDataString(fLicenceKeyStr) + "&mpv=" + Uri.EscapeDataString(Assembly.GetExecutingAssembly().GetName().Version.ToString());

                                var webRequestData = new WebClient();
                                string apiResult = webRequestData.DownloadString(Setting_GatewayURL + "smsstatus.php?" + apiData);
                                if (apiResult == string.Empty)
                                {
                                    if (CurDate > oSMSStorage.UserProperties["SendDate"].Value.AddDays(2))
                                    {
                                        oSMSStorage.Delete();
                                    }
                                    else
                                    {
                                        oSMSStorage.UserProperties["LastDLRRequest"].Value = CurDate;
                                        oSMSStorage.UserProperties["DLRRequestCount"].Value = oSMSStorage.UserProperties["DLRRequestCount"].Value + 1;
                                        oSMSStorage.Save();
                                    }
                                }
                                else
                                {
                                    string[] rows = apiResult.Split('\x0A');
                                    string dnec = "";
                                    string dnrc = "";
                                    string error = "";

                                    string key = "";
                                    string value = "";

                                    foreach (string apiRow in rows)
                                    {
                                        key = "";
                                        value = "";

                                        if (apiRow.IndexOf(':') != -1)
                                        {
                                            key = apiRow.Substring(0, apiRow.IndexOf(':'));
                                            value = apiRow.Substring(apiRow.IndexOf(':') + 1);
                                        }

                                        if(key == "smsid")
                                        {
                                            value.Trim();
                                        }
                                        if(key == "scts")
                                        {
                                            value.Trim();
                                        }
                                        if(key == "dnec")
                                        {
                                            dnec = value.Trim(); 
                                        }
                                        if(key == "dnrc")
                                        {
                                            dnrc = value.Trim(); 
                                        }
                                        if(key == "error")
                                        {
                                            error = value.Trim(); 
                                        }
                                    }



                                    switch (dnec)
                                    {
                                        case "0":
                                            createErrorMsg(getRessourceString("Message_SMSDeliverySuccessHdr"), string.Format(getRessourceString("Message_SMSDeliverySuccessMsg"), oSMSStorage.UserProperties["Receiver"].Value, oSMSStorage.UserProperties["SendDate"].Value));
                                            oSMSStorage.Delete();
                                            break;

                                        case "2":
                                            createErrorMsg(getRessourceString("Error_SMSDeliveryFailedHdr"), string.Format(getRessourceString("Error_SMSDeliveryFailedMsg"), dnrc, error));
                                            oSMSStorage.Delete();
                                            break;

                                        default:
                                            // no delivery state in the answer: given up after two days, like an unanswered request
                                            if (CurDate > oSMSStorage.UserProperties["SendDate"].Value.AddDays(2))
                                            {
                                                oSMSStorage.Delete();
                                                break;
                                            }
                                            goto case "1";

                                        case "1":
                                            oSMSStorage.UserProperties["LastDLRRequest"].Value = CurDate;
                                            oSMSStorage.UserProperties["DLRRequestCount"].Value = oSMSStorage.UserProperties["DLRRequestCount"].Value + 1;
                                            oSMSStorage.Save();
                                            break;
                                    }
                                }
                            }
                        }
                        catch (WebException)
                        {
                            // gateway not reached: the storage stays and is asked again on a later tick
                        }
                        catch (Exception ex)
                        {
                            oSMSStorage.Delete();
                            createErrorMsg("Internal Error", "Processing DLR-Request failed! Storage removed.:" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace);
                        }
                    }

                }
            }
            catch (Exception e)
            {
                createErrorMsg("InternalError", e.Message);
            }
        }

        #endregion

        #region helperfunctions
        
        static string xorIt(string key, string input)
        {
            StringBuilder sb = new StringBuilder();
            int i;
            for (i = 0; i < input.Length; i++)
            {
                sb.Append((char)(input[i] ^ key[(i % key.Length)]));
            }
            string output = sb.ToString();

            return output;
        }

        static int getRandomIndex(RandomNumberGenerator rng, int max)
        {
            byte[] buffer = new byte[4];
            rng.GetBytes(buffer);
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)max);
        }

        public string getLicenceKey()
        {
            string LicenceKeyStr = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "LicenceKey", "");
            if ((LicenceKeyStr == null) || (LicenceKeyStr == string.Empty))
            {
                var random = new RNGCryptoServiceProvider();
                LicenceKeyStr = "MP";
                for (int i = 1; i <= 8; i++)
                {
                    string chars2 = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
                    LicenceKeyStr = LicenceKeyStr + "-" + new string(Enumerable.Repeat(chars2, 4).Select(s => s[getRandomIndex(random, s.Length)]).ToArray());
                }
                LicenceKeyStr = LicenceKeyStr + "-O13";

                Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "LicenceKey", LicenceKeyStr);

            }


            return LicenceKeyStr;
        }

        public void loadSettings()
        {
            // Load Settings from registry

            // Setting_UserID
            Setting_UserID = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "UserID", "");

            // SetupValidated
            Setting_Validated = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "IsValidated", 0));

            // Setting_UserPass
            Setting_UserPass = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "UserPass", "");

            if (TripleDes != null)
            {
                try
                {
                    Setting_UserPass = DecryptData((string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "UserPass", ""));
                }
                catch
                {
                    Setting_UserPass = "";
                    Setting_Validated = false;
                }
            }

            // Source_ID
            Setting_Source = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "SourceID", "");
            Setting_MSISDN = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "MSISDN", "");
            Setting_AllowedMSISDNSchema = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "AllowedMSISDNSchema", "DE|FN");

            // Setting_EnableSettingPass
            Setting_EnableSettingPass = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "EnableSettingPass", 0));

            // Setting_SettingPass
            if (TripleDes != null)
            {
                try
                {
                    Setting_SettingPass = DecryptData((string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "SettingPass", ""));
                }
                catch
                {
                    Setting_SettingPass = "";
                    Setting_EnableSettingPass = false;
                }
            }

            // Setting_EnablesSenderEditor
            Setting_EnabledComposerSourceEditor = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "EnabledComposerSourceEditor", 1));
            Setting_EnableMaxMessageCountEditor = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "EnableMaxMessageCountEditor", 1));
            Setting_VisibilityComposerSourceEditor = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "VisibilityComposerSourceEditor", 0));
            Setting_UserContcatMaxMessageCount = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "UserContcatMaxMessageCount", 7));
            Setting_EnablePrepaidInfo = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "EnablePrepaidInfo", 1));

            Setting_AccInfoSenderEnabled = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "SenderEnabled", 1));
            Setting_AccInfoReceiverEnabled = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "ReveicerEnabled", 1));
            Setting_AccInfoPrepaidEnabled = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "PrepaidEnabled", 0));
            Setting_AccInfoPrepaidBalance = Convert.ToDouble(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "PrepaidBalance", 0.0), CultureInfo.InvariantCulture);
            Setting_AccInfoFixedSenderEnabled = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "FixedSenderEnabled", 0));
            Setting_AccInfoFixedSenderValue = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "FixedSenderValue", "");

            Setting_DefaultCountryPrefix = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "DefaultCountryPrefix", "+49");
            Setting_AllowShortCodeAsSourceID = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "AllowShortCodeAsSourceID", 0));
            Setting_AllowLandlineAsSourceID = Convert.ToBoolean(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "AllowLandlineAsSourceID", 1));

            Setting_MaxContcatMessageCount = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "MaxConcatMessageCount", 7));

            Setting_ReceiverPullIntervall = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "ReceiverPullIntervall", 300000));
            Setting_ReceiverPullStartupDelay = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "ReceiverPullStartupDelay", 30000));
            Setting_ReceiverPullSendDelay = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "ReceiverPullSendDelay", 30000));
            Setting_DLRPullIntervall = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "DLRPullIntervall", 300000));
            Setting_DLRPullStartupDelay = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "DLRPullStartupDelay", 30000));
            Setting_DLRPullSendDelay = Convert.ToInt32(Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "DLRPullSendDelay", 30000));
            Setting_GatewayURL = (string)Registry.GetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "GatewayURL", "https://gw1.sms-gateway.example/");
        }

        public void saveSettings(Boolean saveExt = false)
        {
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "UserID", Setting_UserID);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "SourceID", Setting_Source);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "MSISDN", Setting_MSISDN);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "AllowedMSISDNSchema", Setting_AllowedMSISDNSchema);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "IsValidated", Setting_Validated, RegistryValueKind.DWord);

            // Setting_UserPass (encrypt before storing to registry
            if (TripleDes != null)
            {
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "UserPass", EncryptData(Setting_UserPass));
            }

            // Setting_EnableSettingPass
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "EnableSettingPass", Setting_EnableSettingPass, RegistryValueKind.DWord);

            // Setting_SettingPass (encrypt before storing to registry
            if (TripleDes != null)
            {
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "SettingPass", EncryptData(Setting_SettingPass));
            }

            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "EnabledComposerSourceEditor", Setting_EnabledComposerSourceEditor, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "EnableMaxMessageCountEditor", Setting_EnableMaxMessageCountEditor, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "VisibilityComposerSourceEditor", Setting_VisibilityComposerSourceEditor, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "UserContcatMaxMessageCount", UserMaxContcatMessageCount, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "EnablePrepaidInfo", Setting_EnablePrepaidInfo, RegistryValueKind.DWord);

            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "IsValidated", Setting_Validated, RegistryValueKind.DWord);

            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "SenderEnabled", Setting_AccInfoSenderEnabled, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "ReveicerEnabled", Setting_AccInfoReceiverEnabled, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "PrepaidEnabled", Setting_AccInfoPrepaidEnabled, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "PrepaidBalance", Setting_AccInfoPrepaidBalance.ToString(CultureInfo.InvariantCulture));
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "FixedSenderEnabled", Setting_AccInfoFixedSenderEnabled, RegistryValueKind.DWord);
            Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "FixedSenderValue", Setting_AccInfoFixedSenderValue);

            if (saveExt)
            {
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "DefaultCountryPrefix", Setting_DefaultCountryPrefix);
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "AllowShortCodeAsSourceID", Setting_AllowShortCodeAsSourceID, RegistryValueKind.DWord);
                Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "AllowLandlineAsSourceID", Setting_AllowLandlineAsSourceID, RegistryValueKind.DWord);

                Registry.SetValue("HKEY_CURRENT_USER\\Software\\" + "NorreRen\\Office\\Outlook\\FENRERIO", "MaxConcatMessageCount", Setting_MaxContcatMessageCount, RegistryValueKind.DWord);
            }
        }

        public bool sendSMS(string aUserID, string aUserPass, string aSourceID, string aMSISDN, string aMessageStr)
        {
            try
            {
                string APISMSID = callApi_SendSMS(aUserID, aUserPass, aSourceID, aMSISDN, aMessageStr);

                try
                {
                    Outlook.MAPIFolder outbox = Application.ActiveExplorer().Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderOutbox);
                    Outlook.StorageItem oSMSStorage = outbox.GetStorage("SMS" + APISMSID, Outlook.OlStorageIdentifierType.olIdentifyBySubject);
                    oSMSStorage.UserProperties.Add("SMSID", Outlook.OlUserPropertyType.olText);
                    oSMSStorage.UserProperties["SMSID"].Value = APISMSID;
                    oSMSStorage.UserProperties.Add("Receiver", Outlook.OlUserPropertyType.olText);
                    oSMSStorage.UserProperties["Receiver"].Value = aMSISDN;
                    oSMSStorage.UserProperties.Add("SendDate", Outlook.OlUserPropertyType.olDateTime);
                    oSMSStorage.UserProperties["SendDate"].Value = DateTime.Now;
                    oSMSStorage.UserProperties.Add("LastDLRRequest", Outlook.OlUserPropertyType.olDateTime);
                    oSMSStorage.UserProperties["LastDLRRequest"].Value = DateTime.Now;
                    oSMSStorage.UserProperties.Add("DLRRequestCount", Outlook.OlUserPropertyType.olInteger);
                    oSMSStorage.UserProperties["DLRRequestCount"].Value = 0;

                    oSMSStorage.Save();
                }
                catch(Exception e)
                {
                    createErrorMsg("Internal Error", "Can not create DLR-Request-Storage:" + Environment.NewLine + e.Message + Environment.NewLine + e.StackTrace);
                }

                TimerDLRPull.Change(Setting_DLRPullSendDelay, Setting_DLRPullIntervall);

                return true;
            }
            catch (APISMSRejectedException e)
            {
                createErrorMsg(getRessourceString("Error_SendSMSHdr"), "Es ist ein Fehler beim Weiterleiten der SMS an der Serviceprovider ausgetreten." + Environment.NewLine + Environment.NewLine + "Versand fehlgeschlagen mit Fehler-Code  : " + e.Message + Environment.NewLine + "\"" + e.Description + "\"" + Environment.NewLine + Environment.NewLine + "Sollte dieser Fehler bestehen bleiben, wenden Sie sich bitte an ihren Administrator oder an den Support (support@sms-gateway.example)");
                return false;
            }
            catch (APIUnknownResponseException e)
            {
                createErrorMsg(getRessourceString("Error_SendSMSHdr"), "Es ist ein Fehler beim Weiterleiten der SMS an der Serviceprovider ausgetreten." + Environment.NewLine + Environment.NewLine + "Unbekannter Rückgabewert der Versandschnittstelle : " + Environment.NewLine + "\"" + e.Message + "\"" + Environment.NewLine + Environment.NewLine + "Bitte versuchen Sie es zu einem späteren Zeitpunkt noch einmal. Sollte dieser Fehler bestehen bleiben, wenden Sie sich bitte an ihren Administrator oder an den Support (support@sms-gateway.example)");
                return false;
            }
            catch (MSISDNInvalideMSISDNException e)
            {
                createErrorMsg(getRessourceString("Error_SendSMSHdr"), "Es ist ein Fehler beim Weiterleiten der SMS an der Serviceprovider ausgetreten." + Environment.NewLine + Environment.NewLine + "Versand fehlgeschlagen mit Fehler-Code  : " + e.Message + Environment.NewLine + "Bitte prüfen Sie die Zielrufnummer.");
                return false;
            }
            catch (MSISDNInvalideSourceException e)
            {
                createErrorMsg(getRessourceString("Error_SendSMSHdr"), "Es ist ein Fehler beim Weiterleiten der SMS an der Serviceprovider ausgetreten." + Environment.NewLine + Environment.NewLine + "Versand fehlgeschlagen mit Fehler-Code  : " + e.Message + Environment.NewLine + "Bitte prüfen Sie die Absenerkennung.");
                return false;
            }
            catch (MSISDNInvalideMessageException e)
            {
                createErrorMsg(getRessourceString("Error_SendSMSHdr"), "Es ist ein Fehler beim Weiterleiten der SMS an der Serviceprovider ausgetreten." + Environment.NewLine + Environment.NewLine + "Versand fehlgeschlagen mit Fehler-Code  : " + e.Message + Environment.NewLine + "Bitte prüfen Sie den Nachrichtentext.");
                return false;
            }
            catch (ArgumentNullException e)
            {
                createErrorMsg(getRessourceString("Error_SendSMSHdr"), e.Message);
                return false;
            }
            catch (WebException e)
            {
                createErrorMsg(getRessourceString("Error_SendSMSHdr"), e.Message);
                return false;
            }
            catch (NotSupportedException e)
            {
                createErrorMsg(getRessourceString("Error_SendSMSHdr"), e.Message);
                return false;
            }
            catch (Exception ex)
            {
                createErrorMsg(getRessourceString("Error_SendSMSHdr"), ex.Message);
                return false;
            }
        }
        public bool refreshAccountInfo(string aUserID, string aUserPass, out string ErrorMsg)
        {

            ErrorMsg = "";

            try
            {
                string apiData = "userid=" + Uri.EscapeDataString(aUserID) + "&password=" + Uri.EscapeDataString(aUserPass) + "&mpinternal=2&mpt=Outlook2013&mpl=" + Uri.EscapeDataString(fLicenceKeyStr) + "&mpv=" + Uri.EscapeDataString(Assembly.GetExecutingAssembly().GetName().Version.ToString());

                var webRequestData = new WebClient();
                string apiResult = webRequestData.DownloadString(Setting_GatewayURL + "smssender.php?" + apiData);
                var APIJsonResponse = System.Web.Helpers.Json.Decode(System.Uri.UnescapeDataString(apiResult));

                // API Response: Array+Status
                if (APIJsonResponse.result == "success")
                {
                    // Sender Data
                    if (APIJsonResponse.smsreceive != null)
                    {
                        Setting_AccInfoSenderEnabled = Convert.ToBoolean(APIJsonResponse.smsreceive);
                    }
                    else
                    {
                        Setting_AccInfoSenderEnabled = false;
                    }

                    // Receiver Data
                    if (APIJsonResponse.smsreceive != null)
                    {
                        Setting_AccInfoReceiverEnabled = Convert.ToBoolean(APIJsonResponse.smsreceive);
                    }
                    else
                    {
                        Setting_AccInfoReceiverEnabled = false;
                    }

                    // Prepaid Data
                    if (APIJsonResponse.prepaid != null)
                    {
                        Setting_AccInfoPrepaidEnabled = Convert.ToBoolean(APIJsonResponse.prepaid);
                    }
                    else
                    {
                        Setting_AccInfoPrepaidEnabled = false;
                    }

                    // Prepaid Balance
                    if (APIJsonResponse.balance != null)
                    {
                        Setting_AccInfoPrepaidBalance = Convert.ToDouble(APIJsonResponse.balance, new CultureInfo("en-US", false).NumberFormat);

                    }
                    else
                    {
                        Setting_AccInfoPrepaidBalance = 0;
                    }

                    // Fixed Sender Data
                    if (APIJsonResponse.fix_sender != null)
                    {
                        Setting_AccInfoFixedSenderEnabled = Convert.ToBoolean(APIJsonResponse.fix_sender);
                    }
                    else
                    {
                        Setting_AccInfoFixedSenderEnabled = false;
                    }


                    if (APIJsonResponse.sender != null)
                    {
                        Setting_AccInfoFixedSenderValue = APIJsonResponse.sender;
                    }
                    else
                    {
                        Setting_AccInfoFixedSenderValue = "";
                    }

                    return true;
                }
                else
                {
                    if (APIJsonResponse.result == "error")
                    {
                        ErrorMsg = getRessourceString("Error_TestCallFailed") + System.Environment.NewLine + APIJsonResponse.errortext;
                        return false;
                    }
                    else
                    {
                        ErrorMsg = getRessourceString("Error_UnknownAPIResponse") + System.Environment.NewLine + apiResult;
                        return false;
                    }
                }
            }
            catch (WebException e)
            {
                ErrorMsg = getRessourceString("Error_WebException") + System.Environment.NewLine + e.Message;
                return false;
            }
            catch (Exception ex)
            {
                ErrorMsg = getRessourceString("Error_UnknownError") + System.Environment.NewLine + ex.Message;
                return false;
            }
        }

        public string callApi_SendSMS(string aUserID, string aUserPass, string aSourceID, string aMSISDN, string aMessageStr)
        {
            string MSISDN = "";
            string outErrorMsg = "";

            if (!parseMSISDN(aMSISDN, out MSISDN, out outErrorMsg))
            {
                throw new MSISDNInvalideMSISDNException(outErrorMsg);
            }

            if (!checkSourceID(aSourceID, out outErrorMsg))
            {
                throw new MSISDNInvalideSourceException(outErrorMsg);
            }

            aMessageStr = aMessageStr.Trim();
            if (aMessageStr == string.Empty)
            {
                throw new MSISDNInvalideMessageException(getRessourceString("FormSMSComposer_ErrorEmptyMessage"));
            }

            SMSData aSMSData = new SMSData(aMessageStr);

            if (aSMSData.InvalideCharCount > 0)
            {
                throw new MSISDNInvalideMessageException(String.Format(getRessourceString("FormSMSComposer_InvalideCharsFound"), aSMSData.InvalideChars));
            }

            if (aSMSData.SMSPartCount > Setting_MaxContcatMessageCount)
            {
                throw new MSISDNInvalideMessageException(String.Format(getRessourceString("FormSMSComposer_MaxPartCountExceeded"), Setting_MaxContcatMessageCount));
            }

            string apiData = "userid=" + Uri.EscapeDataString(aUserID) + "&password=" + Uri.EscapeDataString(aUserPass) + "&source=" + Uri.EscapeDataString(aSourceID) + "&dest=" + Uri.EscapeDataString(MSISDN) + "&userdata=" + Uri.EscapeDataString(aMessageStr) + "&dnrequest=1&enableconcat=1&mpt=Outlook2013&mpl=" + Uri.EscapeDataString(fLicenceKeyStr) + "&mpv=" + Uri.EscapeDataString(Assembly.GetExecutingAssembly().GetName().Version.ToString());

            var webRequestData = new WebClient();
            string apiResult = webRequestData.DownloadString(Setting_GatewayURL + "smssender.php?" + apiData);

            if (apiResult.IndexOf(apiSMSOK) == 0)
            {
                return apiResult.Substring(apiSMSOK.Length);
            }
            else if (apiResult.IndexOf(apiSMSERROR) == 0)
            {
                string APIError = apiResult.Substring(11, apiResult.IndexOf("(") - 11);

                throw new APISMSRejectedException(APIError, apiResult);
            }
            else
            {
                throw new APIUnknownResponseException(apiResult);
            }


        }

        public void createErrorMsg(String aSubject, string aMessage)
        {
            try
            {
                Outlook.MAPIFolder inbox = Application.ActiveExplorer().Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
                Outlook.MailItem oNotice = inbox.Items.Add(Outlook.OlItemType.olMailItem) as Outlook.MailItem;

                Outlook.AddressEntry currentUser = Application.Session.CurrentUser.AddressEntry;

                oNotice.Recipients.Add(currentUser.Address);

                oNotice.Recipients.ResolveAll();

                oNotice.Subject = aSubject;
                oNotice.Body = aMessage;
                oNotice.Sender = currentUser;
                oNotice.SaveSentMessageFolder = inbox;

                oNotice.MessageClass = "IPM.Report";

                oNotice.Save();
                oNotice.Move(inbox);
            }
            catch (Exception e)
            {
                handleException(e, "Fehler - Outlook Mobile Service", "Fehlernachricht konnte nicht erstellt werden.");
            }
        }

        public void handleException(Exception e, String aHdr, string aMessage)
        {
            MessageBox.Show(aMessage + Environment.NewLine + Environment.NewLine + "Meldung : " + e.Message + Environment.NewLine + "Typ : " + e.GetType() + Environment.NewLine + "Aufruf : " + e.StackTrace, aHdr, MessageBoxButtons.OK);
        }

        private byte[] TruncateHash(string key, int length)
        {
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();

            // Hash the key.
            byte[] keyBytes =
                System.Text.Encoding.Unicode.GetBytes(key);
            byte[] hash = sha1.ComputeHash(keyBytes);

            // Truncate or pad the hash.
            byte[] truncateHash = new byte[length];
            if (hash != null)
            {
                System.Array.Copy(hash, truncateHash,
                    System.Math.Min(hash.Length, truncateHash.Length));
            }

            return truncateHash;
        }

        private string DecryptData(string encryptedtext)
        {
            // convert from Base64 to binary
            byte[] encryptedBytes = Convert.FromBase64String(encryptedtext);

            // create a memory stream
            MemoryStream decryptStream = new MemoryStream();

            // create the decryptor
            CryptoStream decryptor =
                new CryptoStream(decryptStream,
                    TripleDes.CreateDecryptor(), CryptoStreamMode.Write);

            // decrypt the encrypted text by writing the encrypted text to the stream
            decryptor.Write(encryptedBytes, 0, encryptedBytes.Length);
            decryptor.FlushFinalBlock();

            // convert the decrypted stream from unicode binary to a string and return it
            return Encoding.Unicode.GetString(decryptStream.ToArray());
        }

        private string EncryptData(string plaintext)
        {
            // convert from unicode to binary
            byte[] plaintextbytes =
                Encoding.Unicode.GetBytes(plaintext);

            // create a memory stream
            MemoryStream encryptStream = new MemoryStream();

            // create the encryptor
            CryptoStream encryptor =
                new CryptoStream(encryptStream,
                    TripleDes.CreateEncryptor(), CryptoStreamMode.Write);

            // encrypt the plain text by writing it to the stream
            encryptor.Write(plaintextbytes, 0, plaintextbytes.Length);
            encryptor.FlushFinalBlock();

            // convert from binary to Base64 and return it
            return Convert.ToBase64String(encryptStream.ToArray());
        }

        public bool checkSourceID(String aSourceID, out string outErrorMsg)
        {
            bool returnValue = true;
            outErrorMsg = "";

            if (aSourceID != string.Empty)
            {
                if (Regex.IsMatch(aSourceID, @"^[0-9]+$") || Regex.IsMatch(aSourceID, @"^\+[0-9]+$"))
                {
                    if (aSourceID.Length > 20)
                    {
                        returnValue = false;
                        outErrorMsg = getRessourceString("Error_SourceIDNumericToLong");
                    }
                }
                else if (Regex.IsMatch(aSourceID, @"^[A-Za-z0-9\-_\s]+$"))
                {
                    if (aSourceID.Length > 11)
                    {
                        returnValue = false;
                        outErrorMsg = getRessourceString("Error_SourceIDAlphaNumericToLong");
                    }
                }
                else
                {
                    returnValue = false;
                    outErrorMsg = getRessourceString("Error_SourceIDInvalideSigns");
                }
            }

            return returnValue;
        }

        public SMSData parseMessage(string aMessage)
        {
            return new SMSData(aMessage);
        }

        public bool parseMSISDN(string aMSISDN, out string CleanMSISDN, out string ParseError)
        {
            CleanMSISDN = aMSISDN;
            ParseError = "";

            if (!Regex.IsMatch(CleanMSISDN, @"^[0-9\+\(\)\s\-\/\\]+$"))
            {
                ParseError = getRessourceString("Error_MSISDNInvalideSigns");
                return false;
            }

            CleanMSISDN = Regex.Replace(CleanMSISDN, @"\(0\)|[^0-9\+]", string.Empty);
            CleanMSISDN = Regex.Replace(CleanMSISDN, @"^\+", "00");
            CleanMSISDN = Regex.Replace(CleanMSISDN, @"\+", "");

            if (Regex.IsMatch(CleanMSISDN, @"^([0]{3,}[1-9])"))
            {
                ParseError = getRessourceString("Error_MSISDNInvalideNumber");
                return false;
            }

            if (CleanMSISDN.Length == 0)
            {
                ParseError = getRessourceString("Error_MSISDNInvalideNumber");
                return false;
            }

            if (Regex.IsMatch(CleanMSISDN, "^([0]{1,1}[1-9])"))
            {
                CleanMSISDN = Regex.Replace(Regex.Replace(CleanMSISDN, @"^0", Setting_DefaultCountryPrefix), @"^\+", "00");
            }

            if (!Regex.IsMatch(CleanMSISDN, @"^[\+0-9]{4,30}"))
            {
                ParseError = getRessourceString("Error_MSISDNToShort");
                return false;
            }

            if (Regex.IsMatch(CleanMSISDN, "^[1-9]"))
            {
                if (Regex.IsMatch(CleanMSISDN, @"^[1-9][0-9]{3,7}"))
                {
                    if (Setting_AllowShortCodeAsSourceID)
                    {
                        return true;
                    }
                    else
                    {
                        ParseError = getRessourceString("Error_MSISDNShortCodeNotAllowed");
                        return false;
                    }
                }
                else
                {
                    ParseError = getRessourceString("Error_MSISDNInvalideNumber");
                    return false;
                }
            }
            else
            {
                if (Regex.IsMatch(CleanMSISDN, @"^0049"))
                {
                    if (Regex.IsMatch(CleanMSISDN.Substring(4), @"^(1|800|900|15[1279][0-9]|16[023]|17[0-9])"))
                    {
                        if (Regex.IsMatch(CleanMSISDN.Substring(4), @"^(15[1279][0-9]|16[023]|17[0-9])[0-9]{7,9}$"))
                        {
                            return true;
                        }
                        else
                        {
                            ParseError = getRessourceString("Error_MSISDNInvalideNumber");
                            return false;
                        }
                    }
                    else
                    {
                        if (Setting_AllowLandlineAsSourceID)
                        {
                            return true;
                        }
                        else
                        {
                            ParseError = getRessourceString("Error_MSISDNLandlineNotAllowed");
                            return false;
                        }

                    }
                }
                else
                {
                    return true;
                }
            }
        }


        public bool validateAddresses(string aAddressStr, out string NomalisedAddresses, out string NomalisedMSISDNList)
        {

            NomalisedAddresses = "";
            NomalisedMSISDNList = "";
            Outlook.Folder contacts = Application.Session.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderContacts) as Outlook.Folder;

            string str = "";
            string outAdress = "";
            string outNummer = "";
            string ErrorMsg = "";

            bool contactfound;

            aAddressStr = aAddressStr.Trim().Trim(new Char[] { ';' });

            if (aAddressStr == string.Empty)
            {
                MessageBox.Show(getRessourceString("ErrorRecipientsEmpty"), getRessourceString("ErrorBoxHdr"));
                return false;
            }

            string[] strArray = aAddressStr.Split(new Char[] { ';' });

            foreach (String msisdn in strArray)
            {
                str = msisdn.Trim();

                if (parseMSISDN(str, out outAdress, out ErrorMsg))
                {
                    if (NomalisedAddresses == "")
                    {
                        NomalisedAddresses = NomalisedAddresses + outAdress;
                    }
                    else
                    {
                        NomalisedAddresses = NomalisedAddresses + "; " + outAdress;
                    }

                    if (NomalisedMSISDNList == "")
                    {
                        NomalisedMSISDNList = NomalisedMSISDNList + outAdress;
                    }
                    else
                    {
                        NomalisedMSISDNList = NomalisedMSISDNList + "|" + outAdress;
                    }
                    continue;
                }
                else
                {
                    int msisdnleft = str.IndexOf('(');
                    int msisdnright = str.IndexOf(')');
                    outNummer = "";
                    if (msisdnleft != -1 && msisdnright != -1)
                    {
                        outNummer = str.Substring(msisdnleft, msisdnright - msisdnleft);
                        str = str.Substring(0, msisdnleft);
                    }

                    contactfound = false;
                    Outlook.ContactItem oContact = contacts.Items.Find("[FullName] = '" + str.Replace("'", "''") + "'") as Outlook.ContactItem;
                    if (oContact != null)
                    {
                        contactfound = true;
                    }

                    if (!contactfound)
                    {
                        oContact = contacts.Items.Find("[FirstName] = '" + str.Replace("'", "''") + "'") as Outlook.ContactItem;
                        if (oContact != null)
                        {
                            contactfound = true;
                        }
                    }

                    if (!contactfound)
                    {
                        oContact = contacts.Items.Find("[LastName] = '" + str.Replace("'", "''") + "'") as Outlook.ContactItem;
                        if (oContact != null)
                        {
                            contactfound = true;
                        }
                    }

                    if (!contactfound)
                    {
                        oContact = contacts.Items.Find("[Email1Address] = '" + str.Replace("'", "''") + "'") as Outlook.ContactItem;
                        if (oContact != null)
                        {
                            contactfound = true;
                        }
                    }

                    if (!contactfound)
                    {
                        oContact = contacts.Items.Find("[MobileTelephoneNumber] = '" + outNummer.Replace("'", "''") + "'") as Outlook.ContactItem;
                        if (oContact != null)
                        {
                            contactfound = true;
                        }
                    }


                    if (contactfound)
                    {
                        if (oContact != null && parseMSISDN(oContact.MobileTelephoneNumber, out outAdress, out ErrorMsg))
                        {
                            if (NomalisedAddresses != "")
                            {
                                NomalisedAddresses += "; ";
                            }
                            NomalisedAddresses += oContact.FullName + "(" + oContact.MobileTelephoneNumber + ")";

                            if (NomalisedMSISDNList != "")
                            {
                                NomalisedMSISDNList += "|";
                            }
                            NomalisedMSISDNList += outAdress;
                            continue;
                        }
                        else
                        {
                            contactfound = false;
                        }
                    }

                    if (!contactfound && parseMSISDN(outNummer, out outAdress, out ErrorMsg))
                    {
                        if (NomalisedAddresses != "")
                        {
                            NomalisedAddresses += "; ";
                        }
                        NomalisedAddresses += outAdress;
                        if (NomalisedMSISDNList != "")
                        {
                            NomalisedMSISDNList += "|";
                        }
                        NomalisedMSISDNList += outAdress;
                    }
                    else
                    {
                        MessageBox.Show(string.Format(getRessourceString("ErrorInvalideRecipient"), msisdn), getRessourceString("ErrorBoxHdr"));
                        return false;
                    }

                }
            }

            return true;
        }

        #endregion

        #region Properties


        public bool Initialized
        {
            get { return fInitialized; }
        }

        public String UserID
        {
            get { return Setting_UserID; }
            set { Setting_UserID = value; }
        }

        public String UserPass
        {
            get { return Setting_UserPass; }
            set { Setting_UserPass = value; }
        }

        public String Source
        {
            get { return Setting_Source; }
            set { Setting_Source = value; }
        }

        public String MSISDN
        {
            get { return Setting_MSISDN; }
            set { Setting_MSISDN = value; }
        }

        public String AllowedMSISDNSchema
        {
            get { return Setting_AllowedMSISDNSchema; }
            set { Setting_AllowedMSISDNSchema = value; }
        }

        public Int32 MaxContcatMessageCount
        {
            set { Setting_MaxContcatMessageCount = value; }
            get { return Setting_MaxContcatMessageCount; }

        }

        public Boolean SetupValidated
        {
            get { return Setting_Validated; }
            set { Setting_Validated = value; }
        }

        public Boolean EnableSettingPass
        {
            get { return Setting_EnableSettingPass; }
            set { Setting_EnableSettingPass = value; }
        }

        public string SettingPass
        {
            get { return Setting_SettingPass; }
            set { Setting_SettingPass = value; }
        }


        public Boolean EnabledComposerSourceEditor
        {
            get { return Setting_EnabledComposerSourceEditor; }
            set { Setting_EnabledComposerSourceEditor = value; }
        }

        public Boolean EnableMaxMessageCountEditor
        {
            get { return Setting_EnableMaxMessageCountEditor; }
            set { Setting_EnableMaxMessageCountEditor = value; }
        }

        public Int32 UserMaxContcatMessageCount
        {
            set { Setting_UserContcatMaxMessageCount = Math.Max(1, Math.Min(value, Setting_MaxContcatMessageCount)); }
            get { return Math.Min(Setting_UserContcatMaxMessageCount, Setting_MaxContcatMessageCount); }

        }

        public Int32 VisibilityComposerSourceEditor
        {
            get { return Setting_VisibilityComposerSourceEditor; }
            set { Setting_VisibilityComposerSourceEditor = value; }
        }

        public Boolean EnablePrepaidInfo
        {
            get { return Setting_EnablePrepaidInfo; }
            set { Setting_EnablePrepaidInfo = value; }
        }

        public Boolean AccInfoSenderEnabled
        {
            get { return Setting_AccInfoSenderEnabled; }
            set { Setting_AccInfoSenderEnabled = value; }
        }

        public Boolean AccInfoReceiverEnabled
        {
            get { return Setting_AccInfoReceiverEnabled; }
            set { Setting_AccInfoReceiverEnabled = value; }
        }

        public Boolean AccInfoPrepaidEnabled
        {
            get { return Setting_AccInfoPrepaidEnabled; }
            set { Setting_AccInfoPrepaidEnabled = value; }
        }

        public Double AccInfoPrepaidBalance
        {
            get { return Setting_AccInfoPrepaidBalance; }
            set { Setting_AccInfoPrepaidBalance = value; }
        }

        public Boolean AccInfoFixedSenderEnabled
        {
            get { return Setting_AccInfoFixedSenderEnabled; }
            set { Setting_AccInfoFixedSenderEnabled = value; }
        }

        public string AccInfoFixedSenderValue
        {
            get { return Setting_AccInfoFixedSenderValue; }
            set { Setting_AccInfoFixedSenderValue = value; }
        }


        #endregion

        #region Global StringHelpers
        public String getRessourceString(string aStrID)
        {
            string ressStr = Properties.Resources.ResourceManager.GetString(aStrID);

            if (ressStr == null)
            {
                return "GetStrID : " + aStrID;
            }
            else
            {
                return ressStr;
            }
        }

        #endregion

        #region VSTO generated code

        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(FENRERIO_Startup);
            this.Shutdown += new System.EventHandler(FENRERIO_Shutdown);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Initialize()
        {
            base.Initialize();
            this.Application = this.GetHostItem<Microsoft.Office.Interop.Outlook.Application>(typeof(Microsoft.Office.Interop.Outlook.Application), "Application");
            Globals.FENRERIO = this;

            System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            this.InternalStartup();
            this.OnStartup();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        protected override void InitializeDataBindings()
        {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }
        #endregion

        #region Helpers generated by VSTO

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        private void InitializeCachedData()
        {
            if (this.DataHost == null)
            {
                return;
            }

            if (((Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).IsCacheInitialized)
            {
                ((Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).FillCachedData(this);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        private void InitializeData()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        private void BindToData()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void StartCaching(string MemberName)
        {
            ((Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).StartCaching(this, MemberName);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void StopCaching(string MemberName)
        {
            ((Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).StopCaching(this, MemberName);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool IsCached(string MemberName)
        {
            return ((Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).IsCached(this, MemberName);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        private void BeginInitialization()
        {
            this.BeginInit();
            this.CustomTaskPanes.BeginInit();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        private void EndInitialization()
        {
            this.CustomTaskPanes.EndInit();
            this.EndInit();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        private void InitializeControls()
        {
            this.CustomTaskPanes = Globals.Factory.CreateCustomTaskPaneCollection(null, null, "CustomTaskPanes", "CustomTaskPanes", ((object)(this)));
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        private void InitializeComponents()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool NeedsFill(string MemberName)
        {
            return ((Microsoft.Office.Tools.ICachedDataProvider)(this.DataHost)).NeedsFill(this, MemberName);
        }

        #endregion

        #region Generated events
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "12.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void OnShutdown()
        {
            ((System.IDisposable)(this.CustomTaskPanes)).Dispose();
            base.OnShutdown();
        }
        #endregion
    }
}
