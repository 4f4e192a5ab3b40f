/*
 * Follows the same flow as the PBX permission validator, but for voice service permissions.
 * Unknown keys, a missing rowVersion or permission, or a permission that is not an
 * eVoiceServicePermission member each add a message, and the parameters are returned only when
 * none were added.
 */
using Velrarix.CMS.ApiLibrary.DTO.Parameters;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.BusinessModel;
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.ApiLibrary.DTO.Validators
{
    internal class VoiceServicePermissionValidator : BaseParameterValidator
    {
        public ICMSResponse<PermissionParameters> Validate(RawParameters rawParameters)
        {
            var permissionParameters = new PermissionParameters();
            var messages = ValidateParameterNames(typeof(PermissionParameters), rawParameters);
            try
            {
                messages.AddRange(rawParameters.TryConvert("rowVersion", (k, p) => { permissionParameters.RowVersion = p.ToString()!; }));
                messages.AddRange(rawParameters.TryConvert("permission", (k, p) =>
                {
                    // The raw value's string form is stored before the enum check, so it keeps its
                    // original spelling. A null value throws here, and the catch records it.
                    permissionParameters.Permission = p.ToString()!;
                    var isValid = CheckEnum<eVoiceServicePermission>(permissionParameters.Permission, out var message);
                    if (!isValid)
                        messages.Add(message);
                }));
            }
            catch (Exception ex)
            {
                messages.Add(ex.Message);
            }

            if (messages.Count == 0)
                return new SuccessResponse<PermissionParameters>(permissionParameters);

            return new ValidationResponse<PermissionParameters>(messages);
        }
    }
}
