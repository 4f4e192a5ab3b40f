using Newtonsoft.Json;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// The VoiceServiceDto Create and Update class.
    /// </summary>
    [SourceLink("VoiceService")]
    public class VoiceServiceDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The VoiceService object Id.
        /// </summary>
        [SwaggerSchema("The Id of the VoiceService object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// The last change identification.
        /// </summary>
        [SwaggerSchema("The RowVersion of the VoiceService object. ", Nullable = false, Title = "RowVersion")]
        public string RowVersion { get; set; }

        /// <summary>
        /// The VoiceService Name.
        /// </summary>
        [SwaggerSchema("The Name of the VoiceService object. ", Nullable = false, Title = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// The VoiceService Mode enumeration.
        /// </summary>
        [SwaggerSchema("The Mode enumeration of the VoiceService object. <br/>options: <em>Off | Hoot | ARD | MRD | StandardGroup | MixingGroup | AudioFeed | AnswerbackGroup</em>.", Nullable = false, Title = "Mode")]
        public string Mode { get; set; }

        /// <summary>
        /// The VoiceService Default Mnemonic.
        /// </summary>
        [SwaggerSchema("The DefaultMnemonic of the VoiceService object. ", Nullable = false, Title = "DefaultMnemonic")]
        public string DefaultMnemonic { get; set; }

        /// <summary>
        /// The VoiceService Default Label.
        /// </summary>
        [SwaggerSchema("The DefaultLabel of the VoiceService object. ", Nullable = false, Title = "DefaultLabel")]
        public string DefaultLabel { get; set; }

        /// <summary>
        /// The VoiceService Short Label.
        /// </summary>
        [SwaggerSchema("The ShortLabel of the VoiceService object. ", Nullable = false, Title = "ShortLabel")]
        public string ShortLabel { get; set; }
        /// <summary>
        /// The VoiceService Record.
        /// </summary>
        [SwaggerSchema("The Record of the VoiceService object. ", Nullable = false, Title = "Record")]
        public bool Record { get; set; }
        /// <summary>
        /// The VoiceService Dial Number.
        /// </summary>
        [SwaggerSchema("The DialNumber of the VoiceService object. ", Nullable = false, Title = "DialNumber")]
        public string DialNumber { get; set; }
        /// <summary>
        /// The VoiceService Precedence.
        /// </summary>
        [SwaggerSchema("The Precedence of the VoiceService object. ", Nullable = false, Title = "Precedence")]
        public int? Precedence { get; set; }

        /// <summary>
        /// The VoiceService Setup Timeout.
        /// </summary>
        [SwaggerSchema("The SetupTimeout of the VoiceService object. ", Nullable = false, Title = "SetupTimeout")]
        public int SetupTimeout { get; set; }

        /// <summary>
        /// The VoiceService Host Dial Number.
        /// </summary>
        [SwaggerSchema("The HostDialNumber of the VoiceService object. ", Nullable = false, Title = "HostDialNumber")]
        public string HostDialNumber { get; set; }

    }

    /// <summary>
    /// The VoiceServicesListItemDto Read class.
    /// </summary>
    [SourceLink("VoiceService")]
    public class VoiceServicesListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The VoiceService Id.
        /// </summary>
        [SwaggerSchema("The Id of the VoiceServicesListItem object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// The VoiceService Name.
        /// </summary>
        [SwaggerSchema("The Name of the VoiceServicesListItem object. ", Nullable = false, Title = "Name")]
        public string Name { get; set; }
        /// <summary>
        /// VoiceService explicit operator VoiceServiceDto conversion.
        /// </summary>
        /// <param name="value">The VoiceService to convert to.</param>
        /// <returns>Returns a converted VoiceServicesListItemDto.</returns>
        public static explicit operator VoiceServicesListItemDto(BusinessModel.VoiceService value)
            => new()
            {
                Id = value.Guid,
                Name = value.Name
            };
        /// <summary>
        /// VoiceService explicit operator VoiceServiceDto conversion.
        /// </summary>
        /// <param name="value">The VoiceService to convert to.</param>
        /// <returns>Returns a converted VoiceServicesListItemDto.</returns>
        public static explicit operator VoiceServicesListItemDto(DataAccess.Models.VoiceService value)
            => new()
            {
                Id = value.Guid,
                Name = value.Name
            };
    }
}
