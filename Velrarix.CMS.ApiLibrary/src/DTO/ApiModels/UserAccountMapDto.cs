using Newtonsoft.Json;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.ExternalAccounts;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// The UserAccountMapDto Create and Update class.
    /// </summary>
    [SourceLink("UserAccountMappingBusinessModel")]
    public class UserAccountMapDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The UserAccountMap object Id.
        /// </summary>
        [SwaggerSchema("The Id of the UserAccountMap object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// The last change identification.
        /// </summary>
        [SwaggerSchema("The RowVersion of the UserAccountMap object. ", Nullable = false, Title = "RowVersion")]
        public string RowVersion { get; set; }

        /// <summary>
        /// The UserAccountMap User.
        /// </summary>
        [SwaggerSchema("The UserId of the UserAccountMap object. ", Nullable = false, Title = "UserGuid")]
        public System.Guid? UserId { get; set; }

        /// <summary>
        /// The User's Name.
        /// </summary>
        [SwaggerSchema("The UserName of the UserAccountMap object. ", Nullable = false, Title = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// The User's Account Name.
        /// </summary>
        [SwaggerSchema("The AccountName of the UserAccountMap object. ", Nullable = false, Title = "AccountName")]
        public string AccountName { get; set; }

        /// <summary>
        /// The Active Directory Domain Id.
        /// </summary>
        [SwaggerSchema("The ActiveDirectoryDomainId of the UserAccountMap object. ", Nullable = false, Title = "ActiveDirectoryDomainGuid")]
        public System.Guid? ActiveDirectoryDomainId { get; set; }

        /// <summary>
        /// The Domain Name.
        /// </summary>
        [SwaggerSchema("The ActiveDirectoryDomainName of the UserAccountMap object. ", Nullable = false, Title = "DomainName")]
        public string ActiveDirectoryDomainName { get; set; }

        /// <summary>
        /// The AccountType enumeration.
        /// </summary>
        [SwaggerSchema("The AccountType enumeration of the UserAccountMap object. <br/>options: <em>ActiveDirectory | Microsoft</em>.", Nullable = false, Title = "AccountType")]
        public string AccountType { get; set; }

    }

    /// <summary>
    /// The UserAccountMapListItemDto Read class.
    /// </summary>
    [SourceLink("UserAccountMappingBusinessModel")]
    public class UserAccountMapListItemDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The UserAccountMapListItem object Id.
        /// </summary>
        [SwaggerSchema("The Id of the UserAccountMapListItem object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }

        /// <summary>
        /// The User's Name.
        /// </summary>
        [SwaggerSchema("The UserName of the UserAccountMapListItem object. ", Nullable = false, Title = "UserName")]
        public string UserName { get; set; }

        /// <summary>
        /// The User's Account Name.
        /// </summary>
        [SwaggerSchema("The AccountName of the UserAccountMapListItem object. ", Nullable = false, Title = "AccountName")]
        public string AccountName { get; set; }

        /// <summary>
        /// The Domain Name.
        /// </summary>
        [SwaggerSchema("The ActiveDirectoryDomainName of the UserAccountMapListItem object. ", Nullable = false, Title = "DomainName")]
        public string ActiveDirectoryDomainName { get; set; }

        /// <summary>
        /// The AccountType enumeration.
        /// </summary>
        [SwaggerSchema("The AccountType enumeration of the UserAccountMapListItem object. <br/>options: <em>ActiveDirectory | Microsoft</em>.", Nullable = false, Title = "AccountType")]
        public string AccountType { get; set; }
        /// <summary>
        /// UserAccountMapBusinessModel explicit operator UserAccountMapDto conversion.
        /// </summary>
        /// <param name="value">The UserAccountMapBusinessModel to convert to.</param>
        /// <returns>Returns a converted UserAccountMapListItemDto.</returns>
        public static explicit operator UserAccountMapListItemDto(UserAccountMappingBusinessModel value)
            => new()
            {
                Id = value.Guid,
                UserName = value.UserName,
                AccountName = value.AccountName,
                ActiveDirectoryDomainName = value.DomainName,
                AccountType = System.Enum.GetName(typeof(ExternalAccountType), value.AccountType),
            };
        /// <summary>
        /// UserAccountMap explicit operator UserAccountMapDto conversion.
        /// </summary>
        /// <param name="value">The UserAccountMap to convert to.</param>
        /// <returns>Returns a converted UserAccountMapListItemDto.</returns>
        public static explicit operator UserAccountMapListItemDto(UserAccountMap value)
            => new()
            {
                Id = value.Guid,
                UserName = value.User.Name,
                AccountName = value.AccountName,
                ActiveDirectoryDomainName = value.ActiveDirectoryDomain?.Name,
                AccountType = System.Enum.GetName(typeof(ExternalAccountType), value.AccountType),
            };
    }
}
