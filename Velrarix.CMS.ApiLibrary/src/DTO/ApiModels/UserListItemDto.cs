using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Models;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// The UserListItemDto
    /// </summary>
    [SourceLink("User")]
    public class UserListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The User object Id.
        /// </summary>
        [SwaggerSchema("The Id of the UserListItem object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }
        /// <summary>
        /// The User object Name.
        /// </summary>
        [SwaggerSchema("The Name of the UserListItem object. ", Nullable = false, Title = "Name")]
        public string Name { get; set; }
        /// <summary>
        /// User explicit operator UserListItemDto conversion.
        /// </summary>
        /// <param name="value">The User to convert to.</param>
        /// <returns>Returns a converted UserListItemDto.</returns>
        public static explicit operator UserListItemDto(BusinessModel.User value)
            => new()
            {
                Id = value.Guid,
                Name = value.Name
            };
        /// <summary>
        /// User explicit operator UserListItemDto conversion.
        /// </summary>
        /// <param name="value">The User to convert to.</param>
        /// <returns>Returns a converted UserListItemDto.</returns>
        public static explicit operator UserListItemDto(DataAccess.Models.User value)
            => new()
            {
                Id = value.Guid,
                Name = value.Name
            };
    }
}
