/*
 * Validates raw input for UserIntercomParameters, copying RowVersion and DialNumber as text and
 * converting TalkLatched to a boolean. Each field's callback writes into a fresh instance.
 * AdditionalValidators and, optionally, ValidateRowVersion then run against the same messages
 * list. Exceptions inside the try block become messages in the returned ValidationInfo.
 */
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;
using System;
using System.Collections.Generic;
using System.Web;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    /// <summary>
    /// UserIntercomParameters
    /// </summary>
    [SourceLink(url: "UserIntercomParams")]
    public class UserIntercomParameters : BaseParameterValidator
    {
        /// <summary>
        /// Swagger titles this UserRowVersion, but Validates reads it from the raw key RowVersion.
        /// </summary>
        [SwaggerSchema("The RowVersion of the UserIntercomParameters. ", Nullable = false, Title = @"UserRowVersion")]
        public string RowVersion { get; set; }

        [SwaggerSchema("The DialNumber of the UserIntercomParameters. ", Nullable = false, Title = @"DialNumber")]
        public string DialNumber { get; set; }

        [SwaggerSchema("The TalkLatched of the UserIntercomParameters. ", Nullable = false, Title = @"TalkLatched")]
        public bool TalkLatched { get; set; }

        /// <summary>
        /// Try validates this instance.
        /// </summary>
        /// <param name="rawParameters">The raw parameters.</param>
        /// <param name="autoValidateRowVersion">if set to <c>true</c> [automatic validate row version].</param>
        /// <returns>Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo{Velrarix.CMS.ApiLibrary.DTO.Parameters.UserIntercomParameters}.</returns>
        public static Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo<UserIntercomParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new UserIntercomParameters();
            var messages = ValidateParameterNames(typeof(UserIntercomParameters), rawParameters);

            try
            {
                #region Check empty
                messages.AddRange(rawParameters.TryConvert("RowVersion", (k, p) =>
                {
                    parameters.RowVersion = (p != null) ? p.ToString() : null;
                }));
                messages.AddRange(rawParameters.TryConvert("DialNumber", (k, p) =>
                {
                    // DialNumber gets no format check here; any non-null raw value is stored
                    // through ToString.
                    parameters.DialNumber = (p != null) ? p.ToString() : null;
                }));
                messages.AddRange(rawParameters.TryConvert("TalkLatched", (k, p) =>
                {
                    var tmpTalkLatched = p.TryConvertParameter<bool>(out var isValidTalkLatched);
                    // A failed conversion stores false, which cannot be told apart from an
                    // explicit false.
                    parameters.TalkLatched = isValidTalkLatched ? tmpTalkLatched : false;
                }));
                #endregion
                
                // The instance returned by AdditionalValidators replaces parameters and must cast
                // back to this type.
                parameters = (UserIntercomParameters)parameters.AdditionalValidators(rawParameters, messages);
                
                if (autoValidateRowVersion)
                {
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
                }
            }
            catch (Exception ex)
            {
                // Turns exceptions into messages; fields set before the failure stay set.
                messages.Add(ex.Message);
            }

            return new Velrarix.CMS.ApiLibrary.DTO.Validators.ValidationInfo<UserIntercomParameters>(parameters, messages);
        }
    }
}
