using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Swashbuckle.AspNetCore.Annotations;
using OpenAPIAnnotations = Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// Object representing a CMSCommunicationsServer
    /// </summary>
    [SourceLink("CMSCommunicationsServer")]
    public class CMSServerListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// CMSServerListItem Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the CMSServerListItem object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// CMSServerListItem Name
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Name", Description = "The Name of the CMSServerListItem object. ", Nullable = false)]
        public string Name { get; set; }

        /// <summary>
        /// Explicit conversion from CMSCommunicationsServer to CMSServerListItemDto. Populates only the properties of the Business Model that are exposed by the API.
        /// </summary>
        /// <param name="value">Business Model object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Business Model object.</returns>
        public static explicit operator CMSServerListItemDto(CMSCommunicationsServer value)
        {
            // Reads value directly, so a null argument throws NullReferenceException rather than
            // returning null. Only Guid and Name are copied; the server's other business fields
            // never reach a list response. The record's Guid becomes the public Id, so clients
            // address servers by Guid and never by an internal key. The property names Guid and
            // Name on this type are the only ones the conversion depends on.
            return new CMSServerListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }

        /// <summary>
        /// Explicit conversion from Data Access Object to CMSServerListItemDto. Populates only the properties of the Data Access Object that are exposed by the API.
        /// </summary>
        /// <param name="value">Data Access object. Cannot be null.</param>
        /// <returns>DTO with relevant properties of the Data Access object.</returns>
        public static explicit operator CMSServerListItemDto(DataAccess.Models.Cmsserver value)
        {
            // Same mapping as the business-model operator, so a server looks identical in lists
            // whichever layer supplied it. Keep the two operators in step when a field is added. A
            // null record throws. Nothing is read beyond Guid and Name, so no related entities
            // need loading for this conversion.
            return new CMSServerListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
        }
    }
}
