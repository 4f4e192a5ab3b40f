/*
 * Validates some JSON content and returns an OperationResponse.
 */
namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.JsonValidators
{
    using Velrarix.CMS.Common.SoftClient;

    interface IJsonValidator
    {
        OperationResponse Validate();
    }
}
