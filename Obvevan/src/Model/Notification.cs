/*
 * Record of one notification: provider code, status flag, creation time and message text.
 */
namespace Obvevan.Model
{
    using System;

    public class Notification
    {
        public string ProviderCode { get; set; }

        public bool Status { get; set; }

        public DateTime CreatedTime { get; set; }

        public string Message { get; set; }
    }
}
