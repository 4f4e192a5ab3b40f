/*
 * Reads PBX rows and their licence rows through the shared data-access base. A PBX can be found by
 * its own id or through one of its appearances. Each PBX and licence type can have two licence
 * rows: a current one (IsCurrentLicence true) and a pending new one (false). Writes here only add
 * rows to the DbContext or mark them for removal, so the caller must save the context afterwards.
 * Each method that queries passes SqlException to HandleSqlException.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using System.Data.Common;

namespace Velrarix.CMS.DataAccess.Pbxs
{
    [Service(ServiceLifetime.Transient, typeof(IPbxDataAccess))]
    public class PbxDataAccess : ApiDataAccessDomain<Pbx>, IPbxDataAccess, IRealIdentification
    {
        public PbxDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public PbxDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        public override IQueryable<Pbx> ListDataEntities()
        {
            return this.DbContext.Pbx.AsQueryable();
        }
        
        public Pbx GetPbxById(int id, bool withTracking = false)
        {
            // The base lookup is given the "PBX doesn't exist" message to use when no row has this
            // id.
            return GetEntityById(id, Resources.PbxDoesntExist, withTracking);
        }

        public Pbx GetPbxByAppearanceId(int pbxAppearanceId, bool withTracking = false)
        {
            // If HandleSqlException returns instead of throwing, this value stays null and is
            // returned as it is.
            Pbx? dbResult = null!;

            try
            {
                var pbxAppearancesQuery = DbContext.Pbxappearance.Where(p => p.Id == pbxAppearanceId);
                // The tracking flag applies to this appearance lookup and to the switch loaded
                // below.
                Pbxappearance foundAppearance = (withTracking ? pbxAppearancesQuery.AsTracking() : pbxAppearancesQuery.AsNoTracking()).FirstOrDefault()!;

                // A missing appearance is reported with its own message, so callers can tell it
                // apart from a missing PBX.
                if (foundAppearance == null)
                {
                    throw new RowDoesNotExistException(Resources.PbxAppearanceDoesntExist);
                }

                // The PBX is found in a second query, using the appearance's PbxId.
                dbResult = GetEntityById(foundAppearance.PbxId, Resources.PbxDoesntExist, withTracking);
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex!);
            }

            return dbResult!;
        }
        
        public void LoadPbxLicenceByPbxAndLicenceType(int pbxId, int pbxLicenceType, out Pbxlicence? currentLicenceRow, out Pbxlicence? newLicenceRow, bool withTracking = false)
        {
            // Both outputs are set before the try, so they are assigned even when the catch path
            // is taken, as C# requires for out parameters.
            newLicenceRow = null;
            currentLicenceRow = null;

            try
            {
                // This base filter is shared by the two queries below. Each query runs on its own,
                // so this costs two round trips. If several rows match a flag, FirstOrDefault
                // returns an arbitrary one, because there is no ordering.
                var pbxLicenceRows = DbContext.Pbxlicence.Where(r => r.PbxId == pbxId && r.LicenceType == pbxLicenceType);

                newLicenceRow = (withTracking ? pbxLicenceRows.AsTracking() : pbxLicenceRows.AsNoTracking()).Where(r => r.IsCurrentLicence == false).FirstOrDefault();
                currentLicenceRow = (withTracking ? pbxLicenceRows.AsTracking() : pbxLicenceRows.AsNoTracking()).Where(r => r.IsCurrentLicence == true).FirstOrDefault();
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex!);
            }
        }
        
        public Pbxlicence? GetNewOrCurrentPbxLicenceByPbxAndLicenceType(int pbxId, int pbxLicenceType)
        {
            try
            {
                LoadPbxLicenceByPbxAndLicenceType(pbxId, pbxLicenceType, out var currentLicenceRow, out var newLicenceRow);

                // The pending row wins over the current one. If both exist, the new row is
                // returned; if neither exists, the result is null.
                return newLicenceRow ?? currentLicenceRow;
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex!);
            }

            return null;
        }

        /// <summary>
        /// The existing row is not changed. A new row is added with only these three fields set,
        /// and it is written only when the context is saved.
        /// </summary>
        public void UpdatePbxLicenceActivationKey(int pbxId, int pbxLicenceType, string newActivationKey)
        {
            try
            {
                Pbxlicence newLicenceRow = new()
                {
                    PbxId = pbxId,
                    LicenceType = pbxLicenceType,
                    ActivationKey = newActivationKey
                };
                DbContext.Pbxlicence.Add(newLicenceRow);
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                HandleSqlException(ex!);
            }
        }
        
        public void RemovePbxLicence(Pbxlicence pbxLicence)
        {
            // A null licence is ignored. Otherwise the row is only marked as deleted until the
            // context is saved.
            if (pbxLicence != null)
            {
                DbContext.Pbxlicence.Remove(pbxLicence);
            }
        }
    }
}
