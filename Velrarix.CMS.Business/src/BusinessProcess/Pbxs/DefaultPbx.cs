using System.ComponentModel;
using System.Data.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common.Exceptions;
using Pbx = Velrarix.CMS.Business.DataAccess.Pbx;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// Repository for the PBX types with no repository of their own; assumes the IPbxParams passed
    /// in is a DefaultPbxParams, and the cast throws InvalidCastException for any other type.
    /// </summary>
    [DataObject]
    public class DefaultPbx : BusinessProcessUpdater, ISipDomain, IPbxRepository
    {
        private readonly IPortAssigner portAssigner;
        private readonly IPbxPropertyCopier pbxPropertyCopier;
        private readonly IPbxFileBuilder pbxFileBuilder;
        private readonly Pbx dataAccess;

        public DefaultPbx(BusinessProcessHandler handler)
            : base(handler)
        {
            portAssigner = new PortAssigner();
            pbxPropertyCopier = new PbxPropertyCopier();
            pbxFileBuilder = new PbxFileBuilder(Domains);
            dataAccess = handler.DataAccessFactory.CreateInstance<Pbx>();
        }

        public PBX Create(IPbxParams pbxConfiguration)
        {
            var pbxParams = ((DefaultPbxParams)pbxConfiguration).PbxParams;

            // Listed before the new PBX exists, so port assignment sees only the others.
            var databasePbxes = dataAccess.ListPBXs();
            var pbx = dataAccess.CreatePBX(pbxParams.PbxType, pbxParams.Name);

            portAssigner.Assign(databasePbxes, pbx);
            Update(pbx, pbxConfiguration);

            pbxFileBuilder.OnPbxCreated(pbxParams.PbxType);

            // Saved before wiring, so setting properties during creation does not trigger the
            // builders.
            Update();

            pbxFileBuilder.WireUpPbxUpdater(pbx);
            return pbx;
        }

        public void Update(IPbxParams pbxConfiguration)
        {
            var pbxParams = ((DefaultPbxParams)pbxConfiguration).PbxParams;

            var databasePbxes = dataAccess.ListPBXs();
            var pbx = dataAccess.LoadPbx(pbxParams.Id);

            if (pbx.RowVersion != pbxParams.RowVersion)
            {
                throw new ConcurrencyException();
            }

            // Wired before properties change so the builders react to this update.
            pbxFileBuilder.WireUpPbxUpdater(pbx);

            Update(pbx, pbxConfiguration);
            pbxFileBuilder.WireUpPort(databasePbxes, pbxParams.Port);

            Update();
        }

        private void Update(PBX pbx, IPbxParams pbxConfiguration)
        {
            var defaultPbxParams = (DefaultPbxParams)pbxConfiguration;
            var pbxParams = defaultPbxParams.PbxParams;
            var pbxGeneralParams = defaultPbxParams.PbxGeneralParams;
            var registrationDelayParams = defaultPbxParams.RegistrationDelayParams;
            var dialCodeParams = defaultPbxParams.DialCodeParams;

            pbx.Name = pbxParams.Name;
            pbx.RegistrarAddress = pbxGeneralParams.RegistrarAddress;
            pbx.RegistrarIP6Address = pbxGeneralParams.RegistrarIP6Address;
            pbx.Domain = pbxGeneralParams.SipDomain;
            pbx.SipSignallingProtocol = pbxGeneralParams.SipSignallingProtocol;

            pbx.RegistrationAttempts = registrationDelayParams.RegistrationAttempts;
            pbx.RegistrationDelay = registrationDelayParams.RegistrationDelay;
            pbx.RegistrationTimeout = registrationDelayParams.RegistrationTimeOut;

            pbxPropertyCopier.CopyInbound(pbx, dialCodeParams.InboundDialCodeParams);
            pbxPropertyCopier.CopyOutbound(pbx, dialCodeParams.OutboundDialCodeParams);
        }

        public override void Update(DbTransaction transaction)
        {
            dataAccess.Update(transaction);
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            dataAccess.AddToTransaction(transaction);
        }
    }
}
