/*
 * Checks a JObject of settings and reports the result as an OperationResponse whose failure
 * message names the broken rule. A property check runs the null test first and runs the empty test
 * only when that passes, so each call gives at most one message.
 */
using Newtonsoft.Json.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.SoftClient;
using System;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.JsonValidators
{
    public class JsonSettingsValidator
    {
        readonly JObject settings;

        public JsonSettingsValidator(JObject settings)
        {
            this.settings = settings;
        }

        public OperationResponse ValidateSettings()
        {
            // Validate(property) does no null check of its own on settings, so JsonValidator runs
            // this first.
            return Validate(() => settings != null, "settings was null.");
        }

        public OperationResponse Validate(string property)
        {
            return PropertyIsNotEmptyOrNull(property);
        }

        /// <summary>
        /// The condition is deferred: false gives a Failure carrying the message, true gives a
        /// Valid response.
        /// </summary>
        static OperationResponse Validate(Func<bool> condition, string errorMessage)
        {
            if (!condition.Invoke())
            {
                return new OperationResponse().Failure(errorMessage);
            }
            return new OperationResponse().Valid();
        }

        OperationResponse PropertyIsNotNull(string property)
        {
            return Validate(() => settings.PropertyIsNotNull(property), property + " is required.");
        }

        OperationResponse PropertyIsNotEmpty(string property)
        {
            return Validate(() => settings.PropertyIsNotEmpty(property), property + " cannot be empty.");
        }

        OperationResponse PropertyIsNotEmptyOrNull(string property)
        {
            var response = PropertyIsNotNull(property);

            // For a missing "userId" this returns "userId is required." and skips the empty check.
            return !response.IsValid() ? response : PropertyIsNotEmpty(property);
        }
    }
}
