/*
 * Wraps one CommsRequest as event data; the request is fixed at construction and exposed
 * read-only, with no null check.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class CommsRequestEventArgs : EventArgs
    {
        private CommsRequest _request;

        public CommsRequest Request
        {
            get { return _request; }
        }

        public CommsRequestEventArgs(CommsRequest request)
        {
            _request = request;
        }
    }
}
