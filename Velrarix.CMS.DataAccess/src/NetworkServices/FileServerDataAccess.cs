/*
 * Reads and writes file server records and their addresses through the Entity Framework context
 * supplied by the DataAccessDomain base class. Each new server is built with exactly three
 * addresses, of types 1, 2 and 3, and every load of a server by id or by address insists on that
 * shape, so a server without exactly three addresses is reported as missing. The create, add and
 * remove methods only stage changes in the context. Only RemoveLinksToFileServerAddress saves,
 * after clearing every nullable reference to one address from the defaults, device and collection
 * tables.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Velrarix.CMS.DataAccess.NetworkServices
{
    /// <summary>
    /// Data access for FileServer rows; the base class owns the context and the error translation
    /// that this class refines in HandleDataAccessException.
    /// </summary>
    public class FileServerDataAccess : DataAccessDomain<FileServer>
    {
        /// <summary>
        /// Builds the context over a connection the caller already holds.
        /// </summary>
        public FileServerDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        /// <summary>
        /// Builds the context through a service scope factory, for callers that use dependency
        /// injection.
        /// </summary>
        public FileServerDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }

        /// <summary>
        /// Stages a single address row for an existing server; nothing is written until the context
        /// is saved.
        /// </summary>
        public FileServerAddress CreateFileServerAddress(int serverId, int addressType)
        {
            var fileServerAddress = new FileServerAddress
            {
                FileServerId = serverId,
                Type = addressType
            };
            DbContext.Add(fileServerAddress);
            return fileServerAddress;
        }

        /// <summary>
        /// Stages a new server with its three addresses; the caller must save the context for the
        /// rows to reach the database.
        /// </summary>
        public FileServer CreateFileServer(string serverName, int serverPort, int serverType)
        {
            var newFileServer = PrepareEntity(serverName, serverPort, serverType);
            DbContext.Add(newFileServer);
            return newFileServer;
        }

        /// <summary>
        /// Async twin of CreateFileServer; AddAsync only stages the entity, so saving is still the
        /// caller's job.
        /// </summary>
        public async Task<FileServer> CreateFileServerAsync(string serverName, int serverPort, int serverType,
            CancellationToken cancellationToken)
        {
            var newFileServer = PrepareEntity(serverName, serverPort, serverType);
            await DbContext.AddAsync(newFileServer, cancellationToken);
            return newFileServer;
        }

        /// <summary>
        /// Stages removal of a server; a missing server or one without exactly three addresses
        /// throws from LoadFileServerById before anything is removed.
        /// </summary>
        public void DeleteFileServer(int id)
        {
            // Loads with tracking so the server and its addresses belong to this context and can
            // be removed from it.
            var fileServer = LoadFileServerById(id, true);

            // Brings every row that points at one of the server's addresses into the change
            // tracker, so the context knows about those dependents when the server is removed.
            foreach (var address in fileServer.FileServerAddress)
            {
                DbContext.DeviceDefaults.Where(d => d.DiagnosticServerAddressId == address.Id).Load();
                DbContext.DeviceDefaults.Where(d => d.TftpserverIp6addressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.TftpserverIp6addressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Id100fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Id101fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Id101fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Id114fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Id704fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Id712fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Id808fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Id924fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Ig114fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Ig124fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Ig214fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Ig330fileServerAddressId == address.Id).Load();
                DbContext.FirmwareDefaults.Where(d => d.Se708fileServerAddressId == address.Id).Load();
                DbContext.NgenDeskstationDevice.Where(d => d.DiagnosticServerAddressId == address.Id).Load();
                DbContext.CloudBaseCollection.Where(d => d.DiagnosticServerAddressId == address.Id).Load();
            }

            // Only marks the server as deleted; no SaveChanges here, unlike
            // RemoveLinksToFileServerAddress.
            DbContext.FileServer.Remove(fileServer);
        }

        /// <summary>
        /// Builds an unsaved server whose three child addresses get their server id from the
        /// relationship rather than being set by hand.
        /// </summary>
        private FileServer PrepareEntity(string serverName, int serverPort, int serverType)
        {
            // The name is cut to at most 50 characters: a 60-character name keeps its first 50, a
            // 12-character name is kept whole, and a null name fails at Length.
            return new FileServer
            {
                Name = serverName.Substring(0, Math.Min(serverName.Length, 50)),
                ServerPort = serverPort,
                Type = serverType,
                FileServerAddress =
                {
                    new FileServerAddress {Type = 1},
                    new FileServerAddress {Type = 2},
                    new FileServerAddress {Type = 3}
                }
            };
        }

        /// <summary>
        /// Stages deletion of an entity the caller already has; unlike DeleteFileServer it loads no
        /// dependents first.
        /// </summary>
        public void Remove(FileServer entity)
        {
            DbContext.FileServer.Remove(entity);
        }

        /// <summary>
        /// Sets to null every reference to one address across the collection, device defaults,
        /// firmware defaults and device tables, then saves at once, so any other changes pending in
        /// the context are saved with it.
        /// </summary>
        public void RemoveLinksToFileServerAddress(int addressID)
        {
            // Each query materialises its rows with ToList before the loop, so the entities are
            // tracked and the null assignments are picked up by SaveChanges.
            var cloudBaseCollection = DbContext.CloudBaseCollection.Where(c => c.DiagnosticServerAddressId == addressID).ToList();
            foreach (var cbc in cloudBaseCollection)
                cbc.DiagnosticServerAddressId = null;

            var deviceDefaultsDiagnostic = DbContext.DeviceDefaults.Where(d => d.DiagnosticServerAddressId == addressID).ToList();
            foreach (var dd in deviceDefaultsDiagnostic)
                dd.DiagnosticServerAddressId = null;

            var deviceDefaultsTFTP6 = DbContext.DeviceDefaults.Where(d => d.TftpserverIp6addressId == addressID).ToList();
            foreach (var dd in deviceDefaultsTFTP6)
                dd.TftpserverIp6addressId = null;

            var firmwareDefaults100FileServer = DbContext.FirmwareDefaults.Where(f => f.Id100fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults100FileServer)
                fd.Id100fileServerAddressId = null;

            var firmwareDefaults101FileServer = DbContext.FirmwareDefaults.Where(f => f.Id101fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults101FileServer)
                fd.Id101fileServerAddressId = null;

            var firmwareDefaults114FileServer = DbContext.FirmwareDefaults.Where(f => f.Id114fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults114FileServer)
                fd.Id114fileServerAddressId = null;

            var firmwareDefaults704FileServer = DbContext.FirmwareDefaults.Where(f => f.Id704fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults704FileServer)
                fd.Id704fileServerAddressId = null;

            var firmwareDefaults712FileServer = DbContext.FirmwareDefaults.Where(f => f.Id712fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults712FileServer)
                fd.Id712fileServerAddressId = null;

            var firmwareDefaults808FileServer = DbContext.FirmwareDefaults.Where(f => f.Id808fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults808FileServer)
                fd.Id808fileServerAddressId = null;

            var firmwareDefaults924FileServer = DbContext.FirmwareDefaults.Where(f => f.Id924fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults924FileServer)
                fd.Id924fileServerAddressId = null;

            var firmwareDefaults114 = DbContext.FirmwareDefaults.Where(f => f.Ig114fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults114)
                fd.Ig114fileServerAddressId = null;

            var firmwareDefaults124 = DbContext.FirmwareDefaults.Where(f => f.Ig124fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults124)
                fd.Ig124fileServerAddressId = null;

            var firmwareDefaults214 = DbContext.FirmwareDefaults.Where(f => f.Ig214fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults214)
                fd.Ig214fileServerAddressId = null;

            var firmwareDefaults330 = DbContext.FirmwareDefaults.Where(f => f.Ig330fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaults330)
                fd.Ig330fileServerAddressId = null;

            var firmwareDefaultsSe708 = DbContext.FirmwareDefaults.Where(f => f.Se708fileServerAddressId == addressID).ToList();
            foreach (var fd in firmwareDefaultsSe708)
                fd.Se708fileServerAddressId = null;

            var firmwareDefaultsIP6 = DbContext.FirmwareDefaults.Where(f => f.TftpserverIp6addressId == addressID).ToList();
            foreach (var fd in firmwareDefaultsIP6)
                fd.TftpserverIp6addressId = null;

            var ngenAddresses = DbContext.NgenDeskstationDevice.Where(f => f.DiagnosticServerAddressId == addressID).ToList();
            foreach (var na in ngenAddresses)
                na.DiagnosticServerAddressId = null;

            // Saves all the cleared references in one call.
            DbContext.SaveChanges();
        }

        /// <summary>
        /// Returns the tracked server set with no Include, so addresses are not loaded with these
        /// results.
        /// </summary>
        public override IQueryable<FileServer> ListDataEntities()
        {
            return DbContext.FileServer;
        }

        /// <summary>
        /// Loads data for one FileServer DAO, with included properties (Addresses)
        /// </summary>
        public FileServer LoadFileServerByAddress(int addressId, bool withTracking = false)
        {
            try
            {
                // Joins servers to addresses, keeps the pair whose address id matches, and returns
                // that server with all of its addresses; for example address 7 owned by server 3
                // yields server 3 with its three addresses.
                var data = from fs in DbContext.FileServer
                    .Join(
                        DbContext.FileServerAddress,
                        fs => fs.Id,
                        fsa => fsa.FileServerId,
                        (fs, fsa) => new { fs, fsa }
                    )
                    .Where(joinedTables => joinedTables.fsa.Id == addressId)
                    .Select(joinedTables => joinedTables.fs)
                    .Include(fs => fs.FileServerAddress)
                    select fs;

                // withTracking chooses whether the result can be changed and saved through this
                // context or is a read-only snapshot.
                var fileServer = (withTracking ? data.AsTracking() : data.AsNoTracking()).FirstOrDefault();

                // Throws RowDoesNotExistException when nothing matched or the address count is
                // wrong; that exception is not a SqlException, so it passes the catch below.
                EnsureFileServerRowsExist(fileServer);

                return fileServer;
            }
            catch (SqlException ex)
            {
                // Only SQL errors are routed to the base handler; null is returned if the handler
                // returns without throwing.
                HandleSqlException(ex);
            }

            return null;
        }

        /// <summary>
        /// Loads data for one FileServer DAO, with included properties (Addresses)
        /// </summary>
        public FileServer LoadFileServerById(int id, bool withTracking = false)
        {
            try
            {
                // Filters by primary key and includes the addresses, which the check below needs
                // to count.
                var data = from fs in DbContext.FileServer.Where(fs => fs.Id == id).Include(fs => fs.FileServerAddress)
                    select fs;

                var fileServer = (withTracking ? data.AsTracking() : data.AsNoTracking()).FirstOrDefault();

                EnsureFileServerRowsExist(fileServer);

                return fileServer;
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            return null;
        }

        public async Task<FileServer> LoadFileServerByIdAsync(int id, CancellationToken cancellationToken,
            bool withTracking = false)
        {
            try
            {
                var data = from fs in DbContext.FileServer.Where(fs => fs.Id == id).Include(fs => fs.FileServerAddress)
                    select fs;

                // Same query as LoadFileServerById, run asynchronously with the caller's
                // cancellation token.
                var fileServer = await (withTracking ? data.AsTracking() : data.AsNoTracking()).FirstOrDefaultAsync(
                    cancellationToken);

                EnsureFileServerRowsExist(fileServer);

                return fileServer;
            }
            catch (SqlException ex)
            {
                HandleSqlException(ex);
            }

            return null;
        }

        /// <summary>
        /// Treats a server as existing only if it was found and has exactly three addresses, the
        /// shape PrepareEntity creates; two or four addresses raise the same error as a missing
        /// row.
        /// </summary>
        private static void EnsureFileServerRowsExist(FileServer fileServer)
        {
            if (fileServer == null)
                throw new RowDoesNotExistException(Resources.FileServerDoesntExist);

            if (fileServer.FileServerAddress == null || fileServer.FileServerAddress.Count != 3)
                throw new RowDoesNotExistException(Resources.FileServerDoesntExist);
        }

        /// <summary>
        /// A protocol of 0 returns every address; any other value keeps addresses whose server Type
        /// equals it. The query is deferred and runs only when enumerated, so the context must
        /// still be alive then.
        /// </summary>
        public IEnumerable<FileServerAddress> GetAllFileServerAddresses(int protocol = 0)
        {
            return from a in DbContext.FileServerAddress
                    .AsNoTracking()
                    .Include(a => a.FileServer)
                where (protocol == 0 || a.FileServer.Type == protocol)
                select a;
        }

        /// <summary>
        /// Returns null when no address has this id; unlike the server loaders it neither throws
        /// nor wraps SQL errors.
        /// </summary>
        public FileServerAddress LoadFileServerAddress(int addressId, bool withTracking = false)
        {
            var data = DbContext.FileServerAddress
                .Where(fsa => fsa.Id == addressId);

            return (withTracking ? data.AsTracking() : data.AsNoTracking()).FirstOrDefault();
        }

        /// <summary>
        /// Includes each address's server, and ToList runs the query before returning, so the
        /// result can be used after the context is gone.
        /// </summary>
        public IEnumerable<FileServerAddress> LoadFileServerAddressesByServerId(int serverId, bool withTracking = false)
        {
            var data =
                from fsa in DbContext.FileServerAddress.Where(fsa => fsa.FileServerId == serverId)
                    .Include(fs => fs.FileServer)
                select fsa;

            return (withTracking ? data.AsTracking() : data.AsNoTracking()).ToList();
        }

        /// <summary>
        /// A unique-constraint error raised by UQ_FileServerID_Type, a second address of the same
        /// type on one server, becomes NonUniqueFileServerTypeException; all other errors go to the
        /// base handling.
        /// </summary>
        protected override void HandleDataAccessException(DataAccessException ex)
        {
            if (SqlExceptionHelper.IsUniqueConstraintError(ex.SqlErrorNumber) && ex.ContainsMessage("UQ_FileServerID_Type"))
                throw new NonUniqueFileServerTypeException(Resources.UQ_FileServerIDType, ex.InnerException);
            base.HandleDataAccessException(ex);
        }
    }
}
