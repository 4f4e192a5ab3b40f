/*
 * Request body for adding a logon configuration, with a static check on the model.
 */
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Entities
{
    /// <summary>
    /// The resource for adding logon configurations
    /// </summary>
    [JsonObject]
    public sealed class LogonConfigurationModel
    {
        #region Properties

        /// <summary>
        /// The login name
        /// </summary>
        [JsonProperty("logonName")]
        [Required]
        public string LogonName { get; set; }

        /// <summary>
        /// The authentication type
        /// </summary>
        [JsonProperty("authenticationType")]
        [Required]
        public CmsApiAuthenticationType AuthenticationType { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Rejects a null model and a LogonName that is null, empty or whitespace only, such as "
        /// "; otherwise returns true. AuthenticationType is not examined, so any value passes.
        /// </summary>
        public static bool IsValid(LogonConfigurationModel model)
        {
            if (model == null)
            {
                return false;
            }

            if (string.IsNullOrWhiteSpace(model.LogonName))
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
