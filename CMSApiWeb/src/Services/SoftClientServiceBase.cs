/*
 * Decides whether a sign-in belongs to a given user id, for derived services to use. The
 * constructor takes the service provider from the dependency aggregate. The check maps the sign-in
 * to a logon name through the lookup service, then resolves a users data-access object from that
 * provider to fetch the matching id.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.DataAccess.Users;
using IDependancyAggregate = Velrarix.CMS.ApiWeb.Helpers.IDependancyAggregate;

namespace Velrarix.CMS.ApiWeb.Services
{
    public class SoftClientServiceBase
    {
        private readonly IDependancyAggregate _dependancyAggregate;
        protected readonly IServiceProvider _serviceProvider;
        protected readonly SoftClientUserLookupService _userLookupService;

        public SoftClientServiceBase(IDependancyAggregate dependancyAggregate,
            SoftClientUserLookupService userLookupService)
        {
            _dependancyAggregate = dependancyAggregate;
            // A null aggregate leaves the provider null here rather than throwing.
            _serviceProvider = dependancyAggregate?.ServiceProvider;
            _userLookupService = userLookupService;
        }

        protected bool IsRequestFromSameUserInAction(SoftClientSigninData signinData, int userId)
        {
            try
            {
                var iTurretUserName = _userLookupService.GetITurretLogonNameFromSignIn(signinData.AuthenticationType, signinData.SigninName);
                // The data-access object is disposed after the single lookup.
                using (var dataAccess = _serviceProvider.GetRequiredService<IUsersDataAccess>())
                {
                    return dataAccess.GetUserIdByTurretLogonName(iTurretUserName) == userId;
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error($"Failed to check if the action being request for user:{userId} matched the signin:{signinData.SigninName} and type:{signinData.AuthenticationType}. {ex.Message}");
                // Any failure is logged and reported as a mismatch, so callers treat it as a
                // different user.
                return false;
            }
        }
    }
}
