/*
 * Declares validation of raw PBX appearance input into typed parameters wrapped in a response.
 * Update also takes the appearance id and appearance data access, while create takes only PBX data
 * access.
 */
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.DataAccess.Pbxs;

namespace Velrarix.CMS.ApiLibrary.DTO.Validators;

public interface IPbxAppearanceValidator
{
    ICMSResponse<PbxAppearanceParameters> ValidateUpdate(RawParameters pbxAppParameter, Guid id, IPbxDataAccess pbxDataAccess, IPbxAppearanceDataAccess pbxAppDataAccess);
    ICMSResponse<PbxAppearanceParameters> ValidateCreate(RawParameters pbxAppParameter, IPbxDataAccess pbxDataAccess);
    /// <summary>
    /// Takes a PBX, the PBX types it may have and the error message to report.
    /// </summary>
    ICMSResponse<PbxAppearanceParameters> EnsureCorrectPBXType(Pbx pbx, BusinessModel.PBXType[] allowPbxTypes, string errorMessage);
}
