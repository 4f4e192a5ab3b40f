/*
 * Gives Cloud Base content pages their shared navigation behaviour: it builds client-click
 * navigation commands from content URLs and always reports the collections page as the active
 * navigation link.
 */
using System.Collections.Generic;
using System.Web.UI;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public abstract class CloudBaseContentHelper : DomainContentHelper
    {
        #region Constructors (1)

        public CloudBaseContentHelper(ContentControl theContentControl, StateBag theViewState)
            : base(theContentControl, theViewState)
        {
        }

        #endregion Constructors 

        #region Methods (2)

        /// <summary>
        /// The selectRecordOnNavigation argument is not used. The URL comes from
        /// BuildContentNavigationUrl with the given base URL and arguments, and is then wrapped as
        /// a client-click JavaScript command.
        /// </summary>
        public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
        {
            return NavigationCommand.CreateClientClickJSNavCommand(BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
        }

        /// <summary>
        /// Pages using this helper highlight the collections link whatever content they show,
        /// unless a subclass overrides this.
        /// </summary>
        public override ContentUrl GetContentUrlForActiveNavigationLink()
        {
            return Velrarix.CMS.Web.ContentUrl.CloudBaseCollections;
        }

        #endregion Methods 
    }
}
