/*
 * Manages PBX records, their appearances (lines and handset privacy entries) and dial plans, and
 * pushes configuration to ICS devices over a network share. Each create, update or delete checks
 * its inputs, changes rows through the Pbx, PbxAppearance and DialPlan data-access objects, and
 * tells the request builder and file builders about the change. Entities returned to callers have
 * those builders wired to their update events, so later property changes reach them. Update()
 * persists pending changes, and AddToTransaction enlists every data-access object in one
 * transaction. ICS sync writes XML configuration into a temporary folder, zips it, copies the zip
 * to each device's share, and sets the out-of-sync, sync-in-progress and last-uploaded flags as it
 * goes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Exceptions;
using static Velrarix.CMS.RequestBuilding.XmlFileBuilder;
using Properties = Velrarix.CMS.Business.Properties;
using DialPlan = Velrarix.CMS.BusinessModel.DialPlan;

namespace Velrarix.CMS.BusinessProcess
{
    [DataObject]
    public class SIP_PBX : BusinessProcessUpdater, ISipDomain, ISIP_PBX
    {
        /// <summary>
        /// Data access for PBX rows and their addresses. Update and AddToTransaction flush it and
        /// enlist it together with the appearance and dial-plan data access.
        /// </summary>
        private readonly Pbx _dataAccess;
        /// <summary>
        /// Key helper bound to this domain's Connection. It supplies the speed-dial appearance
        /// lists and is enlisted in transactions, but it is not flushed by Update.
        /// </summary>
        private readonly KeyHelper _keyHelperDataAccess;
        /// <summary>
        /// Backing field for FileBuilderDataAccess. It stays null until that property is first
        /// read.
        /// </summary>
        private ICSFileBuilderDataAccess _fileBuilderDataAccess;
        /// <summary>
        /// Created on the first call to GetICSConfigurationFile and reused for every later ICS file
        /// build.
        /// </summary>
        private ICSFileBuilderFactory _fileBuilderFactory;
        private readonly PbxAppearance _pbxAppearanceDataAccess;
        private readonly Business.DataAccess.DialPlan _dialPlanDataAccess;

        /// <summary>
        /// Creates the three data-access objects from the handler's factory. The key helper is
        /// created directly on the current Connection instead.
        /// </summary>
        public SIP_PBX( BusinessProcessHandler handler )
            : base( handler )
        {
            _dataAccess = Handler.DataAccessFactory.CreateInstance<Pbx>();
            _pbxAppearanceDataAccess = Handler.DataAccessFactory.CreateInstance<PbxAppearance>();
            _dialPlanDataAccess = Handler.DataAccessFactory.CreateInstance<Business.DataAccess.DialPlan>();
            _keyHelperDataAccess = Handler.DataAccess.GetKeyHelper( Connection );
        }

        /// <summary>
        /// Lazily creates the ICS file-builder data access on the current Connection. Every user
        /// (AddToTransaction, GetICSConfigurationFile and the servers-file processing) shares the
        /// one instance.
        /// </summary>
        private ICSFileBuilderDataAccess FileBuilderDataAccess
        {
            get
            {
                if ( _fileBuilderDataAccess == null )
                {
                    var dataAccessFactory = new Business.RequestBuilding.DataAccess.DataAccessFactory();
                    _fileBuilderDataAccess = dataAccessFactory.GetICSFileBuilderDataAccess( Connection );
                }
                return _fileBuilderDataAccess;
            }
        }

        /// <summary>
        /// Subscribes the request builder, the file builder and the ICS file builder to the PBX.
        /// Edits made later to the returned object then reach all three. Every public loader below
        /// runs this before handing a PBX out.
        /// </summary>
        private void WireUpPbxUpdater( PBX pbx )
        {
            Domains.RequestBuilder.WireUpPbxUpdate( pbx );

            Domains.FileBuilder.WireUpPbxUpdate( pbx );

            Domains.ICSFileBuilder.WireUpPbxUpdate( pbx );
        }

        /// <summary>
        /// Deletion runs in a fixed order. The deletability check comes first, so nothing is sent
        /// out for a PBX that must stay. The row is loaded before deletion because its PBXType is
        /// still needed afterwards. The builders are told while the row still exists, and only then
        /// is the row deleted and flushed.
        /// </summary>
        public void DeletePBX( int id )
        {
            _dataAccess.EnsurePbxCanBeDeleted( id );

            var pbx = _dataAccess.LoadPbx( id );

            // Reset global port
            var pbxs = _dataAccess.ListPBXs();
            // The global port reset applies only when the PBX being deleted is the last one. For
            // example, with PBXs 3 and 7, deleting 7 leaves the port alone. With only PBX 7
            // present, the port falls back to the PBX.Port column default.
            if ( ( pbxs.Count == 1 ) && ( pbxs[ 0 ].Id == id ) )
            {
                // We are deleting the only PBX in the system, so
                // reset the port to the default.
                int defaultPort = int.Parse( DataColumnAttribute.GetDefaultValue( typeof (PBX), nameof( PBX.Port ) ) );
                // No request is sent when the stored port already equals the default.
                if ( pbxs[ 0 ].Port != defaultPort )
                {
                    // Only send the default out if the port is different from what was in the database
                    Domains.RequestBuilder.SendGlobalPortNumber( defaultPort );
                }
            }

            // Tells the builders by id. The ICS file builder is instead given the PBX type taken
            // from the row loaded above.
            Domains.RequestBuilder.OnPbxDeleted( id );

            Domains.FileBuilder.OnPbxDeleted( id );

            Domains.ICSFileBuilder.OnPbxDeleted( pbx.PBXType );

            _dataAccess.DeletePBX( id );
            Update();
        }

        /// <summary>
        /// For resilience-mode PBXs, fills in the ICS addresses before wiring the updaters, so each
        /// PBX comes back with its addresses and its event subscriptions.
        /// </summary>
        public ReadOnlyCollection<PBX> ListPBXs()
        {
            var pbxs = _dataAccess.ListPBXs();
            LoadPBXAddressesForPBXs( pbxs );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        /// <summary>
        /// Loads the PBXs flagged out of sync, passing cmsServerId through to the query, and
        /// prepares them as ListPBXs does. SynchroniseAllICSs relies on the ICSAddresses loaded
        /// here when it copies in resilience mode.
        /// </summary>
        public ReadOnlyCollection<PBX> ListOutOfSyncICSs( int? cmsServerId )
        {
            var pbxs = _dataAccess.ListOutOfSyncICSs( cmsServerId );
            LoadPBXAddressesForPBXs( pbxs );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        /// <summary>
        /// This and the other GetPBXsBy lookups wire updaters but do not load ICS addresses.
        /// ICSAddresses on these results is only what the data access set.
        /// </summary>
        public ReadOnlyCollection<PBX> GetPBXsByTranslationServiceAddressID( int id )
        {
            var pbxs = _dataAccess.GetPBXsByTranslationServiceAddressID( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        public ReadOnlyCollection<PBX> GetPBXsByTranslationServiceID( int id )
        {
            var pbxs = _dataAccess.GetPBXsByTranslationServiceID( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        public ReadOnlyCollection<PBX> GetPBXsBySNMPManagerAddressID( int id )
        {
            var pbxs = _dataAccess.GetPBXsBySNMPManagerAddressID( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        public ReadOnlyCollection<PBX> GetPBXsBySNMPManagerID( int id )
        {
            var pbxs = _dataAccess.GetPBXsBySNMPManagerID( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        /// <summary>
        /// Returns the data-access list as is, with no updaters wired and no addresses loaded.
        /// </summary>
        public ReadOnlyCollection<PBX> GetPBXsBySnmpPolicyId( int id )
        {
            return _dataAccess.GetPBXsBySnmpPolicyId( id );
        }

        public ReadOnlyCollection<PBX> GetPBXsByMediaSbRTPId( int id )
        {
            var pbxs = _dataAccess.GetPBXsByMediaSbRTPId( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        public ReadOnlyCollection<PBX> GetPBXsByNTPServerID( int id )
        {
            var pbxs = _dataAccess.GetPBXsByNTPServerID( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        public ReadOnlyCollection<PBX> GetPBXsByNTPServerAddressID( int id )
        {
            var pbxs = _dataAccess.GetPBXsByNTPServerAddressID( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        public ReadOnlyCollection<PBX> GetPBXsByCMSServerID( int id )
        {
            var pbxs = _dataAccess.GetPBXsByCMSServerID( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        public ReadOnlyCollection<PBX> GetPBXsByCMSServerAddressID( int id )
        {
            var pbxs = _dataAccess.GetPBXsByCMSServerAddressID( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        /// <summary>
        /// Like ListPBXs, this lookup loads ICS addresses as well as wiring the updaters.
        /// </summary>
        public ReadOnlyCollection<PBX> ListPBXsByWebRTCGateway( int id )
        {
            var pbxs = _dataAccess.ListPBXsByWebRTCGateway( id );
            LoadPBXAddressesForPBXs( pbxs );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        public ReadOnlyCollection<PBX> GetPBXsByWebRTCGatewayAddress( int id )
        {
            var pbxs = _dataAccess.GetPBXsByWebRTCGatewayAddress( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        public ReadOnlyCollection<PBX> GetPBXsByRTPConnectionAddress( int id )
        {
            var pbxs = _dataAccess.GetPBXsByRTPConnectionAddress( id );
            WireUpUpdatorForPBXs( pbxs );

            return pbxs;
        }

        /// <summary>
        /// Wires the updaters before the addresses are attached. ICSAddresses is loaded only when
        /// resilience mode is on, and each address gets its own ICS file builder wiring.
        /// </summary>
        public PBX LoadPBX( int id )
        {
            var pbx = _dataAccess.LoadPbx( id );
            WireUpPbxUpdater( pbx );

            if ( pbx.ICSResilienceMode )
            {
                pbx.ICSAddresses = ListPBXAddressByPBX( id );
            }

            return pbx;
        }

        /// <summary>
        /// This and the three methods after it follow one pattern. When ConnectionHelper has an
        /// open transaction, the write joins it and rolls back with it. Otherwise null is passed
        /// and the write runs outside any transaction.
        /// </summary>
        public void UpdatePBXLastUploaded( int id )
        {
            if ( ConnectionHelper.InTransaction )
            {
                _dataAccess.UpdatePBXLastUploaded( ConnectionHelper.Transaction, id );
            }
            else
            {
                _dataAccess.UpdatePBXLastUploaded( null, id );
            }
        }

        public void UpdatePBXOutOfSync( int id, bool outOfSync )
        {
            if ( ConnectionHelper.InTransaction )
            {
                _dataAccess.UpdatePBXOutOfSync( ConnectionHelper.Transaction, id, outOfSync );
            }
            else
            {
                _dataAccess.UpdatePBXOutOfSync( null, id, outOfSync );
            }
        }

        /// <summary>
        /// Flags every PBX as out of sync in a single data-access call.
        /// </summary>
        public void UpdatePBXAllOutOfSync()
        {
            if ( ConnectionHelper.InTransaction )
            {
                _dataAccess.UpdatePBXAllOutOfSync( ConnectionHelper.Transaction );
            }
            else
            {
                _dataAccess.UpdatePBXAllOutOfSync( null );
            }
        }

        public void UpdatePBXSyncInProgress( int id, bool syncInProgress )
        {
            if ( ConnectionHelper.InTransaction )
            {
                _dataAccess.UpdatePBXSyncInProgress( ConnectionHelper.Transaction, id, syncInProgress );
            }
            else
            {
                _dataAccess.UpdatePBXSyncInProgress( null, id, syncInProgress );
            }
        }

        /// <summary>
        /// Out-of-service PBXs are skipped with no flag changes. For the others, the PBX is marked
        /// sync-in-progress and the files are built and copied. The sync-in-progress flag is
        /// cleared on every later path, and the failure cases are guarded by their own try blocks.
        /// </summary>
        public void SynchroniseICS( PBX pbx, bool initiallyFlagICSAsInSync )
        {
            if ( pbx.OutOfService ) return;

            // toSync becomes true only when CopyFilesToICSs reports success. Any exception, or a
            // generator run that returns false, leaves it false.
            var toSync = false;
            var zippedFilePath = string.Empty;
            string icsAddress = null;
            // The out-of-sync flag is captured before it may be cleared below. The failure branch
            // uses this captured value to restore it.
            var wasOutOfSync = pbx.OutOfSync;

            try
            {
                // Set the status.
                UpdatePBXSyncInProgress( pbx.Id, true );
                // The out-of-sync flag is cleared only when it was set and the caller asked for
                // this. For example, with OutOfSync true and initiallyFlagICSAsInSync true, the
                // flag is cleared now. If the copy then fails, wasOutOfSync makes the failure
                // branch set it back to true.
                if ( pbx.OutOfSync ) if ( initiallyFlagICSAsInSync ) UpdatePBXOutOfSync( pbx.Id, false );

                // Create the directory that the config files will be put in.
                zippedFilePath = Path.Combine(
                    ConfigurationManagerExtensionMethods.GetAppSetting<string>( "TempFilesPath" ),
                    DateTime.Now.Ticks.ToString() );
                // Each run gets its own folder, named by the current tick count under the
                // TempFilesPath app setting. Separate runs therefore do not write into each
                // other's files.
                if ( !Directory.Exists( zippedFilePath ) ) Directory.CreateDirectory( zippedFilePath );

                // Build the ICS files.
                var zippedFileName = "ConfigurationFiles.zip";
                // The zip is written inside the same folder that holds the generated XML. The
                // cleanup at the end therefore removes both.
                var zippedFile = Path.Combine( zippedFilePath, zippedFileName );
                var builder = new ICSConfigurationFilesGenerator();
                // When the generator returns false, nothing is zipped or copied and toSync stays
                // false.
                if ( builder.GenerateICSConfigurationFiles( pbx.Id, zippedFilePath ) )
                {
                    // Only the .xml files in the folder go into the archive, so the zip itself is
                    // not packed into itself.
                    CompressionHelper.ZipCompress( zippedFilePath, ".xml", zippedFile );

                    // Now put the zipped file on the ICS
                    toSync = CopyFilesToICSs( pbx, zippedFile, zippedFileName, out icsAddress );
                }
            }
            catch ( Exception ex )
            {
                // icsAddress holds whichever address CopyFilesToICSs last set before failing, or
                // null if the failure came earlier.
                var msg = $"Failed to synchronise Velrarix PBX {pbx.Id} @ {icsAddress}.";
                CMSBusinessLogger.Log.Error( msg, ex );
                // On any exception the PBX is flagged out of sync again, whatever its earlier
                // state, so a later SynchroniseAllICSs run picks it up.
                UpdatePBXOutOfSync( pbx.Id, true );
                UpdatePBXSyncInProgress( pbx.Id, false );
            }

            // Covers failures that threw nothing, such as the generator returning false or a
            // resilience-mode copy reporting false. Only a PBX that was out of sync before is
            // re-flagged here.
            if ( !toSync )
            {
                // There was a problem, reset the status.
                if ( wasOutOfSync )
                {
                    // A failure to write the flags is logged rather than thrown, so the steps
                    // below still run.
                    try
                    {
                        UpdatePBXOutOfSync( pbx.Id, true );
                        UpdatePBXSyncInProgress( pbx.Id, false );
                    }
                    catch ( Exception updateEx )
                    {
                        var msg =
                            $"Failed to update PBX out-of-sync flag for PBX {pbx.Id}.";
                        CMSBusinessLogger.Log.Error( msg, updateEx );
                    }
                }
            }

            // Set the status.
            try
            {
                // Runs on every path, success or failure, so the PBX is not left marked as
                // syncing.
                UpdatePBXSyncInProgress( pbx.Id, false );
            }
            catch ( Exception updateEx )
            {
                var msg =
                    $"Failed to update PBX sync-in-progress flag for PBX {pbx.Id}.";
                CMSBusinessLogger.Log.Error( msg, updateEx );
            }

            // Clean up.
            if ( !string.IsNullOrEmpty( zippedFilePath ) )
            {
                // The temporary folder and the zip are deleted recursively. A delete failure is
                // only logged, so the sync result stands.
                try
                {
                    Directory.Delete( zippedFilePath, true );
                }
                catch ( Exception exDel )
                {
                    var msg = $"Failed to delete the temporary directory {zippedFilePath} used to " +
                              $"synchronise the PBX {pbx.Id}.";
                    CMSBusinessLogger.Log.Error( msg, exDel );
                }
            }
        }

        /// <summary>
        /// Returns true only when the copying finished and the timestamp update did not throw.
        /// Every exception is logged and turned into false, so callers never see it. icsAddress
        /// reports the address last attempted, for use in error messages.
        /// </summary>
        private bool CopyFilesToICSs( PBX pbx, string zippedFilePath, string zippedFileName, out string icsAddress )
        {
            var result = false;
            icsAddress = string.Empty;
            try
            {
                var copied = false;

                // In resilience mode every ICS address in pbx.ICSAddresses is tried, even after
                // one fails. A single failure is enough to make the result false.
                if ( pbx.ICSResilienceMode )
                {
                    // If we are in Resilience Mode then copy the files to all ICSs and to the
                    // virtual/shared address.  We need to succeed copying the files to all ICSs.
                    copied = true;
                    foreach ( var addr in pbx.ICSAddresses )
                    {
                        // IPv6 addresses are converted with NetworkAddress.IP6AddressToUNC before
                        // being placed in the share path. IPv4 addresses use their normal text
                        // form.
                        if ( addr.IPAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 )
                            icsAddress = NetworkAddress.IP6AddressToUNC( addr.IPAddress );
                        else
                            icsAddress = addr.IPAddress.ToString();

                        if ( !TryCopyFilesToICS( pbx, icsAddress, zippedFilePath, zippedFileName ) ) copied = false;
                    }
                    // After the loop, icsAddress is set to the registrar address, preferring the
                    // IPv6 one when it is present.
                    if ( pbx.RegistrarIP6Address != null )
                        icsAddress = pbx.RegistrarIP6Address.ToString();
                    else
                        icsAddress = pbx.RegistrarAddress;
                }
                else
                {
                    copied = false;
                    // Without resilience mode only the registrar address is used. CopyFilesToICS
                    // throws on failure, which lands in the catch below with copied still false.
                    if ( pbx.RegistrarIP6Address != null )
                        icsAddress = NetworkAddress.IP6AddressToUNC( pbx.RegistrarIP6Address );
                    else
                        icsAddress = pbx.RegistrarAddress;
                    CopyFilesToICS( pbx, icsAddress, zippedFilePath, zippedFileName );
                    copied = true;
                }

                // Update the timestamp.
                UpdatePBXLastUploaded( pbx.Id );
                // The last-uploaded timestamp is written whenever no exception escaped, even if a
                // resilience-mode copy returned false. The returned flag is what carries that
                // failure.
                result = copied;
            }
            catch ( Exception ex )
            {
                var msg = $"Failed to synchronise Velrarix PBX {pbx.Id} @ {icsAddress}.";
                CMSBusinessLogger.Log.Error( msg, ex );

            }
            return result;
        }

        /// <summary>
        /// Builds the share path \\address\SBConfig and opens a NetworkConnection to it with the
        /// fixed share account for the duration of the using block. The zip is copied under its own
        /// name and overwrites any earlier upload. Failures propagate to the caller.
        /// </summary>
        private void CopyFilesToICS( PBX pbx, string icsAddress, string zippedFilePath, string zippedFileName )
        {
            var uncPath = string.Format( @"\\{0}\SBConfig", icsAddress );
            var credentials = new NetworkCredential( @"SBConfig", @"<share-password>" );
            using ( new NetworkConnection( uncPath, credentials ) )
            {
                // The third argument to File.Copy allows overwriting, so a repeated sync replaces
                // the previous zip on the device.
                File.Copy( zippedFilePath, $@"{uncPath}\{zippedFileName}", true );
            }
            CMSBusinessLogger.Log.InfoFormat( "Velrarix PBX {0} @ {1} has been synchronised.", pbx.Id, icsAddress );
        }

        /// <summary>
        /// Wraps CopyFilesToICS so that one failed address is logged and returns false. This lets
        /// the resilience-mode loop carry on to the remaining addresses.
        /// </summary>
        private bool TryCopyFilesToICS( PBX pbx, string icsAddress, string zippedFilePath, string zippedFileName )
        {
            try
            {
                CopyFilesToICS( pbx, icsAddress, zippedFilePath, zippedFileName );
                return true;
            }
            catch ( Exception ex )
            {
                var msg = $"Failed to synchronise Velrarix PBX {pbx.Id} @ {icsAddress}.";
                CMSBusinessLogger.Log.Error( msg, ex );
            }

            return false;
        }

        /// <summary>
        /// Loads the out-of-sync PBXs, optionally limited to one CMS server, and synchronises each
        /// ICS among them. It returns true whenever at least one ICS was passed to SynchroniseICS,
        /// whatever the outcome of that sync.
        /// </summary>
        public bool SynchroniseAllICSs(int? cmsServerId = null )
        {
            var errorHasOccurred = false;
            var ICSsToBeSynced = ListOutOfSyncICSs( cmsServerId );

            if ( ICSsToBeSynced.Count > 0 )
            {
                CMSBusinessLogger.Log.InfoFormat( "Started synchronisation of {0} ICS(s).", ICSsToBeSynced.Count );

                // Set PBX_OutOfSync flags first
                foreach ( var pbx in ICSsToBeSynced )
                    if ( pbx.PBXType == PBXType.ICS && !pbx.OutOfService && pbx.OutOfSync )
                        UpdatePBXOutOfSync( pbx.Id, false );

                foreach ( var pbx in ICSsToBeSynced )
                {
                    // This loop does not test OutOfService, but SynchroniseICS returns at once for
                    // out-of-service PBXs. It is called with false, so it does not clear the flag
                    // a second time.
                    if ( pbx.PBXType == PBXType.ICS && pbx.OutOfSync )
                    {
                        errorHasOccurred = true;
                        SynchroniseICS( pbx, false );
                    }
                }

                CMSBusinessLogger.Log.InfoFormat( "Finished synchronisation of {0} ICS(s).", ICSsToBeSynced.Count );
            }

            return errorHasOccurred;
        }

        /// <summary>
        /// Applies WireUpPbxUpdater to each PBX in the list. An empty list does nothing.
        /// </summary>
        private void WireUpUpdatorForPBXs( ReadOnlyCollection<PBX> pbxs )
        {
            foreach ( var pbx in pbxs )
            {
                WireUpPbxUpdater( pbx );
            }
        }

        /// <summary>
        /// Loads addresses only for resilience-mode PBXs. Every other PBX keeps whatever
        /// ICSAddresses the data access gave it.
        /// </summary>
        private void LoadPBXAddressesForPBXs( ReadOnlyCollection<PBX> pbxs )
        {
            foreach ( var pbx in pbxs )
            {
                if ( pbx.ICSResilienceMode )
                {
                    pbx.ICSAddresses = ListPBXAddressByPBX( pbx.Id );
                }
            }
        }

        /// <summary>
        /// Starts from the GlobalMutingDefault column default. An id of -1, or any non-ICS type,
        /// returns that default. Otherwise the stored PBX value is read through a new
        /// RequestSettings scope, which is disposed after the read.
        /// </summary>
        public static bool GetGlobalMutingDefaultForSelectedPBX( int pbxId, PBXType pbxType )
        {
            bool globalMutingDefault = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue( typeof( PBX ), nameof( PBX.GlobalMutingDefault ) ) );

            if ( pbxId != -1 && pbxType == PBXType.ICS )
            {
                using ( var sh = new RequestSettings() )
                {
                    globalMutingDefault = sh.GetSIP_PBXDomain().LoadPBX( pbxId ).GlobalMutingDefault;
                }
            }

            return globalMutingDefault;
        }

        /// <summary>
        /// Sets each listed PBX in or out of service inside one manual transaction. Any exception
        /// other than a missing row rolls the whole batch back and is rethrown.
        /// </summary>
        public void ToggleOutOfService( DeviceConnectable connectableStatus, IEnumerable<int[]> data )
        {
            // Convert the incoming data to an array because
            // we need to force evaluation of the queryable in
            // multiple location before we start wrapping the
            // status update up in the transaction.
            var dataArray = data.ToArray();

            try
            {
                BeginManualTransaction();

                // Only the first element of each int array is used, as the PBX id.
                foreach ( var itemData in dataArray )
                {
                    // Mark the device out of service/in service
                    var id = itemData[ 0 ];

                    try
                    {
                        var pbx = LoadPBX( id );
                        // Offline puts the PBX out of service, and any other status puts it back
                        // in service.
                        pbx.OutOfService = ( connectableStatus == DeviceConnectable.Offline );

                        // Optimisation: Flag PBX as out-of-sync
                        if ( !pbx.OutOfService ) UpdatePBXOutOfSync( pbx.Id, true );
                    }
                    catch ( RowDoesNotExistException )
                    {
                    }
                }

                // Update runs inside the manual transaction, so a failure while persisting also
                // reaches the rollback below.
                Update();

                CommitManualTransaction();
            }
            catch
            {
                RollbackManualTransaction();
                throw;
            }
        }

        /// <summary>
        ///   Returns the addresses of the specified pbx
        /// </summary>
        /// <param name="pbxId">pbx id used to search for addresses</param>
        /// <returns></returns>
        private ReadOnlyCollection<PBXAddress> ListPBXAddressByPBX( int pbxId )
        {
            // Each address is wired to the ICS file builder before it is returned, so later edits
            // to an address reach that builder.
            var pbxAddresses = _dataAccess.ListPBXAddressByPBX( pbxId );

            // Wire up any events.
            foreach ( var pbxAddress in pbxAddresses )
            {
                Domains.ICSFileBuilder.WireUpPbxAddressUpdate( pbxAddress );
            }

            return pbxAddresses;
        }

        internal int GetPbxAppearanceCountByPbx( int pbxId )
        {
            return _pbxAppearanceDataAccess.GetPbxAppearanceCountByPbx( pbxId );
        }

        /// <summary>
        /// For an ICS PBX, the authentication name is replaced by the address and a random password
        /// is generated. For other PBX types the given values pass through unchanged. Call pickup
        /// is always off.
        /// </summary>
        public PBXAppearance CreateCallAppearance(int pbxId,
            string shortLabel,
            string longLabel,
            short maxAppearances,
            string address,
            OutboundCalls outboundCalls,
            bool messageWaitingIndication,
            bool globalMuting,
            string authenticationName,
            string authenticationPassword,
            int? ownerId )
        {
            CheckICSAuthenticationNameAndPassword( pbxId, true, address, ref authenticationName, ref authenticationPassword );
            return CreatePBXAppearance( pbxId,
                    PBXLineType.CallAppearance,
                    shortLabel,
                    longLabel,
                    maxAppearances,
                    address,
                    outboundCalls,
                    messageWaitingIndication,
                    false, //callPickup
                    globalMuting,
                    authenticationName,
                    authenticationPassword,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    ownerId );
        }

        public PBXAppearance CreateLineAppearance(int pbxId,
            string shortLabel,
            string longLabel,
            short maxAppearances,
            string address,
            OutboundCalls outboundCalls,
            bool messageWaitingIndication,
            bool callPickup,
            bool globalMuting,
            string authenticationName,
            string authenticationPassword )
        {
            // Pbx type is not ICS - the Name and Password will be validated at registration time for ICS
            CheckAuthenticationNameAndPassword( pbxId, ref authenticationName, ref authenticationPassword );
            // CheckAuthenticationNameAndPassword blanks the credentials for Avaya. This ICS check
            // then returns at once for any non-ICS PBX, so the two never both change the values.
            CheckICSAuthenticationNameAndPassword( pbxId, true, address, ref authenticationName, ref authenticationPassword );

            return CreatePBXAppearance( pbxId,
                    PBXLineType.LineAppearance,
                    shortLabel,
                    longLabel,
                    maxAppearances,
                    address,
                    outboundCalls,
                    messageWaitingIndication,
                    callPickup,
                    globalMuting,
                    authenticationName,
                    authenticationPassword,
                    string.Empty,
                    string.Empty,
                    string.Empty,
                    null );
        }

        /// <summary>
        /// Anonymous appearances carry no address, credentials, owner or outbound calls.
        /// EnsureValidPBXAppearanceAddress rejects any address for this type.
        /// </summary>
        public PBXAppearance CreateAnonymousCallAppearance( int pbxId,
            string shortLabel,
            string longLabel,
            short maxAppearances )
        {
            return CreatePBXAppearance( pbxId,
                    PBXLineType.AnonymousCallAppearance,
                    shortLabel,
                    longLabel,
                    maxAppearances,
                    string.Empty, //Address
                    OutboundCalls.None,
                    false, // messageWaitingIndication
                    false, // callPickup
                    false, //globalMuting
                    string.Empty, // Authentication name
                    string.Empty, // Authentication password
                    string.Empty, // destination Address
                    string.Empty, // destinationShortLabel
                    string.Empty, // destinationLongLabel
                    null );
        }

        /// <summary>
        /// Valid only on an Avaya PBX and for a handset type. The labels come from the owner's
        /// name, and maxAppearances is 0, as handset types require.
        /// </summary>
        public PBXAppearance CreatePrivacyAppearance(int pbxId,
            PBXLineType type,
            string address,
            string authenticationName,
            string authenticationPassword,
                int? ownerId )
        {
            EnsureAvayaPbx( pbxId );
            EnsurePrivacyAppearance( type );

            // Get the labels for the handset appearances from the owner details
            GetPrivacyAppearanceLabels( ownerId, type, out var shortLabel, out var longLabel );

            // With no owner, GetPrivacyAppearanceLabels returns empty labels. Handset types are
            // exempt from the short-label check, so creation still succeeds.
            return CreatePBXAppearance( pbxId,
                type,
                shortLabel,
                longLabel,
                0, //maxAppearances
                address,
                OutboundCalls.None,
                false, // messageWaitingIndication
                false, // callPickup
                false, //globalMuting
                authenticationName,
                authenticationPassword,
                string.Empty, // destination Address
                string.Empty, // destinationShortLabel
                string.Empty, // destinationLongLabel
                ownerId );
        }

        /// <summary>
        /// VPW appearances always have exactly one appearance. Their destination address and labels
        /// are stored after the row is created.
        /// </summary>
        public PBXAppearance CreateVPWAppearance(int pbxId, string shortLabel, string longLabel, string address, OutboundCalls outboundCalls,
            bool globalMuting, string authenticationName, string authenticationPassword, string destinationAddress, string destinationShortLabel,
            string destinationLongLabel )
        {
            // Pbx type is not ICS - the Name and Password will be validated at registration time for ICS
            CheckAuthenticationNameAndPassword( pbxId, ref authenticationName, ref authenticationPassword );
            CheckICSAuthenticationNameAndPassword( pbxId, true, address, ref authenticationName, ref authenticationPassword );

            return CreatePBXAppearance( pbxId,
                    PBXLineType.VPWAppearance,
                    shortLabel,
                    longLabel,
                    1, //maxAppearances
                    address,
                    outboundCalls,
                    false, //messageWaitingIndication
                    false, //callPickup
                    globalMuting,
                    authenticationName,
                    authenticationPassword,
                    destinationAddress,
                    destinationShortLabel,
                    destinationLongLabel,
                    null );
        }

        /// <summary>
        /// Avaya-only. This type gets no credentials or destination address, only destination
        /// labels, and exactly one appearance.
        /// </summary>
        public PBXAppearance CreateAvayaPWAppearance( int pbxId,
            string shortLabel,
            string longLabel,
            string address,
            OutboundCalls outboundCalls,
            string destinationShortLabel,
            string destinationLongLabel )
        {
            EnsureAvayaPbx( pbxId );

            return CreatePBXAppearance( pbxId,
                PBXLineType.AvayaPWAppearance,
                shortLabel,
                longLabel,
                1, //maxAppearances
                address,
                outboundCalls,
                false, //messageWaitingIndication
                false, //callPickup
                false, //globalMuting
                string.Empty, // authentication name
                string.Empty, // authentication password
                string.Empty, // destination Address
                destinationShortLabel,
                destinationLongLabel,
                null );
        }

        /// <summary>
        /// Shared creation path. All checks run before anything is written, so a rejected request
        /// creates no row. Each check may load the PBX again.
        /// </summary>
        private PBXAppearance CreatePBXAppearance(
            int pbxId,
            PBXLineType type,
            string shortLabel,
            string longLabel,
            short maxAppearances,
            string address,
            OutboundCalls outboundCalls,
            bool messageWaitingIndication,
            bool callPickup,
            bool globalMuting,
            string authenticationName,
            string authenticationPassword,
            string destinationAddress,
            string destinationShortLabel,
            string destinationLongLabel,
            int? ownerId )
        {
            EnsureIcsNotSecondaryPbx( pbxId );
            EnsureValidPBXAppearanceShortLabel( type, shortLabel );
            EnsureValidPBXAppearanceAddress( type, address );
            EnsureValidPBXAppearanceMaxAppearance( type, maxAppearances );
            EnsureMaxAppearanceValueValidForType( pbxId, type, maxAppearances );
            EnsureValidPBXAppearanceOutboundCalls( type, outboundCalls );
            EnsureValidPBXAppearanceOwner( type, ownerId );
            // For an ICS PBX, addresses of 16 or more characters are rejected, so the longest
            // allowed is 15.
            EnsureValidIcsAddressLength(pbxId, address);

            // Create the PBx value in local persistent store.
            var appearance = _pbxAppearanceDataAccess.CreatePbxAppearance(
                    pbxId,
                    type,
                    shortLabel,
                    longLabel,
                    maxAppearances,
                    address,
                    outboundCalls,
                    messageWaitingIndication,
                    callPickup,
                    globalMuting,
                    authenticationName,
                    authenticationPassword );
            // These fields are not parameters of the data-access create call, so they are set on
            // the new object before Update persists it.
            appearance.DestinationAddress = destinationAddress;
            appearance.DestinationShortLabel = destinationShortLabel;
            appearance.DestinationLongLabel = destinationLongLabel;
            appearance.OwnerID = ownerId;

            // If we're making a new privacy appearance we need to make sure the PermissionControl for the
            // owner appears on the users appearances list, to ensure this we will call OnAppearancePermissionsChange
            // which will send kPermissionControlDontCare for this ownerId.
            // normally an AppearanceControl doesn't appear in the users appearance list, but will change it's appearance
            // when actions occur on that instance.
            if( ownerId.HasValue )
            {
                Domains.FileBuilder.OnAppearancePermissionsChange( ownerId.Value );
            }

            // The ICS file builder is told before Update. The file-builder wiring and the
            // max-appearance handler are added after Update, so only changes made later by the
            // caller raise their events.
            Domains.ICSFileBuilder.OnAppearanceCreated( pbxId );
            Update();

            Domains.FileBuilder.WireUpPbxAppearanceUpdate( appearance );
            // Changes to MaxAppearances on the returned object reach ProcessMaxAppearanceUpdate,
            // which rebuilds the directory and speed-dial keys.
            appearance.MaxAppearancesEntryUpdate_evt += ProcessMaxAppearanceUpdate;

            return appearance;
        }

        [DataObjectMethod( DataObjectMethodType.Select )]
        public PBXAppearance LoadPBXAppearance( int thePBXAppearanceId )
        {
            // Ids of zero or below return null without touching the database. A positive id gets
            // the file-builder wiring and the max-appearance handler.
            if ( thePBXAppearanceId > 0 )
            {
                var pbxAppearance = _pbxAppearanceDataAccess.LoadPbxAppearance( thePBXAppearanceId );

                Domains.FileBuilder.WireUpPbxAppearanceUpdate( pbxAppearance );

                // Wire up the 'Max Appearances Update' Event
                pbxAppearance.MaxAppearancesEntryUpdate_evt += ProcessMaxAppearanceUpdate;

                return pbxAppearance;
            }
            return null;
        }

        public PBXAppearance UpdateCallAppearance(
            int id,
            string shortLabel,
            string longLabel,
            short maxAppearances,
            string address,
            OutboundCalls outboundCalls,
            bool messageWaitingIndication,
            bool globalMuting,
            string authenticationName,
            string authenticationPassword,
            string rowVersion )
        {
            // The appearance is loaded only to find its PBX. For ICS, the name is forced to the
            // address, but the caller's password is kept because isNewAppearance is false.
            var pbxAppearance = LoadPBXAppearance( id );

            CheckICSAuthenticationNameAndPassword( pbxAppearance.PBX_Id, false, address, ref authenticationName, ref authenticationPassword );

            return UpdatePBXAppearance(
                id,
                shortLabel,
                longLabel,
                maxAppearances,
                address,
                outboundCalls,
                messageWaitingIndication,
                false, // callPickup
                globalMuting,
                authenticationName,
                authenticationPassword,
                string.Empty, // destination Address
                string.Empty, // destinationShortLabel
                string.Empty, // destinationLongLabel
                rowVersion );
        }

        public PBXAppearance UpdateLineAppearance( int id,
            string shortLabel,
            string longLabel,
            short maxAppearances,
            string address,
            OutboundCalls outboundCalls,
            bool messageWaitingIndication,
            bool callPickup,
            bool globalMuting,
            string authenticationName,
            string authenticationPassword,
            string rowVersion )
        {
            // On an Avaya PBX the credentials are blanked first, and the ICS rule then rewrites
            // the name on an ICS PBX.
            var pbxAppearance = LoadPBXAppearance( id );

            // Pbx type is not ICS - the Name and Password will be validated at registration time for ICS
            CheckAuthenticationNameAndPassword( pbxAppearance.PBX_Id, ref authenticationName, ref authenticationPassword );
            CheckICSAuthenticationNameAndPassword( pbxAppearance.PBX_Id, false, address, ref authenticationName, ref authenticationPassword );

            return UpdatePBXAppearance(
                id,
                shortLabel,
                longLabel,
                maxAppearances,
                address,
                outboundCalls,
                messageWaitingIndication,
                callPickup,
                globalMuting,
                authenticationName,
                authenticationPassword,
                string.Empty, // destination Address
                string.Empty, // destinationShortLabel
                string.Empty, // destinationLongLabel
                rowVersion );
        }

        public PBXAppearance UpdateAnonymousCallAppearance( int id,
            string shortLabel,
            string longLabel,
            short maxAppearances,
            string rowVersion )
        {
            return UpdatePBXAppearance(
                id,
                shortLabel,
                longLabel,
                maxAppearances,
                string.Empty, //Address
                OutboundCalls.None,
                false, // messageWaitingIndication
                false, //callPickup
                false, //globalMuting
                string.Empty, // Authentication name
                string.Empty, // Authentication password
                string.Empty, // destination Address
                string.Empty, // destinationShortLabel
                string.Empty, // destinationLongLabel
                rowVersion );
        }

        public PBXAppearance UpdatePrivacyAppearance( int id,
            string address,
            string authenticationName,
            string authenticationPassword,
            string rowVersion )
        {
            // A privacy appearance keeps its existing labels, which derive from the owner. Only
            // the address and credentials can change here.
            var pbxAppearance = LoadPBXAppearance( id );

            return UpdatePBXAppearance(
                id,
                pbxAppearance.ShortLabel,
                pbxAppearance.LongLabel,
                0, //maxAppearances
                address,
                OutboundCalls.None,
                false,
                false,
                false,
                authenticationName,
                authenticationPassword,
                string.Empty, // destination Address
                string.Empty, // destinationShortLabel
                string.Empty, // destinationLongLabel
                rowVersion );
        }

        public PBXAppearance UpdateVPWAppearance( int id, string shortLabel, string longLabel, string address, OutboundCalls outboundCalls,
            bool globalMuting, string authenticationName, string authenticationPassword, string destinationAddress, string destinationShortLabel,
            string destinationLongLabel, string rowVersion )
        {
            var pbxAppearance = LoadPBXAppearance(id);

            // Pbx not ICS - Name and Password required for Avaya, updated on Name change
            CheckAuthenticationNameAndPassword(pbxAppearance.PBX_Id, ref authenticationName, ref authenticationPassword);
            CheckICSAuthenticationNameAndPassword(pbxAppearance.PBX_Id, false, address, ref authenticationName, ref authenticationPassword);

            return UpdatePBXAppearance(
                id,
                shortLabel,
                longLabel,
                1, //maxAppearances
                address,
                outboundCalls,
                false, //messageWaitingIndication
                false, // callPickup
                globalMuting,
                authenticationName,
                authenticationPassword,
                destinationAddress,
                destinationShortLabel,
                destinationLongLabel,
                rowVersion );
        }

        /// <summary>
        /// rowVersion comes second in this signature but is passed last to UpdatePBXAppearance.
        /// </summary>
        public PBXAppearance UpdateAvayaPWAppearance( int id,
            string rowVersion,
            string shortLabel,
            string longLabel,
            string address,
            OutboundCalls outboundCalls,
            string destinationShortLabel,
            string destinationLongLabel )
        {
            return UpdatePBXAppearance(
                id,
                shortLabel,
                longLabel,
                1, //maxAppearances
                address,
                outboundCalls,
                false, // messageWaitingIndication
                false, // callPickup
                false, //globalMuting
                string.Empty, // authentication name
                string.Empty, // authentication password
                string.Empty, // destination Address
                destinationShortLabel,
                destinationLongLabel,
                rowVersion );
        }

        /// <summary>
        /// Rejects the update when the stored RowVersion differs from the one the caller read, so
        /// concurrent edits are not overwritten. Unlike creation, it does not check the owner or
        /// whether the PBX is a secondary PBX.
        /// </summary>
        private PBXAppearance UpdatePBXAppearance( int id,
            string shortLabel,
            string longLabel,
            short maxAppearances,
            string address,
            OutboundCalls outboundCalls,
            bool messageWaitingIndication,
            bool callPickup,
            bool globalMuting,
            string authenticationName,
            string authenticationPassword,
            string destinationAddress,
            string destinationShortLabel,
            string destinationLongLabel,
            string rowVersion )
        {
            var appearance = _pbxAppearanceDataAccess.LoadPbxAppearance( id );

            if ( appearance.RowVersion != rowVersion )
            {
                throw new CMS.Common.Exceptions.ConcurrencyException();
            }

            // Validation uses the stored type, so an update cannot change what kind of appearance
            // a row is.
            EnsureValidPBXAppearanceShortLabel( appearance.Type, shortLabel );
            EnsureValidPBXAppearanceAddress( appearance.Type, address );
            EnsureValidPBXAppearanceMaxAppearance( appearance.Type, maxAppearances );
            EnsureMaxAppearanceValueValidForType( appearance.PBX_Id, appearance.Type, maxAppearances );
            EnsureValidPBXAppearanceOutboundCalls( appearance.Type, outboundCalls );
            EnsureValidIcsAddressLength(appearance.PBX_Id, address);

            // Both builders and the max-appearance handler are wired before the property
            // assignments, so each assignment below raises its update event to them.
            Domains.ICSFileBuilder.WireUpPbxAppearanceUpdate( appearance );

            Domains.FileBuilder.WireUpPbxAppearanceUpdate( appearance );

            // Wire up the 'Max Appearances Update' Event
            appearance.MaxAppearancesEntryUpdate_evt += ProcessMaxAppearanceUpdate;

            appearance.Address = address;
            appearance.ShortLabel = shortLabel;
            appearance.LongLabel = longLabel;
            appearance.MaxAppearances = maxAppearances;
            appearance.OutboundCalls = outboundCalls;
            appearance.RecieveMessageWaitingIndication = messageWaitingIndication;
            appearance.CallPickup = callPickup;
            appearance.GlobalMuting = globalMuting;
            // Credentials go through UpdateAuthenticationDetails rather than a straight
            // assignment, so a password is only replaced under the rules set out there.
            UpdateAuthenticationDetails( appearance, authenticationName, authenticationPassword );

            appearance.DestinationAddress = destinationAddress;
            appearance.DestinationShortLabel = destinationShortLabel;
            appearance.DestinationLongLabel = destinationLongLabel;

            Update();

            return appearance;
        }

        /// <summary>
        /// Examples: with a stored name "" and new values "101"/"pw", the password is set. With a
        /// stored name "101" and new values "102"/"pw", only the name changes and the old password
        /// stays. With a stored name "101" and a new name "", both name and password are cleared.
        /// </summary>
        private static void UpdateAuthenticationDetails(PBXAppearance appearance, string authenticationName, string authenticationPassword)
        {
            // note the password is only set if no name was set before and both a name and a password are given
            if ( ( appearance.AuthenticationName.Length == 0 ) &&
                  authenticationName.Length > 0 && authenticationPassword.Length > 0 )
            {
                appearance.AuthenticationPassword = authenticationPassword;
            }
            else if ( ( appearance.AuthenticationName.Length > 0 ) &&
                      authenticationName.Length == 0 )
            {
                // note the password is also cleared if the AuthenticationName is trying to be removed:
                appearance.AuthenticationPassword = string.Empty;
            }

            appearance.AuthenticationName = authenticationName;
        }

        /// <summary>
        /// The two lists are parallel, so index i pairs the appearance id with the RowVersion the
        /// caller read. A null ownerId clears the owner, and handset labels then become empty.
        /// </summary>
        public void UpdatePBXAppearanceOwner(
            ReadOnlyCollection<int> thePBXAppIdList,
            ReadOnlyCollection<string> thePBXAppRVList,
            int? ownerId)
        {
            if ( ownerId.HasValue )
            {
                // Template users cannot own appearances. The check runs before any permission is
                // changed.
                Domains.User.EnsureUserIsNotATemplateUser( ownerId.Value );

                // Need to update the ownerIds permission for the appearances we're updating to allow, but only if we're updating an owner
                var userPermissions = Domains.PbxAppPermissions.ListPBXAppPermissionsByUser( ownerId.Value );
                foreach ( int pbxAppId in thePBXAppIdList )
                {
                    var permission = Domains.PbxAppPermissions.FindPBXAppPermission( userPermissions, pbxAppId );
                    // Each appearance must already have a permission entry for this user. A
                    // missing one aborts before any appearance is modified.
                    if ( permission == null )
                        throw new RowDoesNotExistException( Properties.Resources.PBXAppearanceDoesntExist );

                    permission.Permission = ePBXAppUserPermission.Allow;
                }
            }

            // Now we can update the appearances, need to check the RowVersion here, so it has to be one by one
            for ( var i = 0; i < thePBXAppIdList.Count; i++)
            {
                var appearance = LoadPBXAppearance( thePBXAppIdList[i] );
                // A RowVersion mismatch throws part way through the loop. Changes made to earlier
                // appearances in memory are not persisted, because Update runs only after the
                // loop.
                if ( appearance.RowVersion != thePBXAppRVList[i] )
                {
                    throw new CMS.Common.Exceptions.ConcurrencyException();
                }

                appearance.OwnerID = ownerId;

                // Handset appearances take their labels from the owner, so the labels are rebuilt
                // whenever the owner changes.
                if ( PBXAppearance.IsHandsetAppearance( appearance.Type ) )
                {
                    // update the shortlabel and longlabel if we're updating handsets
                    GetPrivacyAppearanceLabels( ownerId, appearance.Type, out var shortLabel, out var longLabel );
                    appearance.ShortLabel = shortLabel;
                    appearance.LongLabel = longLabel;
                }
            }

            Update();
        }

        /// <summary>
        /// Sets the password directly, without the name-based rules of UpdateAuthenticationDetails
        /// or a RowVersion check. The ICS file builder is wired first so the change reaches it.
        /// </summary>
        public void UpdateAuthenticationPassword( int pbxAppearanceId, string password )
        {
            var appearance = LoadPBXAppearance( pbxAppearanceId );

            Domains.ICSFileBuilder.WireUpPbxAppearanceUpdate( appearance );

            appearance.AuthenticationPassword = password;

            Update();
        }

        /// <summary>
        /// References are cleared before the row goes. Default-phone entries are removed and
        /// flushed, then directory and speed-dial keys are removed and flushed. The builders are
        /// then told, and finally the appearance row is deleted and flushed.
        /// </summary>
        [DataObjectMethod( DataObjectMethodType.Delete )]
        public void DeletePBXAppearance( int theId )
        {
            // Clear Default phones that have appearances in them.
            Domains.User.ClearDefaultAppearances( theId );
            Update();

            // If this appearance has has any DirectoryKey or SpeedDialKeys then clear them.
            Domains.DirectoryKeySetup.OnAppearanceDeleted( theId );

            Update();

            Domains.ICSFileBuilder.OnAppearanceDeleted( theId );
            Domains.FileBuilder.OnAppearanceDeleted( theId );

            _pbxAppearanceDataAccess.DeletePbxAppearance( theId );
            Update();
        }

        /// <summary>
        /// Passes the old and new MaxAppearances values so the directory keys can be reconfigured
        /// for the change, for example from 4 to 2.
        /// </summary>
        private void ProcessMaxAppearanceUpdate( object theSender, MaxAppearancesUpdateEventArgs theEvtArgs )
        {
            Domains.DirectoryKeySetup.ReconfigurePBXAppearanceKeys( theEvtArgs.PBXAppId, theEvtArgs.OldMaxAppearances, theEvtArgs.NewMaxAppearances );
        }

        /// <summary>
        /// The key owner is built from the user id alone, with no second owner value. The available
        /// appearances are filtered by the requested appearance type.
        /// </summary>
        public IEnumerable<IDatabaseRecord> ListAvailableDefaultAppearances( int userId, PBXLineType appearanceType )
        {
            IKeyOwner owner = new KeyOwner( userId, null );
            return _keyHelperDataAccess.ListAvailableSpeedDialAppearances( owner, appearanceType );
        }

        /// <summary>
        /// Only ICS PBXs limit address length. On other types any length passes here.
        /// </summary>
        private void EnsureValidIcsAddressLength(int pbxId, string address)
        {
            var pbx = _dataAccess.LoadPbx( pbxId );
            if (pbx.PBXType == PBXType.ICS && address.Length >= 16)
                throw new ArgumentException( Properties.Resources.InvalidIcsAppAddress );
        }

        /// <summary>
        /// When an ICS PBX is named as the secondary of any other PBX, appearances cannot be
        /// created on it.
        /// </summary>
        private void EnsureIcsNotSecondaryPbx( int pbxId )
        {
            // Cannot edit/create ICS-based appearance on secondary PBX
            var pbx = _dataAccess.LoadPbx( pbxId );
            if ( pbx.PBXType == PBXType.ICS )
            {
                if ( _dataAccess.ListPbxsBySecondaryPbx( pbxId ).Count > 0 )
                    throw new IcsAppearanceOnSecondaryPbxException();
            }
        }

        /// <summary>
        /// Only handset types count as privacy appearances. Any other type is an argument error.
        /// </summary>
        private static void EnsurePrivacyAppearance( PBXLineType type )
        {
            if ( !PBXAppearance.IsHandsetAppearance( type ) )
            {
                throw new ArgumentException( "Appearance type must be a privacy appearance" );
            }
        }

        /// <summary>
        /// Every non-handset type needs a non-empty short label. Handset labels are generated from
        /// the owner and may be empty.
        /// </summary>
        private static void EnsureValidPBXAppearanceShortLabel( PBXLineType type, string shortLabel )
        {
            if ( !PBXAppearance.IsHandsetAppearance( type ) && shortLabel.Length == 0 )
            {
                throw new ArgumentException( "This appearance type must have a short label" );
            }
        }

        /// <summary>
        /// The two checks together mean anonymous appearances must have an empty address and every
        /// other type must have a non-empty one.
        /// </summary>
        private static void EnsureValidPBXAppearanceAddress( PBXLineType type, string address )
        {
            if ( type == PBXLineType.AnonymousCallAppearance && address != string.Empty )
            {
                throw new ArgumentException( "Anonymous call appearances must not have an address" );
            }

            if ( type != PBXLineType.AnonymousCallAppearance && address == string.Empty )
            {
                throw new ArgumentException( "This appearance type must have a valid address" );
            }
        }

        /// <summary>
        /// Handset types must have a maximum of 0. Other types are range-checked by
        /// EnsureMaxAppearanceValueValidForType.
        /// </summary>
        private static void EnsureValidPBXAppearanceMaxAppearance( PBXLineType type, short maxAppearances )
        {
            if ( PBXAppearance.IsHandsetAppearance( type ) )
            {
                if ( maxAppearances != 0 )
                {
                    throw new MaxAppearanceNotValidForTypeException();
                }
            }
        }

        private void EnsureMaxAppearanceValueValidForType( int pbxId, PBXLineType type, short maxAppearances )
        {
            var pbx = _dataAccess.LoadPbx( pbxId );
            // The upper bound depends on the PBX type, for example 50 for an ICS.
            int maxNumAppearances = GetMaximumNumberofAppearancesForPbxType( pbx.PBXType );

            switch ( type )
            {
                case PBXLineType.LineAppearance:
                case PBXLineType.CallAppearance:
                case PBXLineType.AnonymousCallAppearance:
                    // For these types the range is 1 to the PBX-type maximum. A value of 40 passes
                    // on an ICS (limit 50) but fails on a Cisco PBX (limit 32). The error message
                    // differs for ICS.
                    if ( ( maxAppearances < 1 ) || ( maxAppearances > maxNumAppearances ) )
                    {
                        var msg = ( pbx.PBXType == PBXType.ICS )
                            ? Constants.InvalidMaxICSAppearance
                            : Constants.InvalidMaxAppearance;
                        throw new CMS.Common.Exceptions.VelrarixException( msg );
                    }
                    break;
                case PBXLineType.Handset1Appearance:
                case PBXLineType.Handset2Appearance:
                    if ( maxAppearances != 0 ) throw new CMS.Common.Exceptions.VelrarixException( Properties.Resources.InvalidMaxAppearancesValue );
                    break;
                case PBXLineType.VPWAppearance:
                case PBXLineType.AvayaPWAppearance:
                    if ( maxAppearances != 1 ) throw new Common.Exceptions.VelrarixException( Properties.Resources.InvalidMaxAppearancesValue );
                    break;
                default:
                    // A type not listed above raises a logic error rather than being accepted.
                    throw new CMS.Common.Exceptions.BadLogicException( $"Unknown {nameof( PBXLineType )} '{type}' in {nameof( EnsureMaxAppearanceValueValidForType )}" );
            }
        }

        /// <summary>
        /// ICS PBXs allow up to 50 appearances, and the other listed types allow 32. Any other
        /// PBXType throws.
        /// </summary>
        private int GetMaximumNumberofAppearancesForPbxType( PBXType pbxType )
        {
            switch ( pbxType )
            {
                case PBXType.ICS:
                    return 50;
                case PBXType.Default:
                case PBXType.Asterisk:
                case PBXType.Cisco:
                case PBXType.Avaya:
                case PBXType.Mitel:
                    return 32;
                default:
                    throw new CMS.Common.Exceptions.BadLogicException( $"Unknown PbxType '{pbxType}' in {nameof( GetMaximumNumberofAppearancesForPbxType )}" );
            }
        }

        /// <summary>
        /// AllowTransfersOnly is accepted only for call and line appearances. Other outbound-call
        /// settings are allowed for every type.
        /// </summary>
        private static void EnsureValidPBXAppearanceOutboundCalls( PBXLineType type, OutboundCalls outboundCalls )
        {
            if ( outboundCalls == OutboundCalls.AllowTransfersOnly )
            {
                if ( type != PBXLineType.CallAppearance && type != PBXLineType.LineAppearance )
                {
                    throw new ArgumentException( "AllowTransfersOnly is only valid for call and line appearances" );
                }
            }
        }

        /// <summary>
        /// A null owner always passes. A given owner must not be a template user and must be
        /// allowed by the appearance type.
        /// </summary>
        private void EnsureValidPBXAppearanceOwner( PBXLineType type, int? ownerId )
        {
            if ( ownerId.HasValue )
            {
                Domains.User.EnsureUserIsNotATemplateUser( ownerId.Value );

                if ( !PBXAppearance.AppearanceRequiresOwner( type ) )
                {
                    throw new AppearanceOwnerNotValidException();
                }
            }
        }

        /// <summary>
        /// Only Avaya PBXs are affected, and both credentials are blanked for them. Every other
        /// type keeps the values unchanged.
        /// </summary>
        private void CheckAuthenticationNameAndPassword( int pbxId, ref string authenticationName, ref string authenticationPassword )
        {
            var pbx = LoadPBX( pbxId );
            // special case for AVAYA, clear the name and password
            if ( pbx.PBXType == PBXType.Avaya )
            {
                authenticationName = string.Empty;
                authenticationPassword = string.Empty;
                return;
            }
        }

        private void CheckICSAuthenticationNameAndPassword( int pbxId, bool isNewAppearance, string address, ref string authenticationName, ref string authenticationPassword )
        {
            // Ensure authentication name is the same as the extension.
            var pbx = LoadPBX( pbxId );
            if ( pbx.PBXType != PBXType.ICS )
            {
                return;
            }

            // On an ICS the authentication name always equals the appearance address, for example
            // "1001".
            authenticationName = address;

            // If this is a new appearance we need to ensure that the authentication password is random.
            if ( isNewAppearance )
            {
                // A new ICS appearance gets an upper-case GUID string as its password, so any
                // password the caller supplied is discarded.
                authenticationPassword = Guid.NewGuid().ToString().ToUpper();
            }
        }

        /// <summary>
        /// Builds the labels from the owner's name with a suffix PV1 for Handset1 and PV2
        /// otherwise. A 20-character name is cut to 16 characters for the short label and kept
        /// whole for the long label, whose limit is 36. With no owner, both labels are empty.
        /// </summary>
        private void GetPrivacyAppearanceLabels( int? ownerId, PBXLineType type, out string shortLabel, out string longLabel )
        {
            shortLabel = string.Empty;
            longLabel = string.Empty;
            if ( ownerId.HasValue )
            {
                var userName = Domains.User.LoadUser( ownerId.Value ).Name;
                shortLabel = $"{( userName.Length > 16 ? userName.Remove( 16 ) : userName )} PV{( type == PBXLineType.Handset1Appearance ? 1 : 2 )}";
                longLabel = $"{( userName.Length > 36 ? userName.Remove( 36 ) : userName )} PV{( type == PBXLineType.Handset1Appearance ? 1 : 2 )}";
            }
        }

        /// <summary>
        /// Loads the PBX with LoadPBX, which also wires its updaters, and rejects any type other
        /// than Avaya.
        /// </summary>
        private void EnsureAvayaPbx( int pbxId )
        {
            var pbx = LoadPBX( pbxId );
            if ( pbx.PBXType != PBXType.Avaya )
            {
                throw new ArgumentException( "This operation is only valid for Avaya PBXs" );
            }
        }

        [DataObjectMethod( DataObjectMethodType.Insert )]
        public DialPlan CreateDialPlan( int thePBX_Id, string theDialRule )
        {
            // Dial rules are stored in upper case, so "9xxx" is saved as "9XXX".
            theDialRule = theDialRule.ToUpper();

            var dialPlan = _dialPlanDataAccess.CreateDialPlan( thePBX_Id, theDialRule );

            // The file builder is told before Update, and the new dial plan is wired afterwards,
            // so only later edits raise its events.
            Domains.FileBuilder.OnDialPlanCreated( thePBX_Id );

            Update();

            Domains.FileBuilder.WireUpDialPlanUpdate( dialPlan );

            return dialPlan;
        }

        [DataObjectMethod( DataObjectMethodType.Select )]
        public DialPlan LoadDialPlan( int theDialPlanId )
        {
            // Ids of zero or below return null without a database call.
            if ( theDialPlanId > 0 )
            {
                var dialPlan = _dialPlanDataAccess.LoadDialPlan( theDialPlanId );

                Domains.FileBuilder.WireUpDialPlanUpdate( dialPlan );

                return dialPlan;
            }

            return null;
        }

        [DataObjectMethod( DataObjectMethodType.Update )]
        public DialPlan UpdateDialPlan( int theId, string theRowVersion, int thePBX_Id, string theDialRule )
        {
            theDialRule = theDialRule.ToUpper();

            var dialPlan = _dialPlanDataAccess.LoadDialPlan( theId );

            // A RowVersion mismatch throws before anything is changed.
            if ( dialPlan.RowVersion != theRowVersion )
            {
                throw new CMS.Common.Exceptions.ConcurrencyException();
            }

            // The PBX is loaded only for the call's effect; the result is discarded.
            _dataAccess.LoadPbx( thePBX_Id );

            // Wired before the PBX_ID and DialRule assignments, so those changes reach the file
            // builder.
            Domains.FileBuilder.WireUpDialPlanUpdate( dialPlan );

            dialPlan.PBX_ID = thePBX_Id;
            dialPlan.DialRule = theDialRule;

            Update();

            return dialPlan;
        }

        [DataObjectMethod( DataObjectMethodType.Delete )]
        public void DeleteDialPlan( int theId )
        {
            // The row is deleted before the file builder is told, and both changes are then
            // persisted by Update.
            _dialPlanDataAccess.DeleteDialPlan( theId );

            Domains.FileBuilder.OnDialPlanUpdate( theId );

            Update();
        }

        /// <summary>
        /// Flushes the PBX, appearance and dial-plan changes in that order. The key helper and
        /// file-builder data access are not flushed here.
        /// </summary>
        public override void Update( DbTransaction transaction )
        {
            _dataAccess.Update( transaction );
            _pbxAppearanceDataAccess.Update( transaction );
            _dialPlanDataAccess.Update( transaction );
        }

        /// <summary>
        /// Enlists all five data-access objects, including the key helper. Reading
        /// FileBuilderDataAccess creates it first if needed.
        /// </summary>
        public override void AddToTransaction( DbTransaction transaction )
        {
            _dataAccess.AddToTransaction( transaction );
            _pbxAppearanceDataAccess.AddToTransaction( transaction );
            _dialPlanDataAccess.AddToTransaction( transaction );
            _keyHelperDataAccess.AddToTransaction( transaction );
            FileBuilderDataAccess.AddToTransaction( transaction );
        }

        internal string GetICSConfigurationFile( int pbxId, ICSFiles file )
        {
            if ( _fileBuilderFactory == null )
            {
                _fileBuilderFactory = new ICSFileBuilderFactory();
            }

            // The data table is fetched for the requested file and PBX. For the servers file, its
            // licensing columns are filled in before the builder reads it.
            var icsFileDataTable = FileBuilderDataAccess.GetICSFileDataTable( file, icsId: pbxId );
            if (file == ICSFiles.Servers)
            {
                ProcessServersFileDataTable(icsFileDataTable);
            }
            return _fileBuilderFactory.GetFileBuilder( file, icsFileDataTable ).Build();
        }
        /// <summary>
        /// Process the DataTable of settings that are used to create the server.cfg file.
        /// It needs to set the "global" ICS licencing data.
        /// </summary>
        /// <param name="serversFileDataTable"></param>
        private void ProcessServersFileDataTable( System.Data.DataTable serversFileDataTable )
        {
            // A null table, or one whose name differs from the ICS builder metadata table name,
            // raises a logic error. No rows are touched in that case.
            if ( serversFileDataTable == null || serversFileDataTable.TableName != FileBuilderDataAccess.ICSBuilderMetadata.TableName )
            {
                throw new Common.Exceptions.BadLogicException( $"{nameof(ProcessServersFileDataTable)}: parameter {nameof(serversFileDataTable)} value '{serversFileDataTable?.TableName}' is invalid" );
            }

            foreach ( System.Data.DataRow row in serversFileDataTable.Rows )
            {
                ProcessPbxLicensingForServersFileDataRow( row );
            }
        }
        /// <summary>
        /// Set the 2 values for ICS PBX licencing (for each DataRow in 'serversFileData'
        /// 1. PBX.ExternalConnectionsLicenceCount 
        /// 2. PBX.ExternalConnectionsLicenceExpiryDate
        /// </summary>
        /// <param name="serversFileDataRow"></param>
        private void ProcessPbxLicensingForServersFileDataRow( System.Data.DataRow serversFileDataRow )
        {
            var meta = FileBuilderDataAccess.ICSBuilderMetadata;
            if ( serversFileDataRow == null || serversFileDataRow.Table.TableName != meta.TableName )
            {
                throw new Common.Exceptions.BadLogicException( $"{nameof(ProcessPbxLicensingForServersFileDataRow)}: parameter {nameof(serversFileDataRow)} table name '{serversFileDataRow?.Table?.TableName}' is invalid" );
            }
            // Each column is read by the name the metadata gives, and the values are cast
            // directly, so an unexpected column type throws.
            var pbxId = (int)serversFileDataRow[ meta.IDColumnName ];
            // values from the data table
            Guid dataTableIcsGuid = (Guid)serversFileDataRow[ meta.LicensingGuidColumnName ];
            string dataTableActivationKey = (string)serversFileDataRow[ meta.ExternalConnectionsActivationKeyColumnName ];
            string dataTableProductKey = (string)serversFileDataRow[ meta.ExternalConnectionsProductKeyColumnName];

            ProductKey licData = Domains.VelrarixPbx.GetProductKey(
                pbxId, dataTableIcsGuid, dataTableActivationKey, dataTableProductKey );

            int licenceCount = 0; // zero is the default count
            long expiryDateInUnixTime = 0; // expiry date of 1970 is the default
            // A valid key and an expired key both supply their licence count and expiry date, so
            // an expired key still reports its past expiry. Any other state leaves a count of 0
            // and an expiry of 0 Unix time, which is 1970-01-01.
            if ( licData.State == ProductKeyState.ValidProductKey || licData.State == ProductKeyState.ExpiredProductKey )
            {
                licenceCount = licData.MaxLicenceCount;
				expiryDateInUnixTime = licData.ExpiryDate.ToUnixTime();

            }
            // The results are written back into the same row, so the file builder reads them from
            // the table.
            serversFileDataRow[ meta.ExternalConnectionsLicenceCountColumnName ] = licenceCount;
            serversFileDataRow[ meta.ExternalConnectionsLicenceExpiryDateColumnName ] = expiryDateInUnixTime;

        }
    }
}
