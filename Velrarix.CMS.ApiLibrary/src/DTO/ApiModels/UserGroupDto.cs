using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Models;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// The UserGroupDto Create and Update class.
    /// </summary>
    [SourceLink("UserGroup")]
    public class UserGroupDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The UserGroup object Id.
        /// </summary>
        [SwaggerSchema("The Id of the UserGroup object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// The last change identification.
        /// </summary>
        [SwaggerSchema("The RowVersion of the UserGroup object. ", Nullable = false, Title = "RowVersion")]
        public string RowVersion { get; set; }

        /// <summary>
        /// The UserGroup Category Name.
        /// </summary>
        [SwaggerSchema("The Name of the UserGroup object. ", Nullable = false, Title = "Name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// The UserGroupDto Read class.
    /// </summary>
    [SourceLink("UserGroup")]
    public class UserGroupListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The UserGroup Id.
        /// </summary>
        [SwaggerSchema("The Id of the UserGroupListItem object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// The UserGroup Name.
        /// </summary>
        [SwaggerSchema("The Name of the UserGroupListItem object. ", Nullable = false, Title = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// UserGroup explicit operator UserGroupDto conversion.
        /// </summary>
        /// <param name="value">The UserGroup to convert to.</param>
        /// <returns>Returns a converted UserGroupListItemDto.</returns>
        public static explicit operator UserGroupListItemDto(UserGroup value)
            => new()
            {
                Id = value.Guid,
                Name = value.Name
            };
        /// <summary>
        /// UserGroup explicit operator UserGroupDto conversion.
        /// </summary>
        /// <param name="value">The UserGroup to convert to.</param>
        /// <returns>Returns a converted UserGroupListItemDto.</returns>
        public static explicit operator UserGroupListItemDto(Group value)
            => new()
            {
                Id = value.Guid,
                Name = value.Name
            };
    }
}
