using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters;

/// <summary>
/// Parameters for creating a new mapping (account may or may not exist yet)
/// </summary>
/// <remarks>
/// Please supply the <paramref name="UserId"/> field
/// <br/>
/// __________________________
/// <br/>
/// Please supply a <paramref name="ActiveDirectoryDomainId"/> that matches with a given <paramref name="AccountName"/> format (aka StaffID) 
/// otherwise you will encounter an error.
/// </remarks>
[SourceLink("UserAccountMappingCreateParams")]
public class UserAccountMappingCreateParameters : BaseParameterValidator
{
    /// <summary>
    /// UserId for the UserAccountMappingCreateParameters. (userId the new account will be attached to, and shall be created within the same organisation)
    /// </summary>
    [SwaggerSchema("The UserId of the UserAccountMappingCreateParameters. ", Title = "UserId", Nullable = false)]
    public Guid UserId { get; set; }

    /// <summary>
    /// The AccountType enumeration of the UserAccountMappingCreateParameters. <br/>options: <em>ActiveDirectory | Microsoft</em>.
    /// </summary>
    [SwaggerSchema("The AccountType enumeration of the UserAccountMappingCreateParameters. <br/>options: <em>ActiveDirectory | Microsoft</em>.", Title = "AccountType", Nullable = false)]
    public string AccountType { get; set; }

    /// <summary>
    /// AccountName for the UserAccountMappingCreateParameters. (staff ID)
    /// </summary>
    [SwaggerSchema("The AccountName of the UserAccountMappingCreateParameters. ", Title = "AccountName", Nullable = false)]
    public string AccountName { get; set; }


    /// <summary>
    /// ActiveDirectoryDomainId for the UserAccountMappingCreateParameters. (a guid reference to a domain in the domains table)
    /// </summary>
    [SwaggerSchema("The ActiveDirectoryDomainId of the UserAccountMappingCreateParameters. ", Title = "ActiveDirectoryDomainId", Nullable = false)]
    public Guid ActiveDirectoryDomainId { get; set; }


    /// <summary>
    /// Parses a new account mapping from raw input and returns it with all error messages.
    /// </summary>
    public static ValidationInfo<UserAccountMappingCreateParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
    {
        //Initiate
        var parameters = new UserAccountMappingCreateParameters();
        //Catch
        List<string> messages = ValidateParameterNames(typeof(UserAccountMappingCreateParameters), rawParameters);

        // An exception ends the remaining steps and is reported as a message.
        try
        {

            // A value that does not convert to Guid leaves Guid.Empty.
            messages.AddRange(rawParameters.TryConvert(nameof(UserId), (k, p) =>
            {
                Guid convertedParameter = p.TryConvertParameter<Guid>(out var isConverted);
                // Guid.Empty here cannot be told apart from a missing id by the property value
                // alone.
                parameters.UserId = isConverted ? convertedParameter : default;
            }));

            // The raw text is stored, then checked against the ExternalAccountType enum names.
            messages.AddRange(rawParameters.TryConvert(nameof(AccountType), (k, p) =>
            {
                string convertedParameter = p.TryConvertParameter<string>(out var isConverted);

                // An invalid account type stays on the object alongside its error message.
                parameters.AccountType = p != null ? p.ToString() : null;

                if (!CheckEnum<ExternalAccountType>(parameters.AccountType, out var enumString))
                    messages.Add(enumString);
            }));

            // Stored as given; this method does not check it against the domain format.
            messages.AddRange(rawParameters.TryConvert(nameof(AccountName), (k, p) =>
            {
                parameters.AccountName = p != null ? p.ToString() : null;
            }));

            // Only this field passes false, true to TryConvert, so its handling differs from the
            // other three fields.
            messages.AddRange(rawParameters.TryConvert(nameof(ActiveDirectoryDomainId), (k, p) =>
            {
                Guid convertedParameter = p.TryConvertParameter<Guid>(out var isConverted);
                // Bad input leaves Guid.Empty.
                parameters.ActiveDirectoryDomainId = isConverted ? convertedParameter : default;
            }, false, true));

            //Validate
            parameters = (UserAccountMappingCreateParameters)parameters.AdditionalValidators(rawParameters, messages);

            // Checked only on request, after the other checks have run.
            if (autoValidateRowVersion)
            {
                // The row version check is the last step before the result is returned.
                parameters = parameters.ValidateRowVersion<UserAccountMappingCreateParameters>(parameters, rawParameters, messages);
            }
        }
        catch (Exception e)
        {
            // The message is kept and the object built so far is still returned.
            messages.Add(e.Message);
        }

        // Callers must check the messages before using the mapping.
        return new ValidationInfo<UserAccountMappingCreateParameters>(parameters, messages);
    }
}
