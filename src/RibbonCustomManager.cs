/*
 * Serves ribbon markup for the main window only and answers the callbacks that markup names. Both
 * button actions stop with a wait notice until Globals.FENRERIO reports Initialized. The settings
 * action may also demand a password that must equal SettingPass, and only then opens its dialog
 * modally, while the composer opens without blocking.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Office = Microsoft.Office.Core;

namespace FENRERIO
{
    /// <summary>
    /// The add-in's buttons in Outlook's main window. The ribbon XML is the embedded resource
    /// RibbonCustomManager.xml; labels come from the resources "RibbonManager_[button id]_Label".
    /// </summary>
    [ComVisible(true)]
    public class RibbonCustomManager : Office.IRibbonExtensibility
    {
        public string GetCustomUI(string ribbonID)
        {
            // Any other ribbon id gets null, so no custom ribbon is shown in that window.
            if (ribbonID != "Microsoft.Outlook.Explorer")
            {
                return null;
            }

            // If no resource has exactly this name, GetManifestResourceStream returns null and the
            // StreamReader constructor throws ArgumentNullException.
            using (StreamReader lReader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("FENRERIO.RibbonCustomManager.xml")))
            {
                return lReader.ReadToEnd();
            }
        }

        public string GetLabel(Office.IRibbonControl control)
        {
            return Globals.FENRERIO.getRessourceString("RibbonManager_" + control.Id + "_Label");
        }

        public void OnOpenSMSComposer(Office.IRibbonControl control)
        {
            if (!checkInitialized())
            {
                return;
            }

            // Opened modeless and not disposed here, so several composers can be open at once.
            new FormSMSComposer().Show();
        }

        public void OnOpenSMSSettings(Office.IRibbonControl control)
        {
            if (!checkInitialized())
            {
                return;
            }

            if (Globals.FENRERIO.EnableSettingPass)
            {
                string lSettingPass = "";
                // Any result other than OK leaves silently, without an error message.
                if (FormPasswordDialog.ShowPasswordDialog(null, out lSettingPass) != DialogResult.OK)
                {
                    return;
                }
                if (lSettingPass != Globals.FENRERIO.SettingPass)
                {
                    MessageBox.Show(Globals.FENRERIO.getRessourceString("RibbonManager_PasswortNotMatch"), Globals.FENRERIO.getRessourceString("ErrorBoxHdr"));
                    return;
                }
            }

            // Modal, and disposed as soon as the dialog closes.
            using (FormSMSSettings lSettings = new FormSMSSettings())
            {
                lSettings.ShowDialog();
            }
        }

        private bool checkInitialized()
        {
            if (!Globals.FENRERIO.Initialized)
            {
                MessageBox.Show(Globals.FENRERIO.getRessourceString("Message_WaitForStartupMsg"), Globals.FENRERIO.getRessourceString("Message_WaitForStartupHdr"));
            }

            return Globals.FENRERIO.Initialized;
        }
    }
}
