/*
 * Converts raw request values into CiscoPbxGeneralParameters and gathers conversion and rule
 * errors as text messages rather than throwing. Each field is read in turn through TryConvert, and
 * its returned messages are appended to the list that ValidateParameterNames started. The two IP6
 * address fields and the protocol field also add errors straight into that list from inside their
 * lambdas. After all fields are set, AdditionalValidators and the optional ValidateRowVersion see
 * the complete object, and the result pairs it with every message.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.Helpers;
using Newtonsoft.Json;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Helpers;
using Velrarix.CMS.DataAccess.Models;
using System.Net;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("CiscoPbxGeneralParams")]
    public class CiscoPbxGeneralParameters : BaseParameterValidator
    {
        [SwaggerSchema("The TftpServer of the CiscoPbxGeneralParameters. ", Title = "TftpServer", Nullable = false)]
        public string TftpServer { get; set; }
        /// <summary>
        /// TftpIP6Server and BackupTftpIP6Server use IPAddressConverter for JSON, and Validates
        /// parses both from the raw text; both are optional, and empty text reads as null.
        /// </summary>
        [SwaggerSchema("The TftpIP6Server of the CiscoPbxGeneralParameters. ", Title = "TftpIP6Server", Nullable = false)]
        [JsonConverter(typeof(IPAddressConverter))]
        public IPAddress TftpIP6Server { get; set; }
        [SwaggerSchema("The BackupTftpServer of the CiscoPbxGeneralParameters. ", Title = "BackupTftpServer", Nullable = false)]
        public string BackupTftpServer { get; set; }
        [SwaggerSchema("The BackupTftpIP6Server of the CiscoPbxGeneralParameters. ", Title = "BackupTftpIP6Server", Nullable = false)]
        [JsonConverter(typeof(IPAddressConverter))]
        public IPAddress BackupTftpIP6Server { get; set; }
        [SwaggerSchema("The MeetMeEnabled of the CiscoPbxGeneralParameters. ", Title = "MeetMeEnabled", Nullable = false)]
        public bool MeetMeEnabled { get; set; }
        [SwaggerSchema("The SipSignallingProtocol enumeration of the CiscoPbxGeneralParameters. <br/>options: <em>UDP | TCP</em>.", Title = "SipSignallingProtocol", Nullable = false)]
        public string SipSignallingProtocol { get; set; }

        public static ValidationInfo<CiscoPbxGeneralParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            CiscoPbxGeneralParameters parameters = new CiscoPbxGeneralParameters();
            List<string> messages = ValidateParameterNames(typeof(CiscoPbxGeneralParameters), rawParameters);
            try
            {
                // TftpServer and BackupTftpServer keep the raw text as given, with no address or
                // host check here; null input stays null.
                messages.AddRange(rawParameters.TryConvert("TftpServer", (k, p) => parameters.TftpServer = p == null ? null : p.ToString()));
                messages.AddRange(rawParameters.TryConvert("BackupTftpServer", (k, p) => parameters.BackupTftpServer = p == null ? null : p.ToString()));
                // Any text IPAddress.TryParse accepts is stored, IPv4 form included. For text it
                // rejects, such as "abc", the message "TftpIP6Server is not a valid IP address."
                // is added and the property stays null.
                messages.AddRange(rawParameters.TryConvert("TftpIP6Server", (k, p) => { if (string.IsNullOrWhiteSpace(p?.ToString())) parameters.TftpIP6Server = null; else if (IPAddress.TryParse(p.ToString(), out IPAddress address)) parameters.TftpIP6Server = address; else messages.Add($"{k} is not a valid IP address."); }, isOptionalParameter: true));
                messages.AddRange(rawParameters.TryConvert("BackupTftpIP6Server", (k, p) => { if (string.IsNullOrWhiteSpace(p?.ToString())) parameters.BackupTftpIP6Server = null; else if (IPAddress.TryParse(p.ToString(), out IPAddress address)) parameters.BackupTftpIP6Server = address; else messages.Add($"{k} is not a valid IP address."); }, isOptionalParameter: true));
                // A MeetMeEnabled value that TryConvertParameter<bool> cannot convert becomes
                // false, with no message from this lambda.
                messages.AddRange(rawParameters.TryConvert("MeetMeEnabled", (k, p) => { bool value = ValidationExtensions.TryConvertParameter<bool>(p, out bool converted); parameters.MeetMeEnabled = converted ? value : false; }));
                // The raw text is stored first and then checked against TransportProtocol. An
                // unknown value such as "SCTP" is therefore kept on the object while CheckEnum's
                // error goes into messages.
                messages.AddRange(rawParameters.TryConvert("SipSignallingProtocol", (k, p) => { ValidationExtensions.TryConvertParameter<string>(p, out bool converted); parameters.SipSignallingProtocol = p == null ? null : p.ToString(); if (!CheckEnum<TransportProtocol>(parameters.SipSignallingProtocol, out string error)) messages.Add(error); }));

                // Runs after every field is filled so extra rules can see the whole object; its
                // result replaces parameters, hence the cast back.
                parameters = (CiscoPbxGeneralParameters)parameters.AdditionalValidators(rawParameters, messages);

                if (autoValidateRowVersion)
                {
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
                }
            }
            catch (Exception e)
            {
                // Caught exceptions become messages, and the object built so far is still
                // returned.
                messages.Add(e.Message);
            }
            return new ValidationInfo<CiscoPbxGeneralParameters>(parameters, messages);
        }
    }
}
