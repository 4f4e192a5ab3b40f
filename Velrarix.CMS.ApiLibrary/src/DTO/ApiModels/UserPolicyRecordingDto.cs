using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.DataAccess.Models;
using System;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels;

/// <summary>
/// The UserPolicyRecordingDto Create and Update class.
/// </summary>
[SourceLink("UserRecording")]
public class UserPolicyRecordingDto : BaseParameterValidator, IDto
{
    /// <summary>
    /// The UserPolicyRecording object Id.
    /// </summary>
    [SwaggerSchema("The Id of the UserPolicyRecording object. ", Nullable = false, Title = "Guid")]
    public Guid Id { get; set; }

    /// <summary>
    /// The UserRecording Category Name.
    /// </summary>
    [SwaggerSchema("The Name of the UserPolicyRecording object. ", Nullable = false, Title = "Name")]
    public string Name { get; set; }

    /// <summary>
    /// The UserPolicyRecording Type.
    /// </summary>
    [SwaggerSchema("The Type enumeration of the UserPolicyRecording object. <br/>options: <em>Turret | ID712 | SE708 | ID704</em>.", Nullable = false, Title = "Type")]
    public string Type { get; set; }

    /// <summary>
    /// The UserPolicyRecording change identification.
    /// </summary>
    [SwaggerSchema("The RowVersion of the UserPolicyRecording object. ", Nullable = false, Title = "RowVersion")]
    public string RowVersion { get; set; }
}

/// <summary>
/// The UserPolicyRecordingListItemDto Read class.
/// </summary>
[SourceLink("UserRecording")]
public class UserPolicyRecordingListItemDto : BaseParameterValidator, IDto
{
    /// <summary>
    /// The UserPolicyRecording object Id.
    /// </summary>
    [SwaggerSchema("The Id of the UserPolicyRecordingListItem object. ", Nullable = false, Title = "Guid")]
    public Guid Id { get; set; }

    /// <summary>
    /// The UserPolicyRecording Category Name.
    /// </summary>
    [SwaggerSchema("The Name of the UserPolicyRecordingListItem object. ", Nullable = false, Title = "Name")]
    public string Name { get; set; }

    /// <summary>
    /// The UserPolicyRecording Type.
    /// </summary>
    [SwaggerSchema("The Type enumeration of the UserPolicyRecordingListItem object. <br/>options: <em>Turret | ID712 | SE708 | ID704</em>.", Nullable = false, Title = "Type")]
    public string Type { get; set; }
    /// <summary>
    /// UserRecording explicit operator UserPolicyRecordingDto conversion.
    /// </summary>
    /// <param name="value">The UserRecording to convert to.</param>
    /// <returns>Returns a converted UserPolicyRecordingListItemDto.</returns>
    public static explicit operator UserPolicyRecordingListItemDto(BusinessModel.UserPolicies.UserRecording value)
        => new()
        {
            Id = value.Guid,
            Name = value.Name,
            Type = Enum.GetName(typeof(UserRecordingPolicyType), value.Type)
        };
    /// <summary>
    /// UserRecording explicit operator UserPolicyRecordingDto conversion.
    /// </summary>
    /// <param name="value">The UserRecording to convert to.</param>
    /// <returns>Returns a converted UserPolicyRecordingListItemDto.</returns>
    public static explicit operator UserPolicyRecordingListItemDto(DataAccess.Models.UserRecording value)
        => new()
        {
            Id = value.Guid,
            Name = value.Name,
            Type = Enum.GetName(typeof(UserRecordingPolicyType), value.Type)
        };
}
