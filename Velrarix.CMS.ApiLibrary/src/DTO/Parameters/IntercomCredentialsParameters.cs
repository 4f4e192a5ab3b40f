/*
 * Reads the intercom logon details (RowVersion, LogonId and LogonPin) from raw request values as
 * plain text. It then applies AdditionalValidators and, on request, ValidateRowVersion, and
 * returns the object with all collected messages.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.Helpers;
using Newtonsoft.Json;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Helpers;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("UserIntercomParams")]
    public class IntercomCredentialsParameters : BaseParameterValidator
    {
        /// <summary>
        /// The schema title is UserRowVersion, while Validates reads the raw key "RowVersion", so
        /// the two names differ.
        /// </summary>
        [SwaggerSchema("The RowVersion of the IntercomCredentialsParameters. ", Title = "UserRowVersion", Nullable = false)]
        public string RowVersion { get; set; }
        [SwaggerSchema("The LogonId of the IntercomCredentialsParameters. ", Title = "LogonId", Nullable = false)]
        public string LogonId { get; set; }
        [SwaggerSchema("The LogonPin of the IntercomCredentialsParameters. ", Title = "LogonPin", Nullable = false)]
        public string LogonPin { get; set; }
        public static ValidationInfo<IntercomCredentialsParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            IntercomCredentialsParameters parameters = new IntercomCredentialsParameters();
            List<string> messages = ValidateParameterNames(typeof(IntercomCredentialsParameters), rawParameters);
            try
            {
                messages.AddRange(rawParameters.TryConvert("RowVersion", (k, p) => parameters.RowVersion = p == null ? null : p.ToString()));
                // LogonId and LogonPin get no format or length check in this method. Null input
                // leaves them null, and any other value is kept as its ToString text, so a numeric
                // PIN such as 1234 becomes "1234".
                messages.AddRange(rawParameters.TryConvert("LogonId", (k, p) => parameters.LogonId = p == null ? null : p.ToString()));
                messages.AddRange(rawParameters.TryConvert("LogonPin", (k, p) => parameters.LogonPin = p == null ? null : p.ToString()));

                parameters = (IntercomCredentialsParameters)parameters.AdditionalValidators(rawParameters, messages);

                if (autoValidateRowVersion)
                {
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
                }
            }
            catch (Exception e)
            {
                // An exception stops the remaining steps; its message is added and the partly
                // filled object is still returned.
                messages.Add(e.Message);
            }
            return new ValidationInfo<IntercomCredentialsParameters>(parameters, messages);
        }
    }
}
