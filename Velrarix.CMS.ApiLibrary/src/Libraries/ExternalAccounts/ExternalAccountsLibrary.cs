/*
 * Lists Active Directory domains and user account mappings a page at a time, and turns a domain
 * guid into its internal id for create and update work. Each list method sorts the full query,
 * skips offset rows, takes length rows, casts each row to its list DTO, counts the unpaged query,
 * and wraps the page and total in a paginated list. Any exception in these steps becomes an error
 * response instead of propagating.
 */
using System;
using System.Linq;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.DataAccess.Common;
using Microsoft.EntityFrameworkCore;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.ApiLibrary.Libraries.ExternalAccounts
{
    public partial class ExternalAccountsLibrary
    {
        public ICMSResponse<PaginatedList<ActiveDirectoryDomainListItemDto>> ListActiveDirectoryDomain(int offset = 0, int length = 20)
        {
            try
            {
                var data = _activeDirectoryDomainDataAccess.ListDataEntities();
                // Sorting before Skip and Take keeps pages consistent: for example, offset 40 and
                // length 20 returns the domains ranked 41 through 60 by name.
                var pagedEntries = data.OrderBy(k => k.Name).Skip(offset).Take(length);
                var dtos = pagedEntries.AsEnumerable().Select(k => (ActiveDirectoryDomainListItemDto)k);
                // The count runs on the unpaged query, so it gives the total across all pages
                // rather than the size of this page.
                var dataCount = data.Count();
                return new SuccessResponse<PaginatedList<ActiveDirectoryDomainListItemDto>>(
                    CreatePaginatedList(offset, length, dtos, dataCount));
            }
            catch (Exception ex)
            {
                return new ErrorResponse<PaginatedList<ActiveDirectoryDomainListItemDto>>(
                    ExceptionHandling.Errors.ActiveDirectoryDomain.ListFailed, ex);
            }
        }
        public ICMSResponse<PaginatedList<UserAccountMapListItemDto>> ListUserAccountMapping(int offset = 0, int length = 20)
        {
            try
            {
                var data = _userAccountMapDataAccess.ListDataEntities();
                // Include loads each mapping's user and domain along with it, and the page is
                // ordered by account name.
                var pagedEntries = data.Include(q => q.User).Include(q => q.ActiveDirectoryDomain)
                    .OrderBy(k => k.AccountName).Skip(offset).Take(length);
                var dtos = pagedEntries.AsEnumerable().Select(k => (UserAccountMapListItemDto)k);
                var dataCount = data.Count();
                return new SuccessResponse<PaginatedList<UserAccountMapListItemDto>>(
                    CreatePaginatedList(offset, length, dtos, dataCount));
            }
            catch (Exception ex)
            {
                return new ErrorResponse<PaginatedList<UserAccountMapListItemDto>>(
                    ExceptionHandling.Errors.UserAccountMap.ListFailed, ex);
            }
        }
		
        /// <summary>
        /// Returns an error response or null, then the domain id or null, and the account name
        /// unchanged; callers should check the first item before they use the id.
        /// </summary>
        private (ErrorResponse<UserAccountMapDto>, int?, string) GetCreateUpdateSupportValues(
            string accountName, Guid ActiveDirectoryDomainGuid)
        {
            var ActiveDirectoryDomainId = _activeDirectoryDomainDataAccess.GetRealId(ActiveDirectoryDomainGuid);
            // A result of -1 marks an unknown domain guid: an omitted one (all zeros) gives a null
            // domain id, any other is refused as not found.
            if (ActiveDirectoryDomainId == NONEXISTANT_ID)
            {
                if (ActiveDirectoryDomainGuid != Guid.Empty)
                {
                    return (new ErrorResponse<UserAccountMapDto>(Errors.ActiveDirectoryDomain.NotFound), null, accountName);
                }
                return (null, null, accountName);
            }
            // A known guid passes its internal id through with no error.
            return (null, ActiveDirectoryDomainId, accountName);
        }
    
    }
}
