/*
 * Carries one settable text message as EventArgs data for event handlers.
 */
using System;

namespace Velrarix.CMS.Common.Sql
{
    // Custom EventArgs for the event
    public class SqlQueryMessageEventArgs : EventArgs
    {
        private string _message;
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// Stores the message unchanged; null is accepted.
        /// </summary>
        public SqlQueryMessageEventArgs(string message)
        {
            Message = message;
        }
    }
}
