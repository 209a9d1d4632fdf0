/*
 * Carries an update error code with an optional message and inner exception, set through chained
 * constructors, plus a string property bag that is created lazily. ToException turns the code and
 * message into a GameUpdateException.
 */
using System;
using System.Collections.Generic;

namespace Fenberia.Data.Models.Update
{
    public class UpdateErrorData
    {
        private IDictionary<string, string> _properties;

        public UpdateErrorData(int errorCode)
        {
            ErrorCode = errorCode;
        }

        public UpdateErrorData(int errorCode, string message) : this(errorCode)
        {
            ErrorMessage = message;
        }

        public UpdateErrorData(int errorCode, string message, Exception ex) : this(errorCode, message)
        {
            ErrorException = ex;
        }

        public IDictionary<string, string> Properties
        {
            // Created on first read, so Properties never returns null.
            get { return _properties ?? (_properties = new Dictionary<string, string>()); }
        }

        public string ErrorMessage { get; }

        public int ErrorCode { get; }

        public Exception ErrorException { get; }

        public GameUpdateException ToException()
        {
            // Code 5 with message "x" gives "Code 5 Message x"; Properties are not included.
            return new GameUpdateException(string.Format("Code {0} Message {1}", ErrorCode, ErrorMessage), ErrorException);
        }
    }
}
