/*
 * Wraps an error message and an optional inner exception, copying the message into
 * ExceptionMessage so callers can read it apart from the base Exception data.
 */
using System;
namespace Obvevan.Exceptions
{
    public class ObvevanException : Exception
    {
        #region Properties
        public string ExceptionMessage { get; }
        #endregion

        #region Contructions
        public ObvevanException(string message, Exception ex) : base(message, ex)
        {
            // Store user friendly error
            ExceptionMessage = message;
        }

        public ObvevanException(string message) : this(message, null)
        {
        }
        #endregion
    }
}
