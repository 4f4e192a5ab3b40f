/*
 * Create-user parameters with no members beyond the shared base.
 */
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    public class UserCreateParameters : UserCreateParameterValidationBase, IUserCreateParameters
    {
    }
}
