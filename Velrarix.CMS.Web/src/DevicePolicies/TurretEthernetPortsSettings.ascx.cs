/*
 * Supplies the turret-specific parts of an Ethernet ports policy editor built on
 * EthernetPortsSettings. It reports the Turret policy type and forwards the MTU, spanning-tree and
 * IPv6 values to the generalDEC child control. During Page_Init it registers six port entry
 * controls in the base class's _portDECList. Optional validation is delegated to generalDEC alone.
 */
using System;

using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;



namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class TurretEthernetPortsSettings : EthernetPortsSettings, IOptionalValidation
    {
        #region Fields

        protected EthernetSettings generalDEC;
        protected EthernetPortDataEntry Port1DEC;
        protected EthernetPortDataEntry Port2DEC;
        protected EthernetPortDataEntry Port3DEC;
        protected EthernetPortDataEntry Port4DEC;
        protected EthernetPortDataEntry Port5DEC;
        protected EthernetPortDataEntry Port6DEC;

        #endregion


        #region Protected and Public Properties

        protected override EthernetPortsPolicyType EthernetPortsType
        {
            get { return EthernetPortsPolicyType.Turret; }
        }

        /// <summary>
        /// The value is stored on and read from generalDEC rather than this control, so a read
        /// returns whatever that child currently holds.
        /// </summary>
        protected override int MTU
        {
            set
            {
                generalDEC.MTU = value;
            }

            get
            {
                return generalDEC.MTU;
            }
        }

        protected override bool SpanningTreeEnabled
        {
            set
            {
                generalDEC.SpanningTreeEnabled = value;
            }

            get
            {
                return generalDEC.SpanningTreeEnabled;
            }
        }


        protected override bool EnableIPv6
        {
            set
            {
                generalDEC.EnableIPv6 = value;
            }

            get
            {
                return generalDEC.EnableIPv6;
            }
        }

        #endregion


        #region Event Handling

        protected void Page_Init(object sender, EventArgs e)
        {
            // The Count check keeps the list from growing if Init runs again on the same instance.
            // The order of the adds puts Port1DEC at index 0 through Port6DEC at index 5.
            if (this._portDECList.Count == 0)
            {
                this._portDECList.Add(Port1DEC);
                this._portDECList.Add(Port2DEC);
                this._portDECList.Add(Port3DEC);
                this._portDECList.Add(Port4DEC);
                this._portDECList.Add(Port5DEC);
                this._portDECList.Add(Port6DEC);
            }
        }
        #endregion


        #region IOptionalValidation implementation

        public override void InitialiseOptionalValidators()
        {
            // Only the general settings control is initialised here; the six port entries are not
            // touched.
            this.generalDEC.InitialiseOptionalValidators();
        }

        #endregion
    }
}
