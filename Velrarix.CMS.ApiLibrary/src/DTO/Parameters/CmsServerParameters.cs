/*
 * Builds a CmsserverParameters object from raw request values, reading only Name, Hostname and
 * RowVersion as plain text. It returns them with any messages from the name check, conversion,
 * extra validators and the optional row-version check.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.Common;
using System;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("CMSCommunicationsServer")]
    public class CmsserverParameters : BaseParameterValidator
    {
        /// <summary>
        /// Validates leaves PrivateAddress, PublicAddress, IPv6Address and SecondaryCmsServerId at
        /// their default of null; unlike the fields below, they carry no SwaggerSchema attribute.
        /// </summary>
        public string PrivateAddress { get; set; }
        public string PublicAddress { get; set; }
        public string IPv6Address { get; set; }

        public Guid? SecondaryCmsServerId { get; set; }

        [SwaggerSchema("The Name of the CmsserverParameters. ", Title = "Name", Nullable = false)]
        public string Name { get; set; }

        [SwaggerSchema("The Hostname of the CmsserverParameters. ", Title = "Hostname", Nullable = false)]
        public string Hostname { get; set; }

        [SwaggerSchema("The RowVersion of the CmsserverParameters. ", Title = "RowVersion", Nullable = false)]
        public string RowVersion { get; set; }

        public static ValidationInfo<CmsserverParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            CmsserverParameters parameters = new CmsserverParameters();
            List<string> messages = ValidateParameterNames(typeof(CmsserverParameters), rawParameters);

            try
            {
                messages.AddRange(rawParameters.TryConvert("Name", (k, p) => parameters.Name = p == null ? null : p.ToString()));
                messages.AddRange(rawParameters.TryConvert("Hostname", (k, p) => parameters.Hostname = p == null ? null : p.ToString()));
                // RowVersion is stored as text here. When autoValidateRowVersion is true,
                // ValidateRowVersion runs only after AdditionalValidators has replaced parameters.
                messages.AddRange(rawParameters.TryConvert("RowVersion", (k, p) => parameters.RowVersion = p == null ? null : p.ToString()));

                parameters = (CmsserverParameters)parameters.AdditionalValidators(rawParameters, messages);

                if (autoValidateRowVersion)
                {
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
                }
            }
            catch (Exception e)
            {
                // Exceptions are turned into messages so the caller still gets a ValidationInfo,
                // holding whatever fields were set before the failure.
                messages.Add(e.Message);
            }
            return new ValidationInfo<CmsserverParameters>(parameters, messages);
        }
    }
}
