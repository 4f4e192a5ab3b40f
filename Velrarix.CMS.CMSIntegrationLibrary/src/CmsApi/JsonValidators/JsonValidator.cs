/*
 * Checks that a JObject exists and that each listed property is present and non-empty, stopping at
 * the first failure and returning that response.
 */
using Newtonsoft.Json.Linq;
using Velrarix.CMS.Common.SoftClient;
using System.Collections.Generic;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.JsonValidators
{
    public class JsonValidator : IJsonValidator
    {
        readonly List<string> properties;
        readonly JObject settings;

        public JsonValidator(List<string> properties, JObject settings)
        {
            this.properties = properties;
            this.settings = settings;
        }

        public OperationResponse Validate()
        {
            var settingsValidator = new JsonSettingsValidator(settings);

            var response = settingsValidator.ValidateSettings();

            if (!response.IsValid())
            {
                return response;
            }

            // Seeded as a failure with an empty message, so an empty property list makes Validate
            // fail rather than pass.
            response = new OperationResponse().Failure("");

            foreach (string property in properties)
            {
                // Each pass replaces response, so after the loop it holds either the first failure
                // or the last property's valid result.
                response = settingsValidator.Validate(property);

                if (!response.IsValid())
                {
                    break;
                }
            }

            return response;
        }
    }
}
