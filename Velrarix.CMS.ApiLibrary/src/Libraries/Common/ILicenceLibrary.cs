/*
 * Declares an asynchronous lookup that returns product key details wrapped in a response.
 */
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;

namespace Velrarix.CMS.ApiLibrary.Libraries.Common;

public interface ILicenceLibrary
{
    Task<ICMSResponse<ProductKeyDto>> GetLicenseDetails();
}
