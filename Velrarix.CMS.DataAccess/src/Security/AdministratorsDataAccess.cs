/*
 * Gives read access to the account export views for forms-based and Windows authentication. Both
 * queries turn change tracking off, so entities read through them are not saved back by this
 * context.
 */
using System.Data.Common;
using System.Linq;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.Security
{
    public class AdministratorsDataAccess: DataAccessDomain
    {
        public AdministratorsDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public AdministratorsDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public IQueryable<AccountsExportICmsintegralAuthentication> ListAccountsExportModelsForFormsAuthentication()
        {
            // Each call returns a new deferred query, and nothing runs until the caller enumerates
            // it.
            return DbContext.AccountsExportICmsintegralAuthentication.AsNoTracking();
        }

        public IQueryable<AccountsExportWindowsAuthentication> ListAccountsExportModelsForWindowsAuthentication()
        {
            return DbContext.AccountsExportWindowsAuthentication.AsNoTracking();
        }
    }
}
