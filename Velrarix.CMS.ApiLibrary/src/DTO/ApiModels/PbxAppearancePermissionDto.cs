using System;
using System.ComponentModel.DataAnnotations;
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
    public class PbxAppearancePermissionDto : BaseParameterValidator
    {
        /// <summary>
        /// UserId
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "UserGuid", Description = "The UserId of the PbxAppearancePermission object. ", Nullable = false)]
        public Guid UserId { get; set; }

        /// <summary>
        /// PbxAppearanceId
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "PbxAppearanceGuid", Description = "The PbxAppearanceId of the PbxAppearancePermission object. ", Nullable = false)]
        public Guid PbxAppearanceId { get; set; }

        /// <summary>
        /// PbxAppearancePermission row version in base64. Used for concurrency checking of PbxAppearancePermissions
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RowVersion", Description = "The RowVersion of the PbxAppearancePermission object. ", Nullable = false)]
        public string RowVersion { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Address", Description = "The Address of the PbxAppearancePermission object. ", Nullable = false)]
        public string Address { get; set; }

        /// <summary>
        /// Permission
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Permission", Description = "The Permission enumeration of the PbxAppearancePermission object. <br/>options: <em>Deny | Allow | UseGroup</em>.", Nullable = false)]
        public string Permission { get; set; }
    }
}
