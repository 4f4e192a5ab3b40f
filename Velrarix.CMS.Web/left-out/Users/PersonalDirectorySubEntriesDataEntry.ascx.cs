/*
 * Adds to a partial user control, derived from CUserControl, a handler whose parameters match the
 * ASP.NET ServerValidate event, so a custom validator on the page can route server-side checks of
 * sub-entries to it; the handler reads and writes no shared state.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

using DotNetNuke.Common.Utilities;
using DotNetNuke.Entities.Controllers;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Security.Membership;
using DotNetNuke.Services.Exceptions;
using DotNetNuke.Services.Localization;
using Velrarix.Tiki.PersonalDirectory;
using DotNetNuke.Framework;
using DotNetNuke.Entities.Users;

namespace Velrarix.CMS.Web.Users
{
    using DotNetNuke.Abstractions.Application;
    using DotNetNuke.Common;
    using DotNetNuke.Common.Lists;
    using DotNetNuke.Common.Utilities;
    using DotNetNuke.Entities.Controllers;
    using DotNetNuke.Entities.Modules;
    using DotNetNuke.Entities.Portals;
    using DotNetNuke.Entities.Users;
    using DotNetNuke.Framework;
    using DotNetNuke.Security.Membership;
    using DotNetNuke.Services.ClientCapability;
    using DotNetNuke.Services.Exceptions;
    using DotNetNuke.Services.Localization;
    using DotNetNuke.Web.UI.WebControls;
    using DotNetNuke.Web.Client.ClientResourceManagement;
    using DotNetNuke.Abstractions.ClientResources;
    using Microsoft.Extensions.DependencyInjection;
    using Velrarix.Tiki.PersonalDirectory;
    using System.Web.UI;

    public partial class PersonalDirectorySubEntriesDataEntry : CUserControl
    {
        /// <summary>
        /// The empty body never touches args.IsValid, so the value the raising validator placed
        /// there before the call decides the result, and args.Value goes unread; logic added here
        /// must set args.IsValid to false for the validator, and so Page.IsValid, to report
        /// failure.
        /// </summary>
        public void ValidateSubEntries(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
        {
        }

	}
}
