/*
 * Parses raw input into three integer registration settings for a PBX: delay, timeout and attempt
 * count. Each is converted the same way and falls back to 0 when conversion fails.
 * AdditionalValidators and the optional row version check then run on the shared message list
 * before a ValidationInfo is returned.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using System;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("RegistrationDelayParams")]
    public class RegistrationDelayParameters : BaseParameterValidator
    {
        [SwaggerSchema("The RegistrationDelay of the RegistrationDelayParameters. ", Title = "RegistrationDelay", Nullable = false)]
        public int RegistrationDelay { get; set; }

        [SwaggerSchema("The RegistrationTimeOut of the RegistrationDelayParameters. ", Title = "RegistrationTimeOut", Nullable = false)]
        public int RegistrationTimeOut { get; set; }

        [SwaggerSchema("The RegistrationAttempts of the RegistrationDelayParameters. ", Title = "RegistrationAttempts", Nullable = false)]
        public int RegistrationAttempts { get; set; }

        public RegistrationDelayParameters()
        {
        }

        public static ValidationInfo<RegistrationDelayParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new RegistrationDelayParameters();
            var messages = BaseParameterValidator.ValidateParameterNames(typeof(RegistrationDelayParameters), rawParameters);
            try
            {
                // Text such as "abc" gives success false and RegistrationDelay 0. A number that
                // converts, even a negative one, is stored as it is, because no range check is
                // made here.
                messages.AddRange(rawParameters.TryConvert("RegistrationDelay", (k, p) => { var val = ValidationExtensions.TryConvertParameter<int>(p, out var success); parameters.RegistrationDelay = success ? val : 0; }));
                messages.AddRange(rawParameters.TryConvert("RegistrationTimeOut", (k, p) => { var val = ValidationExtensions.TryConvertParameter<int>(p, out var success); parameters.RegistrationTimeOut = success ? val : 0; }));
                // An attempt count of 0 can mean either a 0 that was sent or a value that failed
                // to convert; the lambda adds no message to tell them apart.
                messages.AddRange(rawParameters.TryConvert("RegistrationAttempts", (k, p) => { var val = ValidationExtensions.TryConvertParameter<int>(p, out var success); parameters.RegistrationAttempts = success ? val : 0; }));
                parameters = (RegistrationDelayParameters)parameters.AdditionalValidators(rawParameters, messages);
                if (autoValidateRowVersion)
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
            }
            catch (Exception err)
            {
                // The exception text is appended, and the fields set before the throw remain in
                // the returned object.
                messages.Add(err.Message);
            }
            return new ValidationInfo<RegistrationDelayParameters>(parameters, messages);
        }
    }
}
