/*
 * Reads raw request values into an AvayaPbxGeneralParameters object and collects problems as text
 * messages instead of throwing. Validates starts the message list from ValidateParameterNames and
 * converts the single AdHocConferencingEnabled flag. It then runs AdditionalValidators and, if
 * asked, ValidateRowVersion on the filled object.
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
    [SourceLink("AvayaPbxGeneralParams")]
    public class AvayaPbxGeneralParameters : BaseParameterValidator
    {
        [SwaggerSchema("The AdHocConferencingEnabled of the AvayaPbxGeneralParameters. ", Title = "AdHocConferencingEnabled", Nullable = false)]
        public bool AdHocConferencingEnabled { get; set; }

        public static ValidationInfo<AvayaPbxGeneralParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            AvayaPbxGeneralParameters parameters = new AvayaPbxGeneralParameters();
            List<string> messages = ValidateParameterNames(typeof(AvayaPbxGeneralParameters), rawParameters);
            try
            {
                // When TryConvertParameter<bool> reports no conversion, the flag is set to false;
                // this lambda adds no message of its own.
                messages.AddRange(rawParameters.TryConvert("AdHocConferencingEnabled", (k, p) => { bool value = ValidationExtensions.TryConvertParameter<bool>(p, out bool converted); parameters.AdHocConferencingEnabled = converted ? value : false; }));

                parameters = (AvayaPbxGeneralParameters)parameters.AdditionalValidators(rawParameters, messages);

                if (autoValidateRowVersion)
                {
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
                }
            }
            catch (Exception e)
            {
                // An exception ends validation early and its message joins the list, but the
                // partly filled object is still returned.
                messages.Add(e.Message);
            }
            return new ValidationInfo<AvayaPbxGeneralParameters>(parameters, messages);
        }
    }
}
