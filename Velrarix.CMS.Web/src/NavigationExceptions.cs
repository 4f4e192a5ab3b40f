using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Web
{
    /// <summary>
    /// A navigation request (a content URL and its arguments) that the site cannot serve: unknown content,
    /// malformed arguments or a record id of the wrong form. CMSPage reports it with the URL.
    /// </summary>
    public class InvalidNavigationRequestException : VelrarixException
    {
        public InvalidNavigationRequestException(string navigationUrl)
            : base(string.Format(Resources.Error.InvalidNavigationRequestErrorMsg, navigationUrl))
        {
            NavigationUrl = navigationUrl;
        }

        /// <summary>The navigation URL that was refused.</summary>
        public string NavigationUrl { get; private set; }
    }

    /// <summary>
    /// A content control could not initialise itself from its navigation command (for example, the record it
    /// was asked to show no longer exists); the inner exception says why and CMSPage shows its message.
    /// </summary>
    public class InitialisationException : VelrarixException
    {
        public InitialisationException(Exception innerException)
            : base(innerException.Message, innerException)
        {
        }
    }

    /// <summary>
    /// A page was requested that does not fit the database the site is connected to (database version
    /// mismatch); CMSPage and the master pages show it once and clear it.
    /// </summary>
    public class IncompatiblePageRequestException : VelrarixException
    {
        /// <summary>A post-back from a page of another version of the site (see CMSMasterPage).</summary>
        public IncompatiblePageRequestException()
            : base(Resources.Error.IncompatiblePageRequestExceptionErrorMsg)
        {
        }

        public IncompatiblePageRequestException(string message)
            : base(message)
        {
        }
    }
}
