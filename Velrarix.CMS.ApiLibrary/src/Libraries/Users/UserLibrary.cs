/*
 * Serves the user operations of the API layer and returns every outcome, success or failure, as an
 * ICMSResponse instead of throwing. Each method checks the raw request input or turns a public
 * Guid into an internal integer key, asks the shared user domain object to act, then reloads the
 * user and converts it to a DTO. The domain object is fetched once from settings in the
 * constructor and used by all methods. The base class supplies _settings, _serviceProvider,
 * _userDataAccess, _log and the NONEXISTANT_ID sentinel. Every method ends with a catch-all that
 * turns an unexpected exception into an error code specific to that operation.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Pbxs;
using Velrarix.CMS.DataAccess.Users;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users
{
    /// <summary>
    /// The attribute names a transient lifetime and IUserLibrary as the service type. Under that
    /// lifetime each resolution builds a new instance, and each instance reads its own domain
    /// object from settings.
    /// </summary>
    [ServiceAttribute(Microsoft.Extensions.DependencyInjection.ServiceLifetime.Transient, typeof(IUserLibrary))]
    public class UserLibrary : UserDtoLibraryBase, IUserLibrary
    {

        /// <summary>
        /// This domain object performs every create, load, update and delete below. It is assigned
        /// once in the constructor and is never replaced.
        /// </summary>
        private readonly IUser _userDomain;

        public UserLibrary(
            ISettings settings,
            IUsersDataAccess userDataAccess,
            IServiceProvider serviceProvider,
            ILogger<UserLibrary> log
        )
            : base(settings, serviceProvider, userDataAccess, log)
        {
            // This reads _settings as prepared by the base constructor. The null-conditional
            // leaves _userDomain null when _settings is null. Any later call on it then throws
            // NullReferenceException, which each method's catch-all turns into its failure error.
            _userDomain = _settings?.GetIUserDomain();
        }

        /// <summary>
        /// Builds a new user from the request fields plus the stored user defaults, then returns
        /// the created user. Invalid input returns the validation errors and nothing is written.
        /// </summary>
        public ICMSResponse<UserDto> CreateUser(RawParameters rawParameters)
        {
            try
            {
                // The validator both checks the raw input and yields typed create parameters.
                // Those parameters are read only after Success is confirmed.
                var validationResult = UserCreateParameterValidationBase.Validates(rawParameters);

                var response = validationResult.ToResponse();

                if (response.Success)
                {
                    var createParameters = validationResult.Parameters;

                    // The policies domain is fetched on every call, unlike _userDomain, which is
                    // cached in a field.
                    var userPoliciesDomain = _settings.GetUserPoliciesDomain();

                    // The defaults must be loaded first, because they supply the preference and
                    // privilege ids read on the next two lines and the values used for the turret
                    // and recording groups.
                    var userDefaults = _userDomain.LoadUserDefaults();

					var preferences = userPoliciesDomain.LoadPreferences(userDefaults.PreferencesId);

                    var privileges = userPoliciesDomain.LoadPrivileges(userDefaults.PrivilegesId);

                    // Combines the requested name, device name prefix and the two additional
                    // information fields with the preferences and privileges loaded from the
                    // defaults.
                    var generalParams = GetDefaultUserDetailsParams(createParameters.Name, preferences, privileges,
                        createParameters.CiscoDeviceNamePrefix, createParameters.AdditionalInformationOne,
                        createParameters.AdditionalInformationTwo);

                    var iSeriesParams = GetDefaultISeriesParams();

                    // The turret group starts from the defaults and takes the requested turret
                    // logon name and password.
                    var turretParams = GetDefaultITurretParams(userDefaults, createParameters.TurretLogonName,
                        createParameters.TurretLogonPassword);

                    var intercomParams = GetDefaultIntercomParams(createParameters.IntercomLogonId,
                        createParameters.IntercomLogonPin, createParameters.IntercomDialNumber);

                    var recordingParams = GetDefaultUserRecordingParams(userDefaults);

                    // Assembles the five parameter groups into one UserParams. The first two
                    // arguments are fixed values, not taken from the request.
                    var userParams = new UserParams(-1, string.Empty, generalParams, iSeriesParams, turretParams,
                        intercomParams, recordingParams);

                    // The user returned by the create call is converted directly, with no separate
                    // reload as the update methods do.
                    var user = _userDomain.CreateUser(userParams);

                    return new SuccessResponse<UserDto>(ConvertUserToDto(user));
                }

                // Re-types the failed validation response so its errors reach the caller under
                // UserDto.
                return response.ToType<UserDto>();
            }
            catch (ConcurrencyException ex)
            {
                // A concurrency failure is returned without logging. Only the general catch below
                // writes to the log.
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(CreateUser));
                return new ErrorResponse<UserDto>(Errors.Users.UserCreateFailed, exception: ex);
            }
        }

        /// <summary>
        /// Resolves both Guids to internal keys, sets the default appearance, and returns the
        /// reloaded user. The user is checked before the appearance, so if both ids are bad the
        /// caller sees only the user error.
        /// </summary>
        public ICMSResponse<UserDto> SetUserDefaultAppearance(Guid userId, Guid pbxAppearanceId)
        {
            try
            {
                // GetService returns null when the interface is not registered. The GetRealId call
                // below would then throw, and that ends up as UserDefaultAppearanceUpdateFailed.
                var dataAccess = _serviceProvider.GetService<IPbxAppearanceDataAccess>();

                // This resolves the Guid to the internal user key and confirms the row is a plain
                // user rather than another record type. On failure, error carries the reason and
                // userRealId must not be used.
                var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(userId, UserRecordType.User, out int userRealId, out Error error);
                if (!shouldCorrespondsError)
                {
                    return new ErrorResponse<UserDto>(error);
                }

                // GetRealId maps the public Guid to the internal key and returns NONEXISTANT_ID
                // when no row matches.
                var pbxAppearanceIdParam = dataAccess.GetRealId(pbxAppearanceId);
                if (pbxAppearanceIdParam == NONEXISTANT_ID)
                {
                    return new ErrorResponse<UserDto>(Errors.PbxAppearances.NotFound);
                }

                // The update must finish before LoadUser so that the returned DTO reflects the new
                // default appearance.
                _userDomain.UpdateUserDefaultAppearance(userRealId, pbxAppearanceIdParam);

                var user = _userDomain.LoadUser(userRealId);

                return new SuccessResponse<UserDto>(ConvertUserToDto(user));
            }
            catch (ConcurrencyException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(SetUserDefaultAppearance));
                return new ErrorResponse<UserDto>(Errors.Users.UserDefaultAppearanceUpdateFailed, exception: ex);
            }
        }

        /// <summary>
        /// Follows the same resolve, act and reload steps as SetUserDefaultAppearance, but clears
        /// the default appearance. Failures map to the same UserDefaultAppearanceUpdateFailed code.
        /// </summary>
        public ICMSResponse<UserDto> ClearUserDefaultAppearance(Guid userId, Guid pbxAppearanceId)
        {
            try
            {
                var dataAccess = _serviceProvider.GetService<IPbxAppearanceDataAccess>();

                // A false result means error holds the reason and userRealId must not be used.
                var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(userId, UserRecordType.User, out int userRealId, out Error error);
                if (!shouldCorrespondsError)
                {
                    return new ErrorResponse<UserDto>(error);
                }

                var pbxAppearanceIdParam = dataAccess.GetRealId(pbxAppearanceId);
                if (pbxAppearanceIdParam == NONEXISTANT_ID)
                {
                    return new ErrorResponse<UserDto>(Errors.PbxAppearances.NotFound);
                }

                _userDomain.ClearUserDefaultAppearance(userRealId, pbxAppearanceIdParam);

                var user = _userDomain.LoadUser(userRealId);

                return new SuccessResponse<UserDto>(ConvertUserToDto(user));
            }
            catch (ConcurrencyException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(ClearUserDefaultAppearance));
                return new ErrorResponse<UserDto>(Errors.Users.UserDefaultAppearanceUpdateFailed, exception: ex);
            }
        }
        /// <summary>
        /// Returns one page of non-template users sorted by name, together with the total count of
        /// such users. With 45 users, offset 20 and length 20, the page holds sorted positions 21
        /// to 40 and totalCount is 45.
        /// </summary>
        public ICMSResponse<PaginatedList<UserListItemDto>> ListUsers(int offset = 0, int length = 20)
        {
            try
            {
                // The filter excludes template records, so templates never appear in a page and
                // are not counted.
                var users = _userDataAccess.ListDataEntities(x => !x.IsTemplate, false);

                // Sorting must come before Skip and Take, or pages would not be stable across
                // calls. Each entity is turned into a list item through an explicit conversion.
                var paginatedUserList = users.OrderBy(k => k.Name)
                    .Skip(offset)
                    .Take(length)
                    .Select(k => (UserListItemDto) k).AsEnumerable();

                // Counts the whole filtered set, not the page, so the caller can work out how many
                // pages exist.
                var totalCount = users.Count();

                return new SuccessResponse<PaginatedList<UserListItemDto>>(
                    CreatePaginatedList(offset, length, paginatedUserList, totalCount));
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this uses a null-conditional on _log and catches no
                // ConcurrencyException. The error response here carries no exception.
                _log?.LogError(ex, nameof(ListUsers));
                return new ErrorResponse<PaginatedList<UserListItemDto>>(Errors.Users.UserListFailed);
            }
        }

        /// <summary>
        /// Loads one user by Guid. The Guid must belong to a plain user record.
        /// </summary>
        public ICMSResponse<UserDto> LoadUser(Guid id)
        {
            try
            {
                var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(id, UserRecordType.User, out int userRealId, out Error error);
                if (!shouldCorrespondsError)
                {
                    return new ErrorResponse<UserDto>(error);
                }

                var user = _userDomain.LoadUser(userRealId);

                return new SuccessResponse<UserDto>(ConvertUserToDto(user));
            }
            catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException ex)
            {
                _log.LogError(ex, nameof(LoadUser));
                return new ErrorResponse<UserDto>(Errors.Users.NotFound, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(LoadUser));
                return new ErrorResponse<UserDto>(Errors.Users.UserLoadFailed, exception: ex);
            }
        }

        /// <summary>
        /// Returns only the logon name and the SIP user row version. The password is not included
        /// in the result.
        /// </summary>
        public ICMSResponse<TurretCredentialDto> GetTurretCredentials(Guid userId)
        {
            try
            {
                var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(userId, UserRecordType.User, out int userRealId, out Error error);
                if (!shouldCorrespondsError)
                {
                    return new ErrorResponse<TurretCredentialDto>(error);
                }

                var user = _userDomain.LoadUser(userRealId);

                var turretCredentialDto = new TurretCredentialDto()
                {
                    LogonName = user.LogonName,
                    RowVersion = user.SipUserRowVersion
                };

                return new SuccessResponse<TurretCredentialDto>(turretCredentialDto);
            }
            catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException ex)
            {
                _log.LogError(ex, nameof(LoadUser));
                return new ErrorResponse<TurretCredentialDto>(Errors.Users.NotFound, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(GetTurretCredentials));
                return new ErrorResponse<TurretCredentialDto>(Errors.Users.UserLoadFailed, exception: ex);
            }
        }

        /// <summary>
        /// Updates the general settings of a user. Each row version is checked by the domain update
        /// call, and the user is reloaded afterwards.
        /// </summary>
        public ICMSResponse<UserDto> UpdateUserGeneralDetails(Guid userId, RawParameters rawParameters)
        {
            try
            {
                // The second argument, false, is passed the same way by every update method in
                // this class.
                var validationResult = UserGeneralParameters.Validates(rawParameters, false);

                // rowVersion and sipRowVersion are read straight from the raw input and stored as
                // strings. They run before ToResponse, so whatever they set or report is part of
                // the response built on the next step.
                validationResult.Validate(parameters =>
                    rawParameters.TryConvert("rowVersion", (k, p) => parameters.RowVersion = p.ToString())
                );

                validationResult.Validate(parameters =>
                    rawParameters.TryConvert("sipRowVersion", (k, p) => parameters.SipRowVersion = p.ToString())
                );

                var response = validationResult.ToResponse();

                if (response.Success)
                {
                    // Validation runs before the id lookup. Bad input therefore returns validation
                    // errors even when the user id is unknown.
                    var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(userId, UserRecordType.User, out int userRealId, out Error error);
                    if (!shouldCorrespondsError)
                    {
                        return new ErrorResponse<UserDto>(error);
                    }

                    // The request strings become enums through ToEnumValue. The -1 arguments fill
                    // positions that this request does not supply.
                    var generalParameters = new UserGeneralParams(
                        response.Value.Name,
                        response.Value.LocalMuting.ToEnumValue<LocalMuting>(),
                        response.Value.LocalDippingLevelReduction.ToEnumValue<LocalDippingLevelReduction>(),
                        response.Value.AudioRestoreDelay,
                        -1,
                        response.Value.LatchingType.ToEnumValue<LatchingType>(),
                        response.Value.QuietOfficeMode,
                        response.Value.QuietOfficeDevice.ToEnumValue<QuietOfficeDevice>(),
                        -1,
                        -1,
                        -1,
                        response.Value.HandsetPreference.ToEnumValue<HandsetPreference>(),
                        response.Value.CiscoDeviceNamePrefix,
                        response.Value.AdditionalInformationOne,
                        response.Value.AdditionalInformationTwo);

                    // Both row versions go to the domain with the new details. If the domain
                    // raises ConcurrencyException, it is returned as the common concurrency error.
                    _userDomain.UpdateUserDetailsFromApi(userRealId, response.Value.RowVersion, response.Value.SipRowVersion,
                        generalParameters);

                    var user = _userDomain.LoadUser(userRealId);

                    return new SuccessResponse<UserDto>(ConvertUserToDto(user));
                }

                return response.ToType<UserDto>();
            }
            catch (ConcurrencyException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(UpdateUserGeneralDetails));
                return new ErrorResponse<UserDto>(Errors.Users.UserDetailUpdateFailed, exception: ex);
            }
        }

        /// <summary>
        /// Updates the turret settings and returns the reloaded user.
        /// </summary>
        public ICMSResponse<UserDto> UpdateUserTurretDetails(Guid userId, RawParameters rawParameters)
        {
            try
            {
                var validationResult = UserTurretParameters.Validates(rawParameters, false);

                var response = validationResult.ToResponse();

                if (response.Success)
                {
                    // This method resolves the user through _userDataAccess.GetRealId instead of
                    // IdShouldCorrespondsToUserRecordType. Only the row's existence is checked
                    // here, not its record type, and a missing row returns Users.NotFound.
                    var userRealId = _userDataAccess.GetRealId(userId);
                    if (userRealId == NONEXISTANT_ID)
                    {
                        return new ErrorResponse<UserDto>(Errors.Users.NotFound);
                    }

                    // The enum conversions here use the overload that takes a default and false.
                    // The null and -1 arguments fill positions that this request does not set.
                    var userTurretParams = new UserTurretParams(
                        null,
                        null,
                        response.Value.MoveToIdleHandset.ToEnumValue<MoveToIdleHandset>(default, false),
                        response.Value.RowVersion,
                        -1,
                        null,
                        null,
                        response.Value.AutoHoldClearMode.ToEnumValue<AutoHoldClearMode>(default, false),
                        response.Value.AnswerOnIdleHandset.ToEnumValue<AnswerOnIdleHandset>(default, false),
                        response.Value.DoubleTapSpeakerToHandset,
                        response.Value.AutoHideMenu,
                        response.Value.KeyPressTones,
                        response.Value.LoudListen,
                        response.Value.HandsetPrivacyDefault.ToEnumValue<HandsetPrivacyDefault>(default, false),
                        response.Value.IntercomAudioDevice.ToEnumValue<Id808IntercomAudioDevice>(default, false)
                    );

                    _userDomain.UpdateUserTurretFromApi(userRealId, userTurretParams);

                    var user = _userDomain.LoadUser(userRealId);

                    return new SuccessResponse<UserDto>(ConvertUserToDto(user));
                }

                return response.ToType<UserDto>();
            }
            catch (ConcurrencyException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(UpdateUserTurretDetails));
                return new ErrorResponse<UserDto>(Errors.Users.UserTurretUpdateFailed, exception: ex);
            }
        }

        /// <summary>
        /// Replaces the turret logon name and password. The request's row version is passed to the
        /// domain with the new credentials.
        /// </summary>
        public ICMSResponse<UserDto> UpdateUserTurretCredentials(Guid userId, RawParameters rawParameters)
        {
            try
            {
                var validationResult = TurretCredentialsParameters.Validates(rawParameters, false);

                var response = validationResult.ToResponse();

                if (response.Success)
                {
                    var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(userId, UserRecordType.User, out int userRealId, out Error error);
                    if (!shouldCorrespondsError)
                    {
                        return new ErrorResponse<UserDto>(error);
                    }

                    // The credentials are written before the reload, so the returned DTO shows the
                    // stored result of this update.
                    _userDomain.UpdateTurretCredentialsFromApi(userRealId, response.Value.RowVersion,
                        response.Value.UserName, response.Value.Password);

                    var user = _userDomain.LoadUser(userRealId);

                    return new SuccessResponse<UserDto>(ConvertUserToDto(user));
                }

                return response.ToType<UserDto>();
            }
            catch (ConcurrencyException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(UpdateUserTurretCredentials));
                return new ErrorResponse<UserDto>(Errors.Users.UserTurretCredentialUpdateFailed, exception: ex);
            }
        }

        /// <summary>
        /// Replaces the intercom logon id and PIN, passing the request's row version to the domain.
        /// </summary>
        public ICMSResponse<UserDto> UpdateUserIntercomCredentials(Guid userId, RawParameters rawParameters)
        {
            try
            {
                var validationResult = IntercomCredentialsParameters.Validates(rawParameters, false);

                var response = validationResult.ToResponse();

                if (response.Success)
                {
                    var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(userId, UserRecordType.User, out int userRealId, out Error error);
                    if (!shouldCorrespondsError)
                    {
                        return new ErrorResponse<UserDto>(error);
                    }

                    _userDomain.UpdateIntercomCredentialsFromApi(userRealId, response.Value.RowVersion,
                        response.Value.LogonId, response.Value.LogonPin);

                    var user = _userDomain.LoadUser(userRealId);

                    return new SuccessResponse<UserDto>(ConvertUserToDto(user));
                }

                return response.ToType<UserDto>();
            }
            catch (ConcurrencyException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(UpdateUserIntercomCredentials));
                return new ErrorResponse<UserDto>(Errors.Users.UserIntercomCredentialsUpdateFailed, exception: ex);
            }
        }

        /// <summary>
        /// Updates intercom dialling and talk latching, then returns the reloaded user.
        /// </summary>
        public ICMSResponse<UserDto> UpdateUserIntercomDetails(Guid userId, RawParameters rawParameters)
        {
            try
            {
                var validationResult = UserIntercomParameters.Validates(rawParameters, false);

                var response = validationResult.ToResponse();

                if (response.Success)
                {
                    var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(userId, UserRecordType.User, out int userRealId, out Error error);
                    if (!shouldCorrespondsError)
                    {
                        return new ErrorResponse<UserDto>(error);
                    }

                    // A missing dial number becomes an empty string, so the parameters never carry
                    // null there. The two empty strings and the -1 fill positions this request
                    // does not set.
                    var UserIntercomParams = new UserIntercomParams(
                        response.Value.RowVersion,
                        string.Empty,
                        string.Empty,
                        response.Value.DialNumber ?? string.Empty,
                        -1,
                        response.Value.TalkLatched);
                    _userDomain.UpdateUserIntercomFromApi(userRealId, UserIntercomParams);

                    var user = _userDomain.LoadUser(userRealId);

                    return new SuccessResponse<UserDto>(ConvertUserToDto(user));
                }

                return response.ToType<UserDto>();
            }
            catch (ConcurrencyException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(UpdateUserIntercomDetails));
                return new ErrorResponse<UserDto>(Errors.Users.UserIntercomUpdateFailed, exception: ex);
            }
        }

        /// <summary>
        /// Updates the recording mode and tone flags. Like the general details update, it reads
        /// rowVersion and sipRowVersion directly from the raw input.
        /// </summary>
        public ICMSResponse<UserDto> UpdateUserRecordingSettings(Guid userId, RawParameters rawParameters)
        {
            try
            {
                var validationResult = UserRecordingParameters.Validates(rawParameters, false);

                // These two steps run before ToResponse, so their results are included in the
                // response checked below.
                validationResult.Validate(parameters =>
                    rawParameters.TryConvert("rowVersion", (k, p) => parameters.RowVersion = p.ToString())
                );

                validationResult.Validate(parameters =>
                    rawParameters.TryConvert("sipRowVersion", (k, p) => parameters.SipRowVersion = p.ToString())
                );

                var response = validationResult.ToResponse();

                if (response.Success)
                {
                    var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(userId, UserRecordType.User, out int userRealId, out Error error);
                    if (!shouldCorrespondsError)
                    {
                        return new ErrorResponse<UserDto>(error);
                    }

                    // RecordingMode becomes an enum. The six -1 arguments fill positions that this
                    // request does not set.
                    var UserRecordingParams = new UserRecordingParams(
                        response.Value.RecordingMode.ToEnumValue<RecordingMode>(),
                        -1,
                        -1,
                        -1,
                        -1,
                        -1,
                        -1,
                        response.Value.RecordingWarningTone,
                        response.Value.RecordingToneTelephonyCalls,
                        response.Value.RecordingToneARD,
                        response.Value.RecordingToneMRD,
                        response.Value.RecordingToneHoot);

                   // Both row versions are passed after the parameters here, which is a different
                   // argument order from UpdateUserDetailsFromApi.
                   _userDomain.UpdateUserRecordingSettingsFromApi(userRealId, UserRecordingParams, response.Value.RowVersion, response.Value.SipRowVersion);

                    var user = _userDomain.LoadUser(userRealId);

                    return new SuccessResponse<UserDto>(ConvertUserToDto(user));
                }

                return response.ToType<UserDto>();
            }
            catch (ConcurrencyException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(UpdateUserRecordingSettings));
                return new ErrorResponse<UserDto>(Errors.Users.UserRecordingUpdateFailed, exception: ex);
            }
        }

        /// <summary>
        /// Deletes a plain user record. On success it returns a response whose value is null, since
        /// nothing is left to convert.
        /// </summary>
        public ICMSResponse<UserDto> DeleteUser(Guid id)
        {
            try
            {
                var shouldCorrespondsError = IdShouldCorrespondsToUserRecordType(id, UserRecordType.User, out int userRealId, out Error error);
                if (!shouldCorrespondsError)
                {
                    return new ErrorResponse<UserDto>(error);
                }

                _userDomain.DeleteUser(userRealId);

                // No reload is attempted, because the row no longer exists.
                return new SuccessResponse<UserDto>(null);
            }

            catch (ConcurrencyException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, exception: ex);
            }
            catch (Velrarix.CMS.DataAccess.Exceptions.RowDoesNotExistException ex)
            {
                return new ErrorResponse<UserDto>(Errors.Users.NotFound, ex);
            }
            catch (Exception ex)
            {
                _log.LogError(ex, nameof(DeleteUser));
                return new ErrorResponse<UserDto>(Errors.Users.UserDeleteFailed, exception: ex);
            }
        }
    }
}
