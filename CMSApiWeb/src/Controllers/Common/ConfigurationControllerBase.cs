/*
 * Every controller deriving from this class requires the "Configuration" scheme and policy unless
 * an action opts out, for example with AllowAnonymous.
 */
using Microsoft.AspNetCore.Authorization;
using Velrarix.CMS.ApiWeb.Helpers;

namespace Velrarix.CMS.ApiWeb.Controllers.Common
{
    [Authorize(AuthenticationSchemes = "Configuration", Policy = "Configuration")]
    public abstract class ConfigurationControllerBase : BaseCmsController
    {
        public ConfigurationControllerBase(IDependancyAggregate dependancyAggregate) : base(dependancyAggregate) { }
    }
}
