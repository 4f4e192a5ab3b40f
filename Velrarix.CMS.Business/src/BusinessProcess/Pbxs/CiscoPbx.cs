/*
 * Creates and updates Cisco PBX records from a CiscoPbxParams bundle, following the same sequence
 * as AvayaPbx but with Cisco-specific fields. Create lists the stored PBXs, creates the row,
 * assigns a port, copies the settings, tells the file builder a PBX of this type exists and saves.
 * It then wires the file builder to the new PBX. Update loads the row, throws ConcurrencyException
 * on a row version mismatch and wires the file builder. It then copies the settings, passes the
 * requested port and the PBX list to the file builder, and saves. The two overrides pass each
 * transaction straight to the Pbx data-access object.
 */
using System.ComponentModel;
using System.Data.Common;
using System.Net;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Pbx = Velrarix.CMS.Business.DataAccess.Pbx;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    [DataObject]
    public class CiscoPbx : BusinessProcessUpdater, ISipDomain, IPbxRepository
    {
        #region Member Variables
        private readonly IPortAssigner portAssigner;
        private readonly IPbxPropertyCopier pbxPropertyCopier;
        private readonly IPbxFileBuilder pbxFileBuilder;
        private readonly Pbx dataAccess;
        #endregion

        public CiscoPbx(BusinessProcessHandler handler)
            : base(handler)
        {
            portAssigner = new PortAssigner();
            pbxPropertyCopier = new PbxPropertyCopier();
            pbxFileBuilder = new PbxFileBuilder(Domains);
            dataAccess = handler.DataAccessFactory.CreateInstance<Pbx>();
        }

        public PBX Create(IPbxParams pbxConfiguration)
        {
            // A configuration of any other IPbxParams type makes this cast throw
            // InvalidCastException.
            var pbxParams = ((CiscoPbxParams)pbxConfiguration).PbxParams;

            var databasePbxes = dataAccess.ListPBXs();
            // The list above was taken before this row existed and is passed to the port assigner
            // together with it.
            var pbx = dataAccess.CreatePBX(pbxParams.PbxType, pbxParams.Name);

            portAssigner.Assign(databasePbxes, pbx);
            Update(pbx, pbxConfiguration);

            pbxFileBuilder.OnPbxCreated(pbxParams.PbxType);

            Update();
            
            // Wired only after the save here, whereas Update below wires it before copying fields.
            pbxFileBuilder.WireUpPbxUpdater(pbx);
            return pbx;
        }

        public void Update(IPbxParams pbxConfiguration)
        {
            var pbxParams = ((CiscoPbxParams)pbxConfiguration).PbxParams;

            var databasePbxes = dataAccess.ListPBXs();
            var pbx = dataAccess.LoadPbx(pbxParams.Id);

            // Compared before any field is changed, so a stale caller gets ConcurrencyException
            // and the entity is left as loaded.
            if (pbx.RowVersion != pbxParams.RowVersion)
            {
                throw new ConcurrencyException();
            }

            pbxFileBuilder.WireUpPbxUpdater(pbx);

            Update(pbx, pbxConfiguration);
            // No port is reassigned on update; the requested port goes to the file builder with
            // the stored PBX list.
            pbxFileBuilder.WireUpPort(databasePbxes, pbxParams.Port);

            Update();
        }

        #region Private
        /// <summary>
        /// Copies the name, registration timing, TFTP addresses, MeetMe flag, signalling protocol
        /// and dial codes. Unlike AvayaPbx, it sets no registrar, domain or column-default fields,
        /// so those keep whatever the entity already holds.
        /// </summary>
        private void Update(PBX pbx, IPbxParams pbxConfiguration)
        {
            var ciscoPbxParams = ((CiscoPbxParams)pbxConfiguration);
            var pbxParams = ciscoPbxParams.PbxParams;
            var registrationDelayParams = ciscoPbxParams.RegistrationDelayParams;
            var ciscoPbxGeneralParams = ciscoPbxParams.CiscoPbxGeneralParams;
            var dialCodeParams = ciscoPbxParams.DialCodeParams;

            pbx.Name = pbxParams.Name;
            pbx.RegistrationDelay = registrationDelayParams.RegistrationDelay;
            pbx.RegistrationTimeout = registrationDelayParams.RegistrationTimeOut;
            pbx.RegistrationAttempts = registrationDelayParams.RegistrationAttempts;

            // Each TFTP server has a string address and a separate IP6 IPAddress; both pairs,
            // backup included, are copied as given, nulls too.
            pbx.TftpServer = ciscoPbxGeneralParams.TftpServer;
            pbx.TftpIP6Server = ciscoPbxGeneralParams.TftpIP6Server;
            pbx.BackupTftpServer = ciscoPbxGeneralParams.BackupTftpServer;
            pbx.BackupTftpIP6Server = ciscoPbxGeneralParams.BackupTftpIP6Server;
            pbx.MeetMeEnabled = ciscoPbxGeneralParams.MeetMeEnabled;
            pbx.SipSignallingProtocol = ciscoPbxGeneralParams.SipSignallingProtocol;

            pbxPropertyCopier.CopyInbound(pbx, dialCodeParams.InboundDialCodeParams);
            pbxPropertyCopier.CopyOutbound(pbx, dialCodeParams.OutboundDialCodeParams);
        }
        #endregion

        #region BusinessProcessHandler Methods 
        public override void Update(DbTransaction transaction)
        {
            dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            dataAccess.AddToTransaction(transaction);
        }
        #endregion
    }
}

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// Every field is read-only and marked ApiParameter; the IP6 servers are typed IPAddress while
    /// the primary and backup TFTP servers are plain strings.
    /// </summary>
    [ApiParameterModel(Name = "CiscoPbxGeneral")]
    public class CiscoPbxGeneralParams
    {
        #region Member Variables
        [ApiParameter]
        public readonly string TftpServer;
        [ApiParameter]
        public readonly IPAddress TftpIP6Server;
        [ApiParameter]
        public readonly string BackupTftpServer;
        [ApiParameter]
        public readonly IPAddress BackupTftpIP6Server;
        [ApiParameter]
        public readonly bool MeetMeEnabled;
        [ApiParameter]
        public readonly TransportProtocol SipSignallingProtocol;

        #endregion

        public CiscoPbxGeneralParams(string tftpServer, IPAddress tftpIP6Server, string backupTftpServer,
            IPAddress backupTftpIP6Server, bool meetMeEnabled, TransportProtocol sipSignallingProtocol)
        {
            TftpServer = tftpServer;
            TftpIP6Server = tftpIP6Server;
            BackupTftpServer = backupTftpServer;
            BackupTftpIP6Server = backupTftpIP6Server;
            MeetMeEnabled = meetMeEnabled;
            SipSignallingProtocol = sipSignallingProtocol;
        }
    }
}
