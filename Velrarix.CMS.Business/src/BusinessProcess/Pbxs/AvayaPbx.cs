/*
 * Creates and updates Avaya PBX records from an AvayaPbxParams bundle, copying its general,
 * registration and dial-code settings onto the PBX entity held by the Pbx data-access object.
 * Create lists the stored PBXs, creates the row, assigns a port, copies the settings, tells the
 * file builder a PBX of that type was added and saves. Only after the save does Create wire the
 * file builder to the new PBX. Update loads the row, rejects a stale row version, wires the file
 * builder first, then copies the settings, passes on the port and saves. The two overrides at the
 * end hand each transaction straight to the data-access object.
 */
using System.ComponentModel;
using System.Data.Common;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Pbx = Velrarix.CMS.Business.DataAccess.Pbx;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    [DataObject]
    public class AvayaPbx : BusinessProcessUpdater, ISipDomain, IPbxRepository
    {
        #region Member Variables
        private readonly IPortAssigner portAssigner;
        private readonly IPbxPropertyCopier pbxPropertyCopier;
        private readonly IPbxFileBuilder pbxFileBuilder;
        /// <summary>
        /// Creates, loads and lists PBX rows; the same instance receives every transaction through
        /// the overrides below.
        /// </summary>
        private readonly Pbx dataAccess;
        #endregion

        public AvayaPbx(BusinessProcessHandler handler)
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
            var pbxParams = ((AvayaPbxParams) pbxConfiguration).PbxParams;

            // Read before the new row is created, then passed to the port assigner alongside the
            // new PBX, so the assigner gets the stored PBXs separately from the new one.
            var databasePbxes = dataAccess.ListPBXs();
            var pbx = dataAccess.CreatePBX(pbxParams.PbxType, pbxParams.Name);

            portAssigner.Assign(databasePbxes, pbx);
            Update(pbx, pbxConfiguration);

            // The file builder is told only the PBX type here; it is wired to the PBX itself after
            // the save below.
            pbxFileBuilder.OnPbxCreated(pbxParams.PbxType);

            Update();

            pbxFileBuilder.WireUpPbxUpdater(pbx);
            return pbx;
        }

        public void Update(IPbxParams pbxConfiguration)
        {
            var pbxParams = ((AvayaPbxParams) pbxConfiguration).PbxParams; 

            var databasePbxes = dataAccess.ListPBXs();
            var pbx = dataAccess.LoadPbx(pbxParams.Id);

            // A different row version means the row changed since the caller read it, and the
            // ConcurrencyException is thrown before any field is touched.
            if (pbx.RowVersion != pbxParams.RowVersion)
            {
                throw new ConcurrencyException();
            }

            // Unlike Create, the file builder is wired to the PBX before its fields are copied.
            pbxFileBuilder.WireUpPbxUpdater(pbx);

            Update(pbx, pbxConfiguration);
            // No port is assigned on update; the requested port goes to the file builder together
            // with the stored PBX list.
            pbxFileBuilder.WireUpPort(databasePbxes, pbxParams.Port);

            Update();
        }

        #region Private
        /// <summary>
        /// Shared by Create and Update; copies every setting except the port from the parameter
        /// bundle onto the entity.
        /// </summary>
        private void Update(PBX pbx, IPbxParams pbxConfiguration)
        {
            var avayaPbxParams = (AvayaPbxParams) pbxConfiguration;
            var pbxParams = avayaPbxParams.PbxParams;
            var pbxGeneralParams = avayaPbxParams.PbxGeneralParams;
            var avayaPbxGeneralParams = avayaPbxParams.AvayaPbxGeneralParams;
            var registrationDelayParams = avayaPbxParams.RegistrationDelayParams;
            var dialCodeParams = avayaPbxParams.DialCodeParams;

            pbx.Name = pbxParams.Name;
            pbx.RegistrarAddress = pbxGeneralParams.RegistrarAddress;
            pbx.RegistrarIP6Address = pbxGeneralParams.RegistrarIP6Address;
            pbx.Domain = pbxGeneralParams.SipDomain;
            pbx.AdHocEnabled = avayaPbxGeneralParams.AdHocConferencingEnabled;
            pbx.TertiaryPbxId = avayaPbxGeneralParams.TertiaryPbxId;
            pbx.SecondaryPbxId = avayaPbxGeneralParams.SecondaryPbxId;
            pbx.SipSignallingProtocol = pbxGeneralParams.SipSignallingProtocol;

            pbx.RegistrationAttempts = registrationDelayParams.RegistrationAttempts;
            pbx.RegistrationDelay = registrationDelayParams.RegistrationDelay;
            pbx.RegistrationTimeout = registrationDelayParams.RegistrationTimeOut;

            // MediaResourceLimit, Locale and OnHoldTone do not come from the parameters; they are
            // read by column name from a DefaultColumn<PBX>, so each create and each update
            // assigns them afresh.
            var column = new DefaultColumn<PBX>();
            pbx.MediaResourceLimit = column.ToInt32("MediaResourceLimit");
            pbx.Locale = column.ToEnum<DialToneLocale>("Locale");
            pbx.OnHoldTone = column.ToBool("OnHoldTone");

            // Inbound and outbound dial codes are copied by the property copier, the same copier
            // type CiscoPbx uses.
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
    /// Only AdHocConferencingEnabled carries ApiParameter; the secondary and tertiary PBX ids are
    /// nullable, and a null is copied onto the PBX as it stands.
    /// </summary>
    [ApiParameterModel(Name = "AvayaPbxGeneral")]
    public class AvayaPbxGeneralParams
    {
        #region Member Variables
        public int? SecondaryPbxId;
        public int? TertiaryPbxId;
        [ApiParameter]
        public bool AdHocConferencingEnabled;
        #endregion

        public AvayaPbxGeneralParams(int? secondaryPbxId, int? tertiaryPbxId, bool adHocConferencingEnabled)
        {
            SecondaryPbxId = secondaryPbxId;
            TertiaryPbxId = tertiaryPbxId;
            AdHocConferencingEnabled = adHocConferencingEnabled;
        }
    }
}
