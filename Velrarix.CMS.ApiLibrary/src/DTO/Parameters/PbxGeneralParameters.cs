/*
 * Parses raw input into PbxGeneralParameters: a registrar address, an optional IP registrar
 * address, a SIP domain and a signalling protocol. Validates runs the same order as the other
 * parameter classes: name check, per-field conversion, AdditionalValidators, then the row version
 * check only when requested. All problems go into one message list, which is returned beside the
 * object.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using System;
using System.Net;
using Velrarix.CMS.ApiLibrary.Helpers;
using Newtonsoft.Json;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("PbxGeneralParams")]
    public class PbxGeneralParameters : BaseParameterValidator
    {
        [SwaggerSchema("The RegistrarAddress of the PbxGeneralParameters. ", Title = "RegistrarAddress", Nullable = false)]
        public string RegistrarAddress { get; set; }

        /// <summary>
        /// RegistrarIP6Address uses IPAddressConverter for JSON, and Validates parses it from the raw
        /// text; it is optional, and empty text reads as null.
        /// </summary>
        [SwaggerSchema("The RegistrarIP6Address of the PbxGeneralParameters. ", Title = "RegistrarIP6Address", Nullable = false)]
        [JsonConverter(typeof(IPAddressConverter))]
        public IPAddress RegistrarIP6Address { get; set; }

        [SwaggerSchema("The SipDomain of the PbxGeneralParameters. ", Title = "SipDomain", Nullable = false)]
        public string SipDomain { get; set; }

        [SwaggerSchema("The SipSignallingProtocol enumeration of the PbxGeneralParameters. <br/>options: <em>UDP | TCP</em>.", Title = "SipSignallingProtocol", Nullable = false)]
        public string SipSignallingProtocol { get; set; }

        public PbxGeneralParameters()
        {
        }

        public static ValidationInfo<PbxGeneralParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new PbxGeneralParameters();
            var messages = BaseParameterValidator.ValidateParameterNames(typeof(PbxGeneralParameters), rawParameters);
            try
            {
                messages.AddRange(rawParameters.TryConvert("RegistrarAddress", (k, p) => { parameters.RegistrarAddress = p?.ToString(); }));
                // Blank or whitespace text sets the address to null. Text that IPAddress.TryParse
                // accepts, for example "2001:db8::1", is stored. Anything else adds a message
                // naming key k and leaves the property at its previous value, which is null on a
                // fresh object.
                messages.AddRange(rawParameters.TryConvert("RegistrarIP6Address", (k, p) => { if (string.IsNullOrWhiteSpace(p?.ToString())) parameters.RegistrarIP6Address = null; else if (IPAddress.TryParse(p.ToString(), out var address)) parameters.RegistrarIP6Address = address; else messages.Add($"{k} is not a valid IP address."); }, isOptionalParameter: true));
                messages.AddRange(rawParameters.TryConvert("SipDomain", (k, p) => { parameters.SipDomain = p?.ToString(); }));
                // As with the other enum fields, the raw text is kept even if CheckEnum rejects it
                // for TransportProtocol; only a message records the failure.
                messages.AddRange(rawParameters.TryConvert("SipSignallingProtocol", (k, p) => { var val = ValidationExtensions.TryConvertParameter<string>(p, out var success); parameters.SipSignallingProtocol = p?.ToString(); if (!CheckEnum<TransportProtocol>(parameters.SipSignallingProtocol, out var message)) messages.Add(message); }));
                // Any exception here or in the conversions above skips the rest and lands in the
                // catch, which adds its message.
                parameters = (PbxGeneralParameters)parameters.AdditionalValidators(rawParameters, messages);
                if (autoValidateRowVersion)
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
            }
            catch (Exception err)
            {
                messages.Add(err.Message);
            }
            return new ValidationInfo<PbxGeneralParameters>(parameters, messages);
        }
    }
}
