/*
 * Turns a raw parameter set into a UserAccountMappingParameters instance plus a list of validation
 * messages, through the static Validates method. Validates seeds the messages from
 * ValidateParameterNames, converts AccountName and ActiveDirectoryDomainId, then runs
 * AdditionalValidators and, on request, ValidateRowVersion, all feeding that one list. Errors
 * inside the try block become messages instead of being thrown.
 */
using Newtonsoft.Json.Linq;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Web;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    /// <summary>
    /// UserAccountMappingParams
    /// </summary>
    [SourceLink(url: "UserAccountMappingParams")]
    public class UserAccountMappingParameters: BaseParameterValidator
    {
        [SwaggerSchema("The AccountName of the UserAccountMappingParameters. ", Nullable = false, Title = @"AccountName")]
        public string AccountName { get; set; }

        [SwaggerSchema("The ActiveDirectoryDomainId of the UserAccountMappingParameters. ", Nullable = false, Title = @"ActiveDirectoryDomainId")]
        public Guid ActiveDirectoryDomainId { get; set; }

        /// <summary>
        /// Try validates this instance.
        /// </summary>
        /// <param name="rawParameters">The raw parameters.</param>
        /// <param name="autoValidateRowVersion">if set to <c>true</c> [automatic validate row version].</param>
        /// <returns>Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo{Velrarix.CMS.ApiLibrary.DTO.Parameters.UserAccountMappingParameters}.</returns>
        public static Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo<UserAccountMappingParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new UserAccountMappingParameters();
            var messages = ValidateParameterNames(typeof(UserAccountMappingParameters), rawParameters);

            try
            {
                #region Check empty
                messages.AddRange(rawParameters.TryConvert("AccountName", (k, p) =>
                {
                    parameters.AccountName = (p != null) ? p.ToString() : null;
                }));
                // Only this key passes isOptionalParameter: true; AccountName uses TryConvert's
                // default. When the Guid conversion reports failure, the property falls back to
                // new Guid() instead of the lambda throwing.
                messages.AddRange(rawParameters.TryConvert("ActiveDirectoryDomainId", (k, p) =>
                {
                    var tmpActiveDirectoryDomainId = p.TryConvertParameter<Guid>(out var isValidActiveDirectoryDomainId);
                    parameters.ActiveDirectoryDomainId = isValidActiveDirectoryDomainId ? tmpActiveDirectoryDomainId : new Guid();
                }, isOptionalParameter: true));
                #endregion
                
                // AdditionalValidators shares the messages list, and its return value replaces
                // parameters; a returned object of another type would throw at the cast and be
                // caught below.
                parameters = (UserAccountMappingParameters)parameters.AdditionalValidators(rawParameters, messages);
                
                if (autoValidateRowVersion)
                {
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the conversions, extra validators or cast becomes one more
                // message, and parameters keeps whatever fields were set before it.
                messages.Add(ex.Message);
            }

            return new Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo<UserAccountMappingParameters>(parameters, messages);
        }

        /// <summary>
        /// Validates reads no RowVersion key, so this stays null unless a later validator's
        /// returned instance carries it.
        /// </summary>
        [SwaggerSchema("The RowVersion of the UserAccountMappingParameters. ", Nullable = false, Title = @"RowVersion")]
        public string RowVersion { get; set; }
    }
}
