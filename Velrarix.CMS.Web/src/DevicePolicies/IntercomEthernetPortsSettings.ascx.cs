/*
 * Single-port Ethernet editor. It forwards the general settings to generalDEC and registers
 * Port1DEC as the only port entry, so the base class's load and save loops cover exactly that one
 * port.
 */
using System;

using Velrarix.CMS.BusinessModel.DevicePolicies;


namespace Velrarix.CMS.Web.DevicePolicies
{
	public class IntercomEthernetPortsSettings : EthernetPortsSettings
	{
		protected EthernetSettings generalDEC;
		protected EthernetPortDataEntry Port1DEC;


		#region Properties
		protected override EthernetPortsPolicyType EthernetPortsType
		{
			get { return EthernetPortsPolicyType.SinglePort; }
		}

		protected override int MTU
		{
			get { return generalDEC.MTU; }
			set { generalDEC.MTU = value; }
		}

		protected override bool SpanningTreeEnabled
		{
			get { return generalDEC.SpanningTreeEnabled; }
			set { generalDEC.SpanningTreeEnabled = value; }
		}

		protected override bool EnableIPv6
		{
			get { return generalDEC.EnableIPv6;  }
			set { generalDEC.EnableIPv6 = value; }
		}
		#endregion


		protected void Page_Init(object sender, EventArgs e)
		{
			// The count check stops Port1DEC being added twice, and so sent twice, if Page_Init
			// runs again on the same instance.
			if (_portDECList.Count == 0)
			{
				_portDECList.Add(Port1DEC);
			}
		}

		/// <summary>
		/// Only generalDEC's validators are initialised; the port entry is not asked to do the same
		/// here.
		/// </summary>
		public override void InitialiseOptionalValidators()
		{
			generalDEC.InitialiseOptionalValidators();
		}
	}
}
