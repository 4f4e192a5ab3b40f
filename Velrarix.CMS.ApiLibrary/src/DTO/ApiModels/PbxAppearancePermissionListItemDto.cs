using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Swashbuckle.AspNetCore.Annotations;
using OpenAPIAnnotations = Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// Object representing a PbxAppearancePermission
    /// </summary>
    [SourceLink("UserPBXAppearancePermission")]
    public class PbxAppearancePermissionListItemDto : BaseParameterValidator
    {
        /// <summary>
        /// UserId
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "UserGuid", Description = "The UserId of the PbxAppearancePermissionListItem object. ", Nullable = false)]
        public Guid UserId { get; set; }

        /// <summary>
        /// PbxAppearanceId
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "PbxAppearanceGuid", Description = "The PbxAppearanceId of the PbxAppearancePermissionListItem object. ", Nullable = false)]
        public Guid PbxAppearanceId { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Address", Description = "The Address of the PbxAppearancePermissionListItem object. ", Nullable = false)]
        public string Address { get; set; }

        /// <summary>
        /// Permission
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Permission", Description = "The Permission enumeration of the PbxAppearancePermissionListItem object. <br/>options: <em>Deny | Allow | UseGroup</em>.", Nullable = false)]
        public string Permission { get; set; }

        /// <summary>
        /// Explicit conversion from UserPBXAppearancePermission to PbxAppearancePermissionListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator PbxAppearancePermissionListItemDto(UserPBXAppearancePermission value)
        {
            // Ids come from the business object's own UserGuid and PbxAppearanceGuid, so no
            // related objects are touched. Permission becomes the ePBXAppUserPermission member
            // name, such as "UseGroup". Renaming a member changes the API string, and an undefined
            // number maps to null. RowVersion is not carried, so list items cannot be used for
            // concurrency-checked updates.
            return new PbxAppearancePermissionListItemDto
            {
                UserId = value.UserGuid,
                PbxAppearanceId = value.PbxAppearanceGuid,
                Address = value.Address,
                Permission = Enum.GetName(typeof(ePBXAppUserPermission), value.Permission)
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to PbxAppearancePermissionListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator PbxAppearancePermissionListItemDto(DataAccess.Models.UserPbxappPermission value)
        {
            // Dereferences the User and Pbxappearance navigation properties. With Entity Framework
            // Core, the query must include both, or they are null and this throws
            // NullReferenceException. Address is taken from the linked appearance, not from the
            // permission row. Permission uses the same enum-name lookup as the business-model
            // operator, and a null record throws.
            return new PbxAppearancePermissionListItemDto
            {
                UserId = value.User.Guid,
                PbxAppearanceId = value.Pbxappearance.Guid,
                Address = value.Pbxappearance.Address,
                Permission = Enum.GetName(typeof(ePBXAppUserPermission), value.Permission)
            };
        }
    }
}
