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
    /// Object representing a Pbx
    /// </summary>
    [SourceLink("PBX")]
    public class PbxListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// Pbx Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the PbxListItem object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Pbx Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the PbxListItem object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// The Type of PBX, which determines system behavior Default | Asterisk | Cisco | Avaya | ICS | Mitel
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "PBXType", Description = "The PbxType enumeration of the PbxListItem object. <br/>options: <em>Default | Asterisk | Cisco | Avaya | ICS | Mitel</em>.", Nullable = false)]
        public string PbxType { get; set; }

        /// <summary>
        /// Explicit conversion from PBX to PbxListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator PbxListItemDto(PBX value)
        {
            // PbxType is sent as the PBXType member name; for example, a value of PBXType.Cisco
            // becomes "Cisco". Renaming members breaks clients that match on these strings. An
            // undefined value yields null, even though the schema declares the field non-nullable.
            // SipSignallingProtocol and RowVersion are not part of list items. A null argument
            // throws.
            return new PbxListItemDto
            {
                Id = value.Guid,
                Name = value.Name,
                PbxType = Enum.GetName(typeof(PBXType), value.PBXType)
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to PbxListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator PbxListItemDto(DataAccess.Models.Pbx value)
        {
            // The data record's Pbxtype column is mapped through the same PBXType lookup, so both
            // sources agree only while the stored numbers line up with PBXType members. Only
            // scalar columns are read, so no includes are needed. A null record throws
            // NullReferenceException.
            return new PbxListItemDto
            {
                Id = value.Guid,
                Name = value.Name,
                PbxType = Enum.GetName(typeof(PBXType), value.Pbxtype)
            };
        }
    }
}
