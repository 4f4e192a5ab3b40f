using Newtonsoft.Json;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Models;
using System;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels;

/// <summary>
/// The UserVoiceServicePermissionDto Create and Update class.
/// </summary>
[SourceLink("UserVoiceServicePermission")]
public class UserVoiceServicePermissionDto : BaseParameterValidator
{
    /// <summary>
    /// The UserVoiceServicePermission User.
    /// </summary>
    [SwaggerSchema("The UserId of the UserVoiceServicePermission object. ", Nullable = false, Title = "UserGuid")]
    public System.Guid UserId { get; set; }

    /// <summary>
    /// The UserVoiceServicePermission VoiceService.
    /// </summary>
    [SwaggerSchema("The VoiceServiceId of the UserVoiceServicePermission object. ", Nullable = false, Title = "VoiceServiceGuid")]
    public System.Guid VoiceServiceId { get; set; }
    /// <summary>
    /// The UserVoiceServicePermission change identification.
    /// </summary>
    [SwaggerSchema("The RowVersion of the UserVoiceServicePermission object. ", Nullable = false, Title = "RowVersion")]
    public string RowVersion { get; set; }

    /// <summary>
    /// The UserVoiceServicePermission Permission.
    /// </summary>
    [SwaggerSchema("The Permission enumeration of the UserVoiceServicePermission object. <br/>options: <em>Deny | ListenOnly | TalkOnly | TalkListen | UseGroup</em>.", Nullable = false, Title = "Permission")]
    public string Permission { get; set; }
}

/// <summary>
/// The UserVoiceServicePermissionListItemDto Read class.
/// </summary>
[SourceLink("UserVoiceServicePermission")]
public class UserVoiceServicePermissionListItemDto : BaseParameterValidator
{
    /// <summary>
    /// The UserVoiceServicePermission User.
    /// </summary>
    [SwaggerSchema("The UserId of the UserVoiceServicePermissionListItem object. ", Nullable = false, Title = "UserGuid")]
    public System.Guid UserId { get; set; }

    /// <summary>
    /// The UserVoiceServicePermission VoiceService.
    /// </summary>
    [SwaggerSchema("The VoiceServiceId of the UserVoiceServicePermissionListItem object. ", Nullable = false, Title = "VoiceServiceGuid")]
    public System.Guid VoiceServiceId { get; set; }

    /// <summary>
    /// The UserVoiceServicePermission Permission.
    /// </summary>
    [SwaggerSchema("The Permission enumeration of the UserVoiceServicePermissionListItem object. <br/>options: <em>Deny | ListenOnly | TalkOnly | TalkListen | UseGroup</em>.", Nullable = false, Title = "Permission")]
    public string Permission { get; set; }
    /// <summary>
    /// UserVoiceServicePermission explicit operator UserVoiceServicePermissionDto conversion.
    /// </summary>
    /// <param name="value">The UserVoiceServicePermission to convert to.</param>
    /// <returns>Returns a converted UserVoiceServicePermissionListItemDto.</returns>
    public static explicit operator UserVoiceServicePermissionListItemDto(BusinessModel.UserVoiceServicePermission value)
        => new()
        {
            UserId = value.UserGuid,
            VoiceServiceId = value.VoiceServiceGuid,
            Permission = Enum.GetName(typeof(eVoiceServicePermission), ((BusinessModel.VoiceServicePermission)value).Permission)
        };
    /// <summary>
    /// UserVoiceServicePermission explicit operator UserVoiceServicePermissionDto conversion.
    /// </summary>
    /// <param name="value">The UserVoiceServicePermission to convert to.</param>
    /// <returns>Returns a converted UserVoiceServicePermissionListItemDto.</returns>
    public static explicit operator UserVoiceServicePermissionListItemDto(DataAccess.Models.UserVoiceServicePermission value)
        => new()
        {
            UserId = value.User.Guid,
            VoiceServiceId = value.VoiceService.Guid,
            Permission = Enum.GetName(typeof(eVoiceServicePermission), value.Permission)
        };
}
