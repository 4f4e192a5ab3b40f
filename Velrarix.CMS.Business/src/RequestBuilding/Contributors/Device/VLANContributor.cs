/*
 * Turns a device's VLAN setting into VLAN tags. The mode flag is always sent; the primary VLAN id
 * and priorities, and an optional secondary id, follow only when VLAN is enabled. The constructor
 * loads the VLAN policies, so Build makes no factory calls.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    internal class VLANContributor : IContributor
    {
        private bool _vlanEnabled;
        private int? _primaryVlanID;
        private int? _auxiliaryVlanID;
        private int _voicePriority;
        private int _dataPriority;

        public VLANContributor(BusinessProcessFactory factory, IDeviceVLAN vlanDevice)
        {
            _vlanEnabled = vlanDevice.VLANEnabled;

            if (_vlanEnabled)
            {
                // When VLAN is enabled, PrimaryVLAN must have a value, since its Value is read
                // without a check; the primary policy also supplies the voice and data priorities.
                VLAN vlan = factory.DevicePolicies.LoadVLAN(vlanDevice.PrimaryVLAN.Value);
                _primaryVlanID = vlan.VLANID;
                _voicePriority = vlan.VoicePriority;
                _dataPriority = vlan.DataPriority;

                if (vlanDevice.AuxiliaryVLAN != null)
                {
                    VLAN auxilliaryVLAN = factory.DevicePolicies.LoadVLAN(vlanDevice.AuxiliaryVLAN.Value);
                    _auxiliaryVlanID = auxilliaryVLAN.VLANID;
                }
            }
        }

        void IContributor.Build(ContributorBuilderDelegate builder)
        {
            builder.Invoke("VLAN_MODE", (OnOffBool)_vlanEnabled);

            if (_vlanEnabled)
            {
                builder.Invoke("VLAN_PRIMARY_ID", _primaryVlanID.ToString());
                builder.Invoke("VLAN_PRIMARY_PRIORITY_VOICE", _voicePriority.ToString());
                builder.Invoke("VLAN_PRIMARY_PRIORITY_DATA", _dataPriority.ToString());

                // VLAN_SECONDARY_ID is sent only when the device had an auxiliary VLAN set while
                // VLAN was enabled.
                if (_auxiliaryVlanID != null)
                {
                    builder.Invoke("VLAN_SECONDARY_ID", _auxiliaryVlanID.ToString());
                }
            }
        }
    }
}
