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
    /// Object representing a PbxAppearance
    /// </summary>
    [SourceLink("PBXAppearance")]
    public class PbxAppearanceListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// PbxAppearance Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the PbxAppearanceListItem object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Dial address for the PBX Appearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Address", Description = "The Address of the PbxAppearanceListItem object. ", Nullable = false)]
        public string Address { get; set; }

        /// <summary>
        /// Long label for the PBX Appearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "LongLabel", Description = "The LongLabel of the PbxAppearanceListItem object. ", Nullable = false)]
        public string LongLabel { get; set; }

        /// <summary>
        /// Short label for the PBX Appearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "ShortLabel", Description = "The ShortLabel of the PbxAppearanceListItem object. ", Nullable = false)]
        public string ShortLabel { get; set; }

        /// <summary>
        /// Type of the PBX Appearance Line Appearance | Call Appearance | Anonymous Call Appearance | Handset 1 Appearance | Handset 2 Appearance | VPW Appearance | Avaya P/W Appearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Type", Description = "The Type enumeration of the PbxAppearanceListItem object. <br/>options: <em>LineAppearance | CallAppearance | AnonymousCallAppearance | Handset1Appearance | Handset2Appearance | VPWAppearance | AvayaPWAppearance</em>.", Nullable = false)]
        public string Type { get; set; }

        /// <summary>
        /// Explicit conversion from PBXAppearance to PbxAppearanceListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator PbxAppearanceListItemDto(PBXAppearance value)
        {
            // Type is sent as the enum member name, not the number. For example, a stored Type
            // equal to PBXLineType.CallAppearance becomes "CallAppearance". Renaming a PBXLineType
            // member therefore changes the API contract. Enum.GetName returns null for a number
            // that matches no member, so Type can be null here even though the schema says
            // Nullable = false. A null argument throws.
            return new PbxAppearanceListItemDto
            {
                Id = value.Guid,
                Address = value.Address,
                LongLabel = value.LongLabel,
                ShortLabel = value.ShortLabel,
                Type = Enum.GetName(typeof(PBXLineType), value.Type)
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to PbxAppearanceListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator PbxAppearanceListItemDto(DataAccess.Models.Pbxappearance value)
        {
            // The data record's Type goes through the same PBXLineType name lookup, so database
            // and business sources yield identical strings. The stored number must match a
            // PBXLineType member, or Type comes out null. Copies only the list fields; RowVersion
            // is left out, so an update needs the full PbxAppearanceDto.
            return new PbxAppearanceListItemDto
            {
                Id = value.Guid,
                Address = value.Address,
                LongLabel = value.LongLabel,
                ShortLabel = value.ShortLabel,
                Type = Enum.GetName(typeof(PBXLineType), value.Type)
            };
        }
    }
}
