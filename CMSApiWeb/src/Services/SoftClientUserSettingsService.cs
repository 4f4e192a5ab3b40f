using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using Serilog;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Models.Authentication;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.SoftClient;
using System;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Services;

/// <summary>
/// This class should only include methods that support end points
/// </summary>
[Service(ServiceLifetime.Scoped)]
public class SoftClientUserSettingsService : SoftClientServiceBase
{
    public SoftClientUserSettingsService(IDependancyAggregate dependancyAggregate
      , SoftClientUserLookupService userLookupService
    ) : base(dependancyAggregate, userLookupService)
    {
    }

    //-----------------------------------------------
    // UI User Data
    //-----------------------------------------------

    public async Task<OperationResponse<JObject>> LoadUserSettings
    (
      SoftClientSigninData signinData
    )
    {
        int? userId = _userLookupService.GetUserIdFromSignIn(signinData.AuthenticationType, signinData.SigninName);
        if (!userId.HasValue) {
            return new OperationResponse<JObject>().Failure("Load SoftClient user settings request was unable to lookup the user id for this request.");
        }

        JObject result = new JObject();
        try {
            // load all of the user settings and return just the data the client is allowed to receive
            SoftClientUserModel detail = await LoadSoftClientUserSettings(userId.Value);

            switch(signinData.ApplicationType) {
                case SoftClientApplicationType.Iducd:
                    // use .Add to maintain the order of the properties
                    result.Add(new JProperty("preferences", detail.IducdPreferences));
                    result.Add(new JProperty("layout", detail.IducdLayout));
                    break;
                case SoftClientApplicationType.Iduct:
                    result.Add(new JProperty("preferences", detail.IductPreferences));
                    break;
                case SoftClientApplicationType.Iduch:
                    result.Add(new JProperty("preferences", detail.IduchPreferences));
                    break;
                case SoftClientApplicationType.Iducs:
                    result.Add(new JProperty("preferences", detail.IducsPreferences));
                    break;
                case SoftClientApplicationType.Iduci:
                    result.Add(new JProperty("preferences", detail.IduciPreferences));
                    break;
                default:
                    throw new BadLogicException($"GetPreferences failed to load preferences for user:{userId} because the supplied application type is not valid.");
            }

            return new OperationResponse<JObject>().Valid(result);
        } catch (Exception ex) {
            Log.Error($"GetPreferences failed to load settings for user:{userId}, appType:{signinData.ApplicationType}. {ex.Message}");
            return new OperationResponse<JObject>().Failure(ex.Message);
        }
    }

    /// <summary>
    /// Save the user's settings such as the audio settings, layout, or user interface preferences
    /// </summary>
    /// <param name="userSettings">all UI related data for the user (headset, layout, or user preferences)</param>
    public async Task<OperationResponse> SaveUserSettings
    (
        SoftClientSigninData signinData
      , [FromBody]
        JObject userSettings
    )
    {
        int? userId = _userLookupService.GetUserIdFromSignIn(signinData.AuthenticationType, signinData.SigninName);
        if (!userId.HasValue) {
            return new OperationResponse().Failure("Save SoftClient user settings request was unable to lookup the user id for this request.");
        }
        if (userSettings == null) {
            return new OperationResponse().Failure("Save SoftClient user settings request is being requested with invalid data.");
        }

        try {
            // All SoftClient user settings are submitted as a JObject with {"preferences": {...}}. Layout is
            // undefined for most applications.
            ValidateSettingsProperty(userSettings, "preferences");
            if (signinData.ApplicationType == SoftClientApplicationType.Iducd) {
                ValidateSettingsProperty(userSettings, "layout");
            }

            // since the security is handled on the desk client, there is no need to bind this end point to a token
            using var requestSettings = new RequestSettings();

            SoftClientUserModel detail = new SoftClientUserModel
            {
                UserId = userId.Value
            };

            // build the domain object with the client provided data
            switch(signinData.ApplicationType) {
                case SoftClientApplicationType.Iducd:
                    detail.IducdLayout = userSettings.ParseObject("layout");
                    detail.IducdPreferences = userSettings.ParseObject("preferences");
                    break;
                case SoftClientApplicationType.Iduct:
                    detail.IductPreferences = userSettings.ParseObject("preferences");
                    break;
                case SoftClientApplicationType.Iduch:
                    detail.IduchPreferences = userSettings.ParseObject("preferences");
                    break;
                case SoftClientApplicationType.Iducs:
                    detail.IducsPreferences = userSettings.ParseObject("preferences");
                    break;
                case SoftClientApplicationType.Iduci:
                    detail.IduciPreferences = userSettings.ParseObject("preferences");
                    break;
                default:
                    return new OperationResponse().Failure($"Invalid SoftClientApplicationType:{signinData.ApplicationType} provided to SaveUserSettings.");
            }

            var domain = requestSettings.GetUserDomain();
            domain.UpdateSoftClientUserSettings(detail);

            await Task.CompletedTask;

            return new OperationResponse().Valid();
        } catch (Exception ex) {
            Log.Error($"SaveUserSettings, userId={userId}, appType={signinData.ApplicationType} threw an exception: {ex.Message}");
            return new OperationResponse().Failure(ex.Message);
        }
    }

    //----------------------
    // Support Methods
    //----------------------

    /// <summary>
    /// all of the Soft Client settings are stored on the user account per task; load from any task
    /// </summary>
    private async Task<SoftClientUserModel> LoadSoftClientUserSettings(int userId)
    {
        if (userId < 1) {
            throw new Exception("A valid userId is required.");
        }
        SoftClientUserModel user;
        try {
            // since the security is handled on the desk client, there is no need to bind this end point to a token
            using var requestSettings = new RequestSettings();
            var domain = requestSettings.GetUserDomain();
            user = domain.LoadSoftClientUserSettings(userId);
            await Task.CompletedTask;
        } catch (Exception ex) {
            Log.Error($"LoadSoftClientUserSettings, userId={userId} threw an exception: {ex.Message}");
            return null;
        }
        if (user == null) {
            throw new Exception($"Failed to load Soft Client user settings from the database.");
        }

        return user;
    }

    private void ValidateSettings(int userId, JObject settings, Action<JObject> moreValidation)
    {
        if (userId < 0) {
            throw new Exception("A valid userId is required.");
        }
        if (settings == null) {
            throw new Exception("A valid settings object is required.");
        }

        moreValidation?.Invoke(settings);
    }

    private void ValidateSettingsProperty(JObject settings, string propertyName)
    {
        if (settings.PropertyIsNull(propertyName)) {
            throw new Exception($"A valid '{propertyName}' property is required.");
        }
    }
}
