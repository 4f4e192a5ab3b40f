/*
 * Defines the slim list-row shape for an Active Directory domain, with two explicit conversions
 * that build it from either the business model or the data-access entity. Both conversions copy
 * only the source's Guid into Id and its Name, so a list row never carries a row version.
 */
using Velrarix.CMS.BusinessModel.ExternalAccounts;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.AspNetCore.Http;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    [SourceLink("ActiveDirectoryDomainBusinessModel")]
    public class ActiveDirectoryDomainListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>The Id of the ActiveDirectoryDomainListItem object. </summary>
        [SwaggerSchema("The Id of the ActiveDirectoryDomainListItem object. ", Nullable = false, Title = "Guid")]
        public Guid Id { get; set; }

        /// <summary>The Name of the ActiveDirectoryDomainListItem object. </summary>
        [SwaggerSchema("The Name of the ActiveDirectoryDomainListItem object. ", Nullable = false, Title = "Name")]
        public string? Name { get; set; }

        /// <summary>
        /// The cast is explicit, so callers must write it out, for example
        /// (ActiveDirectoryDomainListItemDto)model.
        /// </summary>
        public static explicit operator ActiveDirectoryDomainListItemDto(ActiveDirectoryDomainBusinessModel value) =>
            new ActiveDirectoryDomainListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };

        /// <summary>
        /// Same two-field mapping from the data-access entity, so entity results can be cast
        /// straight to list rows.
        /// </summary>
        public static explicit operator ActiveDirectoryDomainListItemDto(ActiveDirectoryDomain value) =>
            new ActiveDirectoryDomainListItemDto
            {
                Id = value.Guid,
                Name = value.Name
            };
    }
}
