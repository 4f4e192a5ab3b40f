/*
 * Debugging-page variant of the domain content helper: it turns a base URL and init arguments into
 * a client-click navigation script and names Comms Requests as the active navigation link.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Debugging
{
    public class DebuggingContentHelper : DomainContentHelper
    {
        #region Methods

        /// <summary>
        /// Constructor - initialises the control with the view state
        /// </summary>
        /// <param name="theContentControl">Content control instance</param>
        /// <param name="theViewState">View state</param>
        public DebuggingContentHelper(ContentControl theContentControl, StateBag theViewState) : base(theContentControl, theViewState)
        {}

        #endregion

        public override String BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            // selectRecordOnNavigation is ignored; the command depends only on the base URL and
            // init arguments.
            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            // Returns CommsRequests for every page that uses this helper, DeviceRequests included.
            return ContentUrl.CommsRequests;
        }
    }
}
