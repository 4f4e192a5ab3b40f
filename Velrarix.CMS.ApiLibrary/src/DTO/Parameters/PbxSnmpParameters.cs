/*
 * Parses raw input into SNMP settings for a PBX, an enabled flag plus location and contact text,
 * and returns them with any validation messages in a ValidationInfo. Steps run in the shared
 * order: name check, field conversion, AdditionalValidators, then the row version check only when
 * requested.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using System;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("PbxSnmpParams")]
    public class PbxSnmpParameters : BaseParameterValidator
    {
        [SwaggerSchema("The SnmpEnabled of the PbxSnmpParameters. ", Title = "SnmpEnabled", Nullable = false)]
        public bool SnmpEnabled { get; set; }

        [SwaggerSchema("The Location of the PbxSnmpParameters. ", Title = "Location", Nullable = false)]
        public string Location { get; set; }

        [SwaggerSchema("The Contact of the PbxSnmpParameters. ", Title = "Contact", Nullable = false)]
        public string Contact { get; set; }

        public PbxSnmpParameters()
        {
        }

        public static ValidationInfo<PbxSnmpParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new PbxSnmpParameters();
            var messages = BaseParameterValidator.ValidateParameterNames(typeof(PbxSnmpParameters), rawParameters);
            try
            {
                // A value that fails bool conversion leaves SnmpEnabled false, which looks the
                // same as an explicit false.
                messages.AddRange(rawParameters.TryConvert("SnmpEnabled", (k, p) => { var val = ValidationExtensions.TryConvertParameter<bool>(p, out var success); parameters.SnmpEnabled = success ? val : false; }));
                // Location and Contact are copied as text with no length or format check, and a
                // null value stays null.
                messages.AddRange(rawParameters.TryConvert("Location", (k, p) => { parameters.Location = p?.ToString(); }));
                messages.AddRange(rawParameters.TryConvert("Contact", (k, p) => { parameters.Contact = p?.ToString(); }));
                parameters = (PbxSnmpParameters)parameters.AdditionalValidators(rawParameters, messages);
                if (autoValidateRowVersion)
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
            }
            catch (Exception err)
            {
                // The message list keeps everything recorded up to the throw, followed by the
                // exception's message.
                messages.Add(err.Message);
            }
            return new ValidationInfo<PbxSnmpParameters>(parameters, messages);
        }
    }
}
