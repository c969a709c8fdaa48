/*
 * Base result of a service call, made up of an error flag and a message. It also offers a static
 * factory for the generic ServiceResponse<T> and a process-wide switch for logging creation stack
 * traces.
 */
namespace Obvevan.Model
{
    /// <summary>
    /// Container for response of REST service result or object.
    /// </summary>
    public class ServiceResponse
    {
        public bool HasError { get; set; }

        public string ResultMessage { get; set; }

        private static bool _sEnableLogStackTrace;
        private static readonly object _sLocker = new object();

        public ServiceResponse()
        {
        }

        public ServiceResponse(
            string resultMessage = null,
            bool hasError = false)
            : this()
        {
            HasError = hasError;
            ResultMessage = resultMessage;
        }

        /// <summary>
        /// Wraps a value in ServiceResponse&lt;T&gt;; the optional arguments default to no message
        /// and no error, so Create(x) is a plain success.
        /// </summary>
        public static ServiceResponse<T> Create<T>(
            T result,
            string resultMessage = null,
            bool hasError = false)
        {
            return new ServiceResponse<T>(result, resultMessage, hasError);
        }

        /// <summary>
        /// Enable/Disable logging the creation stack trace.
        /// </summary>
        /// <param name="enabled"></param>
        public static void LogStackTrace(bool enabled)
        {
            // The lock serialises writes to the shared static flag across threads.
            lock (_sLocker)
            {
                _sEnableLogStackTrace = enabled;
            }
        }
    }
}
