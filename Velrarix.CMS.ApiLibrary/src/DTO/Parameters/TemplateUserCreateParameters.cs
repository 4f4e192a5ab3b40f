/*
 * Create-user parameters for template use, with every member inherited from the base.
 */
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    public class TemplateUserCreateParameters : UserCreateParameterValidationBase, IUserCreateParameters
    {
    }
}
