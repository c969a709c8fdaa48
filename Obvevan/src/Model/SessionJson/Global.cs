/*
 * Groups general texts under Global: login button captions, error button names, error texts and
 * general messages.
 */
using System.Collections.Generic;

namespace Obvevan.Model.SessionJson
{
    public class Global
    {
        public Buttons buttons { get; set; }
        public List<string> errorButtons { get; set; }
        public ErrorTexts errorTexts { get; set; }
        public GlobalTexts globalTexts { get; set; }
    }

    public class Buttons
    {
        public string loginWithLormenix { get; set; }
        public string loginWithDigid { get; set; }
    }

    /// <summary>
    /// Two entries are plain strings and the rest are ErrorDetails, so switching one form to the
    /// other affects every reader of that property; the mixed-case names are property names exactly
    /// as written.
    /// </summary>
    public class ErrorTexts
    {
        public string ERR_ACCEPT_CONDITIONS { get; set; }
        public string ERR_CONNECTION_TIMED_OUT { get; set; }
        public ErrorDetails Err_Connection_Failed { get; set; }
        public ErrorDetails Err_CrawlLogic_Apply_Error { get; set; }
        public ErrorDetails Err_Crawldomain_Invalid { get; set; }
        public ErrorDetails Err_Data_SaveAndSend_Failed { get; set; }
        public ErrorDetails Err_JSON_Validation_Failed { get; set; }
        public ErrorDetails Err_No_Response_For_Provider { get; set; }
    }
    
    /// <summary>
    /// Holds the content for one error; showError is a bool, so an entry that never sets it reads
    /// false.
    /// </summary>
    public class ErrorDetails
    {
        /// <summary>
        /// These button strings belong to one error, unlike Global.errorButtons at the top level.
        /// </summary>
        public List<string> buttons { get; set; }
        public string errorCode { get; set; }
        public string logError { get; set; }
        public string message { get; set; }
        public string title { get; set; }
        public bool showError { get; set; }
    }

    public class GlobalTexts
    {
        public string yourDataTitle { get; set; }
        public string noDataCrawledText { get; set; }
        public string noDataCrawledTitle { get; set; }
        public string readyText { get; set; }
        public string readyTextTitle { get; set; }
        public string rememberConfirm { get; set; }
        public string rememberCredentialsText { get; set; }
        public string rememberCredentialsTitle { get; set; }
        public string rememberDismiss { get; set; }
        public string sendToProviderName { get; set; }
        public string unavailableIntro { get; set; }
        public string unavailableSkip { get; set; }
    }
}
