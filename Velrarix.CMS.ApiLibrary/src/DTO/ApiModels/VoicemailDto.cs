using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.DataAccess.Models;
using Swashbuckle.AspNetCore.Annotations;
using System;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// The VoicemailDto Create and Update class.
    /// </summary>
    [SourceLink("Voicemail")]
    public class VoicemailDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The Voicemail object Id.
        /// </summary>
        [SwaggerSchema("The Id of the Voicemail object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// The Voicemail Category Name.
        /// </summary>
        [SwaggerSchema("The Name of the Voicemail object. ", Nullable = false, Title = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// The last change identification.
        /// </summary>
        [SwaggerSchema("The RowVersion of the Voicemail object. ", Nullable = false, Title = "RowVersion")]
        public string RowVersion { get; set; }

        /// <summary>
        /// The Voicemail Address.
        /// </summary>
        [SwaggerSchema("The VoicemailAddress of the Voicemail object. ", Nullable = false, Title = "VoicemailAddress")]
        public string VoicemailAddress { get; set; }
    }

    /// <summary>
    /// The VoicemailListItemDto Read class.
    /// </summary>
    [SourceLink("Voicemail")]
    public class VoicemailListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The Voicemail Id.
        /// </summary>
        [SwaggerSchema("The Id of the VoicemailListItem object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// The Voicemail Name.
        /// </summary>
        [SwaggerSchema("The Name of the VoicemailListItem object. ", Nullable = false, Title = "Name")]
        public string Name { get; set; }
        /// <summary>
        /// Voicemail explicit operator VoicemailDto conversion.
        /// </summary>
        /// <param name="value">The Voicemail to convert to.</param>
        /// <returns>Returns a converted VoicemailListItemDto.</returns>
        public static explicit operator VoicemailListItemDto(BusinessModel.UserPolicies.Voicemail value)
            => new()
            {
                Id = value.Guid,
                Name = value.Name
            };
        /// <summary>
        /// Voicemail explicit operator VoicemailDto conversion.
        /// </summary>
        /// <param name="value">The Voicemail to convert to.</param>
        /// <returns>Returns a converted VoicemailListItemDto.</returns>
        public static explicit operator VoicemailListItemDto(DataAccess.Models.Voicemail value)
            => new()
            {
                Id = value.Guid,
                Name = value.Name
            };
    }
}
