/*
 * Base class for Ethernet-ports policy editors. Subclasses supply the general MTU, spanning-tree
 * and IPv6 values through overridden properties, and fill _portDECList with one data-entry control
 * per port. LoadPolicy pushes a stored Ethernet policy, or the model's defaults when none is
 * given, into those properties and controls. CreatePolicy and UpdatePolicy read them back,
 * building one EthernetPortParams per list entry in list order, and pass everything to the
 * DevicePoliciesDomain. The list must be filled before these run; otherwise no port data is loaded
 * or saved.
 */
using System;
using System.Collections.Generic;

using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;


namespace Velrarix.CMS.Web.DevicePolicies
{
	public abstract class EthernetPortsSettings : DevicePolicySettings, IOptionalValidation
	{
		/// <summary>
		/// Each entry's parameters are sent to the domain in the order the entries appear here.
		/// Subclasses add their entries, as IntercomEthernetPortsSettings does in Page_Init.
		/// </summary>
		protected List<EthernetPortDataEntry> _portDECList = new List<EthernetPortDataEntry>();


		#region Properties
		protected abstract EthernetPortsPolicyType EthernetPortsType { get; }
		protected abstract int MTU { get; set; }
		protected abstract bool SpanningTreeEnabled { get; set; }
		/// <summary>
		/// This is virtual rather than abstract, so without an override it is a plain auto-property
		/// that only carries the value from LoadPolicy through to Create/UpdatePolicy.
		/// </summary>
		protected virtual bool EnableIPv6 { get; set; }
		#endregion


		public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
		{
			if (thePolicy != null)
			{
				Ethernet policy = thePolicy as Ethernet;

				// Load the general Ethernet settings
				MTU                 = policy.MTU;
				SpanningTreeEnabled = policy.SpanningTreeEnabled;
				EnableIPv6			= policy.EnableIPv6;

				// Load the individual Ethernet port settings
				foreach (EthernetPortDataEntry portDEC in _portDECList)
				{
					// Only entries whose port type equals the policy's type are loaded; the others
					// keep whatever they already show.
					if (policy.Type == portDEC.EthernetPortType)
					{
						portDEC.LoadData(policy.GetEthernetPort(portDEC.PortNumber));
					}
				}
			}
			else
			{
				// Load the general Ethernet settings
				MTU                 = Ethernet.kDefaultMTUValue;
				// With no policy, MTU comes from the Ethernet constant, and the two flags come
				// from the defaults declared by DataColumnAttribute on Ethernet's properties.
				SpanningTreeEnabled = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Ethernet), "SpanningTreeEnabled"));
				EnableIPv6			= Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Ethernet), "EnableIPv6"));

				// Load the individual Ethernet port settings
				foreach (EthernetPortDataEntry portDEC in _portDECList)
				{
					// Every entry receives null here, whatever its port type, unlike the
					// type-matched load in the branch above.
					portDEC.LoadData(null);
				}
			}
		}

		public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
		{
			var portParamList = new List<EthernetPortParams>();

			// Collect the individual Ethernet port settings
			foreach (EthernetPortDataEntry portDEC in _portDECList)
			{
				portParamList.Add(portDEC.GetData());
			}

			// theDPDomain must be a DevicePoliciesDomain for the `as` cast to yield an object. The
			// port-layout type comes from the subclass's EthernetPortsType, not from theType.
			return (theDPDomain as DevicePoliciesDomain).CreateEthernet(theName, EthernetPortsType,
				MTU, SpanningTreeEnabled, EnableIPv6, portParamList);
		}

		public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
		{
			var portParamList = new List<EthernetPortParams>();

			// Collect the individual Ethernet port settings
			foreach (EthernetPortDataEntry portDEC in _portDECList)
			{
				portParamList.Add(portDEC.GetData());
			}

			// The row version passes through with the collected values, so the update is tied to
			// the version the page loaded.
			return (theDPDomain as DevicePoliciesDomain).UpdateEthernet(theId, theName,
				MTU, SpanningTreeEnabled, EnableIPv6, theRowVersion, portParamList);
		}

		void IOptionalValidation.InitialiseOptionalValidators() { }
	}
}
