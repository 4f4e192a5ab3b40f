/*
 * Parses raw input into site settings, a name and a remote flag, collecting messages in one list.
 * It returns both the object and the messages in a ValidationInfo after AdditionalValidators and
 * the optional row version check.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Http;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using System;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("SiteParams")]
    public class SiteParameters : BaseParameterValidator
    {
        [SwaggerSchema("The Name of the SiteParameters. ", Title = "Name", Nullable = false)]
        public string Name { get; set; }

        [SwaggerSchema("The RemoteSite of the SiteParameters. ", Title = "RemoteSite", Nullable = false)]
        public bool RemoteSite { get; set; }

        /// <summary>
        /// Unlike the other fields, RowVersion has no Swagger schema attribute and no conversion
        /// step below. Validates therefore leaves it null unless a later step or the caller sets
        /// it.
        /// </summary>
        public string RowVersion { get; set; }

        public SiteParameters()
        {
        }

        public static ValidationInfo<SiteParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new SiteParameters();
            var messages = BaseParameterValidator.ValidateParameterNames(typeof(SiteParameters), rawParameters);
            try
            {
                // Name is taken as text; a null value stays null and no emptiness check is made.
                messages.AddRange(rawParameters.TryConvert("Name", (k, p) => { parameters.Name = p?.ToString(); }));
                // A value that fails bool conversion leaves RemoteSite false, the same as an
                // explicit false.
                messages.AddRange(rawParameters.TryConvert("RemoteSite", (k, p) => { var val = ValidationExtensions.TryConvertParameter<bool>(p, out var success); parameters.RemoteSite = success ? val : false; }));
                parameters = (SiteParameters)parameters.AdditionalValidators(rawParameters, messages);
                if (autoValidateRowVersion)
                    parameters = parameters.ValidateRowVersion(parameters, rawParameters, messages);
            }
            catch (Exception err)
            {
                messages.Add(err.Message);
            }
            return new ValidationInfo<SiteParameters>(parameters, messages);
        }
    }
}
