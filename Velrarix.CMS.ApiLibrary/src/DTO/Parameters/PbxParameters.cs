/*
 * Parses raw input into the top-level PBX settings: name, PBX type, port and row version.
 * Validates converts only those four scalar fields; the nested sub-parameter objects are declared
 * here but filled by none of its steps. Problems go into one message list, returned with the
 * object in a ValidationInfo.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("PbxParams")]
    public class PbxParameters : BaseParameterValidator
    {
        [SwaggerSchema("The Name of the PbxParameters. ", Title = "Name", Nullable = false)]
        public string Name { get; set; }

        [SwaggerSchema("The PbxType enumeration of the PbxParameters. <br/>options: <em>Default | Asterisk | Cisco | Avaya | ICS | Mitel</em>.", Title = "PbxType", Nullable = false)]
        public string PbxType { get; set; }

        [SwaggerSchema("The Port of the PbxParameters. ", Title = "Port", Nullable = false)]
        public int Port { get; set; }

        [SwaggerSchema("The RowVersion of the PbxParameters. ", Title = "RowVersion", Nullable = false)]
        public string RowVersion { get; set; }


        /// <summary>
        /// These six nested parameter objects start null from the constructor, and no conversion
        /// step below assigns them. They stay null unless AdditionalValidators or the caller sets
        /// them.
        /// </summary>
        public PbxGeneralParameters PbxGeneralParameters { get; set; }
        public AvayaPbxGeneralParameters AvayaPbxGeneralParameters { get; set; }
        public RegistrationDelayParameters RegistrationDelayParameters { get; set; }
        public CiscoPbxGeneralParameters CiscoPbxGeneralParameters { get; set; }
        public VelrarixPbxGeneralParameters VelraRixPbxGeneralParameters { get; set; }
        public PbxSnmpParameters PbxSnmpParameters { get; set; }

        public PbxParameters()
        {
        }

        public static ValidationInfo<PbxParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new PbxParameters();
            var messages = BaseParameterValidator.ValidateParameterNames(typeof(PbxParameters), rawParameters);
            try
            {
                messages.AddRange(rawParameters.TryConvert("Name", (k, p) => { parameters.Name = p?.ToString(); }));
                // PbxType keeps the raw text even if CheckEnum rejects it for PBXType; the failure
                // shows only as a message.
                messages.AddRange(rawParameters.TryConvert("PbxType", (k, p) => { var val = ValidationExtensions.TryConvertParameter<string>(p, out var success); parameters.PbxType = p?.ToString(); if (!CheckEnum<PBXType>(parameters.PbxType, out var message)) messages.Add(message); }));
                // A port that fails to convert becomes 0, and the lambda adds no message for it.
                // No range check is made here, so a value that converts, such as 65536, is stored
                // as it is.
                messages.AddRange(rawParameters.TryConvert("Port", (k, p) => { var val = ValidationExtensions.TryConvertParameter<int>(p, out var success); parameters.Port = success ? val : 0; }));
                // RowVersion is read as plain text; it is compared only by ValidateRowVersion,
                // when autoValidateRowVersion is true.
                messages.AddRange(rawParameters.TryConvert("RowVersion", (k, p) => { parameters.RowVersion = p?.ToString(); }));
                parameters = (PbxParameters)parameters.AdditionalValidators(rawParameters, messages);
                if (autoValidateRowVersion)
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
            }
            catch (Exception err)
            {
                messages.Add(err.Message);
            }
            return new ValidationInfo<PbxParameters>(parameters, messages);
        }
    }
}
