/*
 * Validates a PBX permission update. Both the rowVersion and permission keys must be present, no
 * unknown keys are allowed, and permission must name an ePBXAppUserPermission member; all failures
 * are gathered into one validation response.
 */
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Pbxs;
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.ApiLibrary.DTO.Validators
{
    internal class PbxPermissionValidator : BaseParameterValidator
    {
        public ICMSResponse<PermissionParameters> Validate(RawParameters rawParameters)
        {
            var permissionParameters = new PermissionParameters();
            var messages = ValidateParameterNames(typeof(PermissionParameters), rawParameters);
            try
            {
                // A null value for either key throws on ToString. The catch records that text, and
                // any key not yet read is skipped.
                messages.AddRange(rawParameters.TryConvert("rowVersion", (k, p) => { permissionParameters.RowVersion = p.ToString()!; }));
                messages.AddRange(rawParameters.TryConvert("permission", (k, p) =>
                {
                    permissionParameters.Permission = p.ToString()!;
                    var isValid = CheckEnum<ePBXAppUserPermission>(permissionParameters.Permission, out var message);
                    if (!isValid)
                        messages.Add(message);
                }));
            }
            catch (Exception ex)
            {
                messages.Add(ex.Message);
            }

            // A success carries the parameters only when no message of any kind was collected,
            // including unknown-key messages.
            if (messages.Count == 0)
                return new SuccessResponse<PermissionParameters>(permissionParameters);

            return new ValidationResponse<PermissionParameters>(messages);
        }
    }
}
