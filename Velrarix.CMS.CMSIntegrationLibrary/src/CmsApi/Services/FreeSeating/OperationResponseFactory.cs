/*
 * Wraps a ConfigurationResponse, or an error message, in a new OperationResponse on each call, so
 * the factory itself holds no state.
 */
using Velrarix.CMS.Common.SoftClient;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.Services.FreeSeating
{
    public class OperationResponseFactory
    {
        public OperationResponse<ConfigurationResponse> Valid(ConfigurationResponse response)
        {
            return new OperationResponse<ConfigurationResponse>().Valid(response);
        }
        public OperationResponse<ConfigurationResponse> Failure(string errorMessage)
        {
            return new OperationResponse<ConfigurationResponse>().Failure(errorMessage);
        }
    }
}
