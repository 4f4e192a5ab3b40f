using System.Collections.ObjectModel;
using BusinessModels = Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// Connects a PBX to the builders that turn its changes into device requests, device
    /// configuration files and ICS configuration, and keeps the SIP port all PBXs share.
    /// </summary>
    public class PbxFileBuilder : IPbxFileBuilder, IPbxAddressFileBuilder
    {
        private readonly BusinessProcessFactory _domains;

        public PbxFileBuilder(BusinessProcessFactory domains)
        {
            _domains = domains;
        }

        public void WireUpPbxUpdater(BusinessModels.IPbxUpdater pbx)
        {
            _domains.RequestBuilder.WireUpPbxUpdate(pbx);
            _domains.FileBuilder.WireUpPbxUpdate(pbx);
            _domains.ICSFileBuilder.WireUpPbxUpdate(pbx);
        }

        public void WireUpPbxAddressUpdater(BusinessModels.IPbxAddressUpdater pbxAddress)
        {
            _domains.ICSFileBuilder.WireUpPbxAddressUpdate(pbxAddress);
        }

        public void OnPbxCreated(BusinessModels.PBXType pbxType)
        {
            _domains.ICSFileBuilder.OnPbxCreated(pbxType);
        }

        /// <summary>
        /// The SIP port is one for all PBXs: a new value is set on every PBX and sent to the
        /// devices as the global port number. An unchanged port does nothing.
        /// </summary>
        public void WireUpPort(ReadOnlyCollection<BusinessModels.PBX> existingPbxs, int port)
        {
            bool changed = false;
            foreach (BusinessModels.PBX pbx in existingPbxs)
            {
                if (pbx.Port != port)
                {
                    pbx.Port = port;
                    changed = true;
                }
            }

            if (changed)
            {
                _domains.RequestBuilder.SendGlobalPortNumber(port);
            }
        }
    }
}
