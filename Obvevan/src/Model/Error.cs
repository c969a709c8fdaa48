/*
 * Holds the text and button settings of an error popup, with a second set of values for a repeated
 * failure, and a flat report record of strings describing a mobile-app issue. The copy constructor
 * clones an Error property by property. A caller can take such a copy and then call
 * SetPopupForSecondFailedAttempt on it, which overwrites the first-attempt content and button
 * fields in place and leaves the source instance as it was.
 */
using Obvevan.Enums;

namespace Obvevan.Model
{
    public class Error
    {
        public Error()
        {
            
        }

        /// <summary>
        /// Copies values one property at a time from the given Error; string references are shared,
        /// which is harmless because strings are immutable. A null argument throws
        /// NullReferenceException on the first read.
        /// </summary>
        public Error(Error error)
        {
            Title = error.Title;

            Content = error.Content;
            SecondFailedAttemptContent = error.SecondFailedAttemptContent;

            NextStepText = error.NextStepText;
            NextStepButtonVisible = error.NextStepButtonVisible;
            SecondFailedAttemptNextStepText = error.SecondFailedAttemptNextStepText;
            SecondFailedAttemptNextStepButtonVisible = error.SecondFailedAttemptNextStepButtonVisible;

            ErrorType = error.ErrorType;

            PlateformDependentMessage = error.PlateformDependentMessage;
            ContentIOS = error.ContentIOS;
            ContentAndroid = error.ContentAndroid;

            AlterNativeNextStepText = error.AlterNativeNextStepText;
            AlterNativeNextStepButtonVisible = error.AlterNativeNextStepButtonVisible;

            SecondFailedAttemptAlterNativeNextStepText = error.SecondFailedAttemptAlterNativeNextStepText;
            SecondFailedAttemptAlterNativeNextStepButtonVisible = error.SecondFailedAttemptAlterNativeNextStepButtonVisible;

            LinksInContent = error.LinksInContent;
            DisplayErrorByAttempt = error.DisplayErrorByAttempt;
        }

        /// <summary>
        /// Swaps in the second-attempt values for Content, both next-step texts and both button
        /// visibilities; Title, ErrorType and the platform-specific contents stay unchanged. The
        /// earlier values are lost, and a second call changes nothing more because the
        /// SecondFailedAttempt properties themselves are never altered.
        /// </summary>
        public void SetPopupForSecondFailedAttempt()
        {
            Content = SecondFailedAttemptContent;
            NextStepButtonVisible = SecondFailedAttemptNextStepButtonVisible;
            NextStepText = SecondFailedAttemptNextStepText;

            AlterNativeNextStepButtonVisible = SecondFailedAttemptAlterNativeNextStepButtonVisible;
            AlterNativeNextStepText = SecondFailedAttemptAlterNativeNextStepText;
        }

        public string Title { get; set; }
        public string Content { get; set; }
        public string SecondFailedAttemptContent { get; set; }
        public string NextStepText { get; set; }
        public bool NextStepButtonVisible { get; set; }
        public string SecondFailedAttemptNextStepText { get; set; }
        public bool SecondFailedAttemptNextStepButtonVisible { get; set; }

        public ErrorType ErrorType { get; set; }

        public bool PlateformDependentMessage { get; set; }
        public string ContentIOS { get; set; }
        public string ContentAndroid { get; set; }
        public string ContentWindows { get; set; }

        public string AlterNativeNextStepText { get; set; }
        public bool AlterNativeNextStepButtonVisible { get; set; }

        public string SecondFailedAttemptAlterNativeNextStepText { get; set; }
        public bool SecondFailedAttemptAlterNativeNextStepButtonVisible { get; set; }

        public bool LinksInContent { get; set; }

        public bool DisplayErrorByAttempt { get; set; }
    }

    /// <summary>
    /// Plain report record in which every member is a public string, with captured page data
    /// carried as JSON, XML, ODM, PDF or HTML text.
    /// </summary>
    public class ErrorMessageForMobileApp
    {
        public string Provider { get; set; }
        public string DataSource { get; set; }
        public string Page { get; set; }

        public string Issue { get; set; }
        
        public string JSONData { get; set; }

        public string XMLData { get; set; }

        public string ODMData { get; set; }

        public string appVersion { get; set; }
        public string applicationId { get; set; }

        public string PDFData { get; set; }
        public string HTMLData { get; set; }
    }
}
