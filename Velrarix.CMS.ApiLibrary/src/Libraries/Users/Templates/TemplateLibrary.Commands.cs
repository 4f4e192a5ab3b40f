/*
 * Holds the commands of the template library: deleting a user template, creating a user from a
 * template, and applying a template to an existing user. Each command validates ids first, by
 * mapping guids to real ids and confirming that each record is of the expected kind. If any check
 * fails, it returns an error response without calling the user domain. The work is then delegated
 * to _userDomain, with kUserTemplateTimeout passed on for template operations. A
 * ConcurrencyException maps to the common concurrency error without being logged, while any other
 * exception is logged and mapped to a command-specific failure code.
 */
using System;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.ApiLibrary.Libraries.Users.Templates;

public partial class TemplateLibrary: UserDtoLibraryBase, ITemplateLibrary
{
    #region Methods

    /// <summary>
    /// The two checks tell an unknown guid (UserTemplateNotFound) apart from a guid that names a
    /// record that is not a template (InvalidTemplateId). As a result, only template records reach
    /// the domain delete. A success carries a null payload.
    /// </summary>
    public ICMSResponse<UserDto> DeleteTemplate(Guid id)
    {
        try
        {
            var realId = _userDataAccess.GetRealId(id);
            if ( realId == NONEXISTANT_ID )
            {
                return new ErrorResponse<UserDto>(Errors.Users.UserTemplateNotFound);
            }

            if ( !_userDataAccess.IsTemplate(realId) )
            {
                return new ErrorResponse<UserDto>(Errors.Users.InvalidTemplateId);
            }

            _userDomain.DeleteUserTemplate(realId);

            return new SuccessResponse<UserDto>(null);
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(DeleteTemplate));
            return new ErrorResponse<UserDto>(Errors.Users.UserTemplateDeleteFailed, e);
        }
    }

    /// <summary>
    /// Creates a new user from the template and returns the created user as a UserDto.
    /// </summary>
    public ICMSResponse<UserDto> CreateUserFromTemplate(Guid templateId, RawParameters rawParameters)
    {
        try
        {
            // Same two checks as DeleteTemplate: an unknown id and a non-template id get distinct
            // errors, and no user is created in either case.
            var templateRealId = _userDataAccess.GetRealId(templateId);
            if ( templateRealId == NONEXISTANT_ID )
            {
                return new ErrorResponse<UserDto>(Errors.Users.UserTemplateNotFound);
            }

            if ( !_userDataAccess.IsTemplate(templateRealId) )
            {
                return new ErrorResponse<UserDto>(Errors.Users.InvalidTemplateId);
            }

            // Raw parameters are validated only after both template checks pass, so a bad template
            // id is reported even when the parameters are also invalid.
            var validationResult = UserCreateParameterValidationBase.Validates(rawParameters);
            var response = validationResult.ToResponse();

            if ( response.Success )
            {
                var parameters = validationResult.Parameters;

                // The validated fields are passed by position, so their order must match the
                // parameter order of the domain method.
                var user = _userDomain.CreateUserFromUserTemplateFromApi(templateRealId,
                                                                         parameters.Name,
                                                                         parameters.TurretLogonName,
                                                                         parameters.TurretLogonPassword,
                                                                         parameters.IntercomLogonId,
                                                                         parameters.IntercomLogonPin,
                                                                         parameters.IntercomDialNumber,
                                                                         parameters.CiscoDeviceNamePrefix,
                                                                         parameters.AdditionalInformationOne,
                                                                         parameters.AdditionalInformationTwo,
                                                                         kUserTemplateTimeout
                                                                        );

                return new SuccessResponse<UserDto>(ConvertUserToDto(user));
            }

            // When validation fails, its error response is retyped to UserDto and no user is
            // created.
            return response.ToType<UserDto>();
        }
        catch (ConcurrencyException e)
        {
            // A concurrency conflict returns its own error code and, unlike other failures, is not
            // logged.
            return new ErrorResponse<UserDto>(Errors.Common.ConcurrencyError, e);
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(CreateUserFromTemplate));
            return new ErrorResponse<UserDto>(Errors.Users.UserCreateFailed, e);
        }
    }

    /// <summary>
    /// Applies the template to an existing user and returns the reloaded user as a list item. The
    /// user id is checked before the template id, and whichever check fails first supplies the
    /// error through the helper's out parameter.
    /// </summary>
    public ICMSResponse<UserListItemDto> ApplyTemplateToUser(Guid templateId, Guid userId)
    {
        try
        {
            if ( !IdShouldCorrespondsToUserRecordType(userId, UserRecordType.User, out var userRealId, out var error) )
            {
                return new ErrorResponse<UserListItemDto>(error);
            }

            if ( !IdShouldCorrespondsToUserRecordType(templateId, UserRecordType.Template, out var templateRealId, out error) )
            {
                return new ErrorResponse<UserListItemDto>(error);
            }

            // The flag passed to the domain is fixed to false for every call made through this
            // API.
            var responseAlarms = false;

            _userDomain.ApplyUserTemplateToUser(templateRealId, userRealId, responseAlarms, kUserTemplateTimeout);

            // The user is loaded again after the template is applied, so the response shows the
            // user's state after the change.
            return new SuccessResponse<UserListItemDto>((UserListItemDto)_userDomain.LoadUser(userRealId));
        }
        catch (ConcurrencyException e)
        {
            return new ErrorResponse<UserListItemDto>(Errors.Common.ConcurrencyError, e);
        }
        catch (Exception e)
        {
            _log.LogError(e, nameof(ApplyTemplateToUser));
            return new ErrorResponse<UserListItemDto>(Errors.Users.UserApplyTemplateFailed, e);
        }
    }

    #endregion
}
