/*
 * Gives third-party controllers a shared base that only passes the dependency aggregate on to
 * BaseCmsController and adds no members of its own.
 */
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.AspNetCore.Authorization;
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.Common.SoftClient;
using Velrarix.CMS.ApiWeb.Services;

namespace Velrarix.CMS.ApiWeb.Controllers.ThirdParty
{
    public abstract class ThirdPartyControllerBase : BaseCmsController
    {
        public ThirdPartyControllerBase(IDependancyAggregate dependancyAggregate)
            : base(dependancyAggregate)
        {
        }
    }
}
