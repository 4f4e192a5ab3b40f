/*
 * Builds a TurretCredentialsParameters from raw request input and reports problems as messages
 * instead of throwing. Validates starts the message list with the parameter-name check, reads the
 * three string fields one by one through TryConvert callbacks, then runs AdditionalValidators and,
 * if asked, the row-version check, all writing into the same message list.
 */
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters;

/// <summary>
/// Parameters for user turret credentials
/// </summary>
/// <remarks>
/// Please supply the <paramref name="UserName"/> field
/// <br/>
/// __________________________
/// </remarks>
[SourceLink("UserTurretParams")]
public class TurretCredentialsParameters : BaseParameterValidator
{
    /// <summary>
    /// UserName of the TurretCredentialsParameters. (username for sip account)
    /// </summary>
    [SwaggerSchema("The UserName of the TurretCredentialsParameters. ", Title = "LogonName", Nullable = false)]
    public string UserName { get; set; }

    /// <summary>
    /// Password of the TurretCredentialsParameters. (password for sip account)
    /// </summary>
    [SwaggerSchema("The Password of the TurretCredentialsParameters. ", Title = "LogonPassword", Nullable = false)]
    public string Password { get; set; }

    /// <summary>
    /// RowVersion of the TurretCredentialsParameters. (sip account row version)
    /// </summary>
    [SwaggerSchema("The RowVersion of the TurretCredentialsParameters. ", Title = "SipUserRowVersion", Nullable = false)]
    public string RowVersion { get; set; }


    /// <summary>
    /// The result always carries the object, which may be only partly filled, together with every
    /// collected message.
    /// </summary>
    public static ValidationInfo<TurretCredentialsParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
    {
        //Initiate
        var parameters = new TurretCredentialsParameters();
        //Catch
        List<string> messages = ValidateParameterNames(typeof(TurretCredentialsParameters), rawParameters);

        try
        {

            messages.AddRange(rawParameters.TryConvert(nameof(UserName), (k, p) =>
            {
                // A null raw value stays null instead of failing, and anything else is stored as
                // its ToString text.
                parameters.UserName = p != null ? p.ToString() : null;
            }));

            messages.AddRange(rawParameters.TryConvert(nameof(Password), (k, p) =>
            {
                parameters.Password = p != null ? p.ToString() : null;
            }));

            messages.AddRange(rawParameters.TryConvert(nameof(RowVersion), (k, p) =>
            {
                parameters.RowVersion = p != null ? p.ToString() : null;
            }));

            // This runs after all three fields are set, so it sees the filled object; whatever it
            // returns replaces parameters.
            parameters = (TurretCredentialsParameters)parameters.AdditionalValidators(rawParameters, messages);

            if (autoValidateRowVersion)
            {
                // Row-version checking is off by default and runs only when the caller passes
                // true.
                parameters = parameters.ValidateRowVersion<TurretCredentialsParameters>(parameters, rawParameters, messages);
            }
        }
        catch (Exception e)
        {
            // An exception from any step becomes one more message, so the fields read before it
            // are kept and returned.
            messages.Add(e.Message);
        }

        return new ValidationInfo<TurretCredentialsParameters>(parameters, messages);
    }
}
