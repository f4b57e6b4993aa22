namespace FENRERIO.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FENRERIO.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static global::System.Drawing.Bitmap CreditCardIcon_32
        {
            get
            {
                object obj = ResourceManager.GetObject("CreditCardIcon_32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Error_MSISDNInvalideNumber
        {
            get
            {
                return ResourceManager.GetString("Error_MSISDNInvalideNumber", resourceCulture);
            }
        }

        public static string Error_MSISDNInvalideSigns
        {
            get
            {
                return ResourceManager.GetString("Error_MSISDNInvalideSigns", resourceCulture);
            }
        }

        public static string Error_MSISDNLandlineNotAllowed
        {
            get
            {
                return ResourceManager.GetString("Error_MSISDNLandlineNotAllowed", resourceCulture);
            }
        }

        public static string Error_MSISDNShortCodeNotAllowed
        {
            get
            {
                return ResourceManager.GetString("Error_MSISDNShortCodeNotAllowed", resourceCulture);
            }
        }

        public static string Error_MSISDNToShort
        {
            get
            {
                return ResourceManager.GetString("Error_MSISDNToShort", resourceCulture);
            }
        }

        public static string Error_SendSMSHdr
        {
            get
            {
                return ResourceManager.GetString("Error_SendSMSHdr", resourceCulture);
            }
        }

        public static string Error_SMSDeliveryFailedHdr
        {
            get
            {
                return ResourceManager.GetString("Error_SMSDeliveryFailedHdr", resourceCulture);
            }
        }

        public static string Error_SMSDeliveryFailedMsg
        {
            get
            {
                return ResourceManager.GetString("Error_SMSDeliveryFailedMsg", resourceCulture);
            }
        }

        public static string Error_SourceIDAlphaNumericToLong
        {
            get
            {
                return ResourceManager.GetString("Error_SourceIDAlphaNumericToLong", resourceCulture);
            }
        }

        public static string Error_SourceIDInvalideSigns
        {
            get
            {
                return ResourceManager.GetString("Error_SourceIDInvalideSigns", resourceCulture);
            }
        }

        public static string Error_SourceIDNumericToLong
        {
            get
            {
                return ResourceManager.GetString("Error_SourceIDNumericToLong", resourceCulture);
            }
        }

        public static string Error_TestCallFailed
        {
            get
            {
                return ResourceManager.GetString("Error_TestCallFailed", resourceCulture);
            }
        }

        public static string Error_UnknownAPIResponse
        {
            get
            {
                return ResourceManager.GetString("Error_UnknownAPIResponse", resourceCulture);
            }
        }

        public static string Error_UnknownError
        {
            get
            {
                return ResourceManager.GetString("Error_UnknownError", resourceCulture);
            }
        }

        public static string Error_UserIDEmpty
        {
            get
            {
                return ResourceManager.GetString("Error_UserIDEmpty", resourceCulture);
            }
        }

        public static string Error_UsernamePasswordInvalide
        {
            get
            {
                return ResourceManager.GetString("Error_UsernamePasswordInvalide", resourceCulture);
            }
        }

        public static string Error_UserPassEmpty
        {
            get
            {
                return ResourceManager.GetString("Error_UserPassEmpty", resourceCulture);
            }
        }

        public static string Error_WebException
        {
            get
            {
                return ResourceManager.GetString("Error_WebException", resourceCulture);
            }
        }

        public static string ErrorBoxHdr
        {
            get
            {
                return ResourceManager.GetString("ErrorBoxHdr", resourceCulture);
            }
        }

        public static string ErrorInvalideRecipient
        {
            get
            {
                return ResourceManager.GetString("ErrorInvalideRecipient", resourceCulture);
            }
        }

        public static string ErrorRecipientsEmpty
        {
            get
            {
                return ResourceManager.GetString("ErrorRecipientsEmpty", resourceCulture);
            }
        }

        public static string FormContactSelectDialog_BuAddContactCaption
        {
            get
            {
                return ResourceManager.GetString("FormContactSelectDialog_BuAddContactCaption", resourceCulture);
            }
        }

        public static string FormContactSelectDialog_BuCancelCaption
        {
            get
            {
                return ResourceManager.GetString("FormContactSelectDialog_BuCancelCaption", resourceCulture);
            }
        }

        public static string FormContactSelectDialog_BuOkCaption
        {
            get
            {
                return ResourceManager.GetString("FormContactSelectDialog_BuOkCaption", resourceCulture);
            }
        }

        public static string FormContactSelectDialog_BuSearchCaption
        {
            get
            {
                return ResourceManager.GetString("FormContactSelectDialog_BuSearchCaption", resourceCulture);
            }
        }

        public static string FormContactSelectDialog_Caption
        {
            get
            {
                return ResourceManager.GetString("FormContactSelectDialog_Caption", resourceCulture);
            }
        }

        public static string FormContactSelectDialog_LaAddressBook
        {
            get
            {
                return ResourceManager.GetString("FormContactSelectDialog_LaAddressBook", resourceCulture);
            }
        }

        public static string FormContactSelectDialog_LaSearch
        {
            get
            {
                return ResourceManager.GetString("FormContactSelectDialog_LaSearch", resourceCulture);
            }
        }

        public static string FormSMSComposer_BuSendCaption
        {
            get
            {
                return ResourceManager.GetString("FormSMSComposer_BuSendCaption", resourceCulture);
            }
        }

        public static string FormSMSComposer_BuShowNamesDlgCaption
        {
            get
            {
                return ResourceManager.GetString("FormSMSComposer_BuShowNamesDlgCaption", resourceCulture);
            }
        }

        public static string FormSMSComposer_ErrorBoxHdr
        {
            get
            {
                return ResourceManager.GetString("FormSMSComposer_ErrorBoxHdr", resourceCulture);
            }
        }

        public static string FormSMSComposer_ErrorEmptyMessage
        {
            get
            {
                return ResourceManager.GetString("FormSMSComposer_ErrorEmptyMessage", resourceCulture);
            }
        }

        public static string FormSMSComposer_InfoSMSParts
        {
            get
            {
                return ResourceManager.GetString("FormSMSComposer_InfoSMSParts", resourceCulture);
            }
        }

        public static string FormSMSComposer_InvalideCharsFound
        {
            get
            {
                return ResourceManager.GetString("FormSMSComposer_InvalideCharsFound", resourceCulture);
            }
        }

        public static string FormSMSComposer_LaSourceIDCaption
        {
            get
            {
                return ResourceManager.GetString("FormSMSComposer_LaSourceIDCaption", resourceCulture);
            }
        }

        public static string FormSMSComposer_MaxPartCountExceeded
        {
            get
            {
                return ResourceManager.GetString("FormSMSComposer_MaxPartCountExceeded", resourceCulture);
            }
        }

        public static string FormSMSSettings_AccountHeader
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_AccountHeader", resourceCulture);
            }
        }

        public static string FormSMSSettings_AccountSourceID
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_AccountSourceID", resourceCulture);
            }
        }

        public static string FormSMSSettings_AccountSourceIDHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_AccountSourceIDHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_AccountUserID
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_AccountUserID", resourceCulture);
            }
        }

        public static string FormSMSSettings_AccountUserIDHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_AccountUserIDHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_AccountUserPass
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_AccountUserPass", resourceCulture);
            }
        }

        public static string FormSMSSettings_AccountUserPassHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_AccountUserPassHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_BuAddPrepaidBalanceHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_BuAddPrepaidBalanceHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_BuAdvancedSettings
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_BuAdvancedSettings", resourceCulture);
            }
        }

        public static string FormSMSSettings_BuCancelSetup
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_BuCancelSetup", resourceCulture);
            }
        }

        public static string FormSMSSettings_BuResumeAdvSetup
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_BuResumeAdvSetup", resourceCulture);
            }
        }

        public static string FormSMSSettings_BuSaveSetup
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_BuSaveSetup", resourceCulture);
            }
        }

        public static string FormSMSSettings_BuTestSetup
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_BuTestSetup", resourceCulture);
            }
        }

        public static string FormSMSSettings_Caption
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_Caption", resourceCulture);
            }
        }

        public static string FormSMSSettings_CustomUI
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_CustomUI", resourceCulture);
            }
        }

        public static string FormSMSSettings_EnabledComposerSourceEditor
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_EnabledComposerSourceEditor", resourceCulture);
            }
        }

        public static string FormSMSSettings_EnabledComposerSourceEditorHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_EnabledComposerSourceEditorHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_EnableMaxMessageCountEditor
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_EnableMaxMessageCountEditor", resourceCulture);
            }
        }

        public static string FormSMSSettings_EnableMaxMessageCountEditorHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_EnableMaxMessageCountEditorHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_EnablePrepaidInfo
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_EnablePrepaidInfo", resourceCulture);
            }
        }

        public static string FormSMSSettings_ErrorInputHeader
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_ErrorInputHeader", resourceCulture);
            }
        }

        public static string FormSMSSettings_FixedSenderInfo
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_FixedSenderInfo", resourceCulture);
            }
        }

        public static string FormSMSSettings_InfoDescription
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_InfoDescription", resourceCulture);
            }
        }

        public static string FormSMSSettings_InfoDescriptionAdv
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_InfoDescriptionAdv", resourceCulture);
            }
        }

        public static string FormSMSSettings_InfoHeader
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_InfoHeader", resourceCulture);
            }
        }

        public static string FormSMSSettings_InfoHeaderAdv
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_InfoHeaderAdv", resourceCulture);
            }
        }

        public static string FormSMSSettings_InvalideUserContcatMaxMessageCount
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_InvalideUserContcatMaxMessageCount", resourceCulture);
            }
        }

        public static string FormSMSSettings_PasswortNotMatch
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_PasswortNotMatch", resourceCulture);
            }
        }

        public static string FormSMSSettings_PrepaidBalanceLabel
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_PrepaidBalanceLabel", resourceCulture);
            }
        }

        public static string FormSMSSettings_PrepaidInfo
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_PrepaidInfo", resourceCulture);
            }
        }

        public static string FormSMSSettings_RequestSendTestSMS
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_RequestSendTestSMS", resourceCulture);
            }
        }

        public static string FormSMSSettings_SettingPassEmpty
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_SettingPassEmpty", resourceCulture);
            }
        }

        public static string FormSMSSettings_SettingPassHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_SettingPassHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_SettingPasswort
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_SettingPasswort", resourceCulture);
            }
        }

        public static string FormSMSSettings_SetupProtection
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_SetupProtection", resourceCulture);
            }
        }

        public static string FormSMSSettings_SignUpDescription
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_SignUpDescription", resourceCulture);
            }
        }

        public static string FormSMSSettings_SignUpHeader
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_SignUpHeader", resourceCulture);
            }
        }

        public static string FormSMSSettings_SignUpLink
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_SignUpLink", resourceCulture);
            }
        }

        public static string FormSMSSettings_SignUpURL
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_SignUpURL", resourceCulture);
            }
        }

        public static string FormSMSSettings_TestLoginData
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_TestLoginData", resourceCulture);
            }
        }

        public static string FormSMSSettings_TestMessageBoxHdr
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_TestMessageBoxHdr", resourceCulture);
            }
        }

        public static string FormSMSSettings_TestSMSMessage
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_TestSMSMessage", resourceCulture);
            }
        }

        public static string FormSMSSettings_TestSMSMessageFail
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_TestSMSMessageFail", resourceCulture);
            }
        }

        public static string FormSMSSettings_TestSMSMessageSuccess
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_TestSMSMessageSuccess", resourceCulture);
            }
        }

        public static string FormSMSSettings_TestSuccess
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_TestSuccess", resourceCulture);
            }
        }

        public static string FormSMSSettings_ToolTipHeader
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_ToolTipHeader", resourceCulture);
            }
        }

        public static string FormSMSSettings_UserContcatMaxMessageCount
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_UserContcatMaxMessageCount", resourceCulture);
            }
        }

        public static string FormSMSSettings_UserContcatMaxMessageCountHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_UserContcatMaxMessageCountHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_UserDataHeader
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_UserDataHeader", resourceCulture);
            }
        }

        public static string FormSMSSettings_UserDataMSISDN
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_UserDataMSISDN", resourceCulture);
            }
        }

        public static string FormSMSSettings_UserDataMSISDNHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_UserDataMSISDNHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_UserRestrictions
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_UserRestrictions", resourceCulture);
            }
        }

        public static string FormSMSSettings_UseSettingPass
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_UseSettingPass", resourceCulture);
            }
        }

        public static string FormSMSSettings_UseSettingPassHint
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_UseSettingPassHint", resourceCulture);
            }
        }

        public static string FormSMSSettings_VisbilityComposerSorceEditor
        {
            get
            {
                return ResourceManager.GetString("FormSMSSettings_VisbilityComposerSorceEditor", resourceCulture);
            }
        }

        public static string Message_SMSDeliverySuccessHdr
        {
            get
            {
                return ResourceManager.GetString("Message_SMSDeliverySuccessHdr", resourceCulture);
            }
        }

        public static string Message_SMSDeliverySuccessMsg
        {
            get
            {
                return ResourceManager.GetString("Message_SMSDeliverySuccessMsg", resourceCulture);
            }
        }

        public static string Message_WaitForStartupHdr
        {
            get
            {
                return ResourceManager.GetString("Message_WaitForStartupHdr", resourceCulture);
            }
        }

        public static string Message_WaitForStartupMsg
        {
            get
            {
                return ResourceManager.GetString("Message_WaitForStartupMsg", resourceCulture);
            }
        }

        public static string RibbonManager_BuAddressBook_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuAddressBook_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuAddressBook_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuAddressBook_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuAddressBook_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuAddressBook_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuCheckNames_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuCheckNames_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuCheckNames_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuCheckNames_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuCheckNames_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuCheckNames_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuCopy_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuCopy_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuCopy_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuCopy_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuCopy_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuCopy_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuCut_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuCut_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuCut_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuCut_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuCut_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuCut_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenPortalLinkPrepaid_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenPortalLinkPrepaid_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenPortalLinkPrepaid_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenPortalLinkPrepaid_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenPortalLinkPrepaid_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenPortalLinkPrepaid_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenSMSComposer_Desc
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenSMSComposer_Desc", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenSMSComposer_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenSMSComposer_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenSMSComposer_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenSMSComposer_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenSMSComposer_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenSMSComposer_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenSMSSettings_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenSMSSettings_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenSMSSettings_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenSMSSettings_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuOpenSMSSettings_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuOpenSMSSettings_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuPast_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuPast_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuPast_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuPast_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuPast_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuPast_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuRefreshPrepaidInfo_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuRefreshPrepaidInfo_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuRefreshPrepaidInfo_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuRefreshPrepaidInfo_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuRefreshPrepaidInfo_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuRefreshPrepaidInfo_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuToggleSourceEdit_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuToggleSourceEdit_Label", resourceCulture);
            }
        }

        public static string RibbonManager_BuToggleSourceEdit_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuToggleSourceEdit_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_BuToggleSourceEdit_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_BuToggleSourceEdit_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_EBMaxMessageCount_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_EBMaxMessageCount_Label", resourceCulture);
            }
        }

        public static string RibbonManager_EBMaxMessageCount_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_EBMaxMessageCount_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_EBMaxMessageCount_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_EBMaxMessageCount_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_MenuZoom_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_MenuZoom_Label", resourceCulture);
            }
        }

        public static string RibbonManager_MenuZoom_ScreenTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_MenuZoom_ScreenTip", resourceCulture);
            }
        }

        public static string RibbonManager_MenuZoom_SuperTip
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_MenuZoom_SuperTip", resourceCulture);
            }
        }

        public static string RibbonManager_PasswortNotMatch
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_PasswortNotMatch", resourceCulture);
            }
        }

        public static string RibbonManager_PrepaidBalanceLabel
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_PrepaidBalanceLabel", resourceCulture);
            }
        }

        public static string RibbonManager_TabSMSComposer_Label
        {
            get
            {
                return ResourceManager.GetString("RibbonManager_TabSMSComposer_Label", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap SMSIcon_48
        {
            get
            {
                object obj = ResourceManager.GetObject("SMSIcon_48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
