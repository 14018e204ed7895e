namespace meldanix
{
    /// <summary>
    /// Constants that the views read as TextResources.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class TextResources
    {
        public const string COMMA = "COMMA";
        public const string NEW_LINE = "NEW_LINE";
        public const string QUESTION_MARK = "QUESTION_MARK";
        public const string QUOTATION = "QUOTATION";
        public const string ResultStatusControl_TestResultsTitle = "ResultStatusControl_TestResultsTitle";
        public const string SPACE = "SPACE";
        public const string ScriptResultPage_DetailedInfoGroup_text = "ScriptResultPage_DetailedInfoGroup_text";
        public const string ScriptResultPage_SummaryInfoGroup_text = "ScriptResultPage_SummaryInfoGroup_text";
        public const string ScriptResultPage_clickedOnMissingSpecKey1 = "ScriptResultPage_clickedOnMissingSpecKey1";
        public const string ScriptResultPage_clickedOnMissingSpecKey2 = "ScriptResultPage_clickedOnMissingSpecKey2";
        public const string ScriptResultPage_detailedTestLogButton_text = "ScriptResultPage_detailedTestLogButton_text";
        public const string ScriptResultPage_devicePageLink_text = "ScriptResultPage_devicePageLink_text";
        public const string ScriptResultPage_hpSendFeedbackLink_Text = "ScriptResultPage_hpSendFeedbackLink_Text";
        public const string ScriptResultPage_retest_text = "ScriptResultPage_retest_text";
        public const string ScriptResultPage_systemTestLinkLabel = "ScriptResultPage_systemTestLinkLabel";
        public const string TOOLBAR_SENDFEEDBACK_EMAIL_ADDRESS = "TOOLBAR_SENDFEEDBACK_EMAIL_ADDRESS";
        public const string TOOLBAR_SENDFEEDBACK_EMAIL_SUBJECT = "TOOLBAR_SENDFEEDBACK_EMAIL_SUBJECT";
        public const string Toolbar_sendFeedbackButton_Click_FailedStart = "Toolbar_sendFeedbackButton_Click_FailedStart";
        public const string Toolbar_sendFeedbackButton_Click_Parameters = "Toolbar_sendFeedbackButton_Click_Parameters";
        public const string Toolbar_sendFeedbackButton_Click_SendEmail = "Toolbar_sendFeedbackButton_Click_SendEmail";
        public const string Toolbar_sendFeedbackButton_Click_ShellExecute = "Toolbar_sendFeedbackButton_Click_ShellExecute";
        public const string XML_EXPERT_SYSTEM_TEST_SCRIPT_SPECIFICATION = "XML_EXPERT_SYSTEM_TEST_SCRIPT_SPECIFICATION";
        public const string imgDetailedTestLog = "imgDetailedTestLog";
        public const string imgDevicePage = "imgDevicePage";
        public const string imgDevicePageRTL = "imgDevicePageRTL";
        public const string imgExpertSystemTest = "imgExpertSystemTest";
        public const string imgHPFeedBack = "imgHPFeedBack";
        public const string imgRetest = "imgRetest";
    }
}
