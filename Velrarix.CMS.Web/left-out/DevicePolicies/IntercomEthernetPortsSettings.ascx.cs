/*
 * Edits an intercom Ethernet ports profile by pairing a general network settings editor with a
 * single port editor for port 1. SetProfile feeds the profile to both editors. Validate checks the
 * port against the general IP address, subnet mask and gateway. GetProfile copies those values and
 * the port profile back into the stored profile.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Web.DevicePolicies;
using Velrarix.CMS.Web.Resources;

namespace Velrarix.CMS.Web.DevicePolicies
{
	public partial class IntercomEthernetPortsSettings : AbstractPolicyUserControl
	{
		#region Public Methods

		/// <summary>
		/// Intializes Control
		/// </summary>
		public override void Initialize()
		{
			// Both editors are set to the intercom policy type, and the port editor is fixed to
			// port number 1.
			generalDEC.PolicyType = EthernetPortsPolicyType.Intercom;
			Port1DEC.PortNumber = 1;
            Port1DEC.EthernetPortType = EthernetPortsPolicyType.Intercom;
		}

		/// <summary>
		/// Validates the Control
		/// </summary>
		/// <returns>Boolean value</returns>
		public override bool Validate()
		{
			// The port is checked against the address, mask and gateway currently entered in the
			// general editor, not against the saved profile's values.
			return Port1DEC.Validate(generalDEC.IPAddress, generalDEC.SubnetMask, generalDEC.Gateway);
		}

		/// <summary>
		/// Loads profile into controls
		/// </summary>
		/// <param name="profile">Device Policy Profile</param>
		public override bool SetProfile(DevicePolicyProfile profile)
		{
			if(profile.PolicyType != DevicePolicyType.Intercom_EthernetPorts)
				throw new DevicePolicyException("Incorrect policy type: " + profile.PolicyType);

			_profile = (IntercomEthernetPortsProfile) profile;

			generalDEC.LoadPolicy(_profile);
			// Only the first entry of PortProfiles is loaded; GetProfile likewise writes back only
			// that entry.
			Port1DEC.SetProfile(_profile.PortProfiles[0]);

			return true;
		}

		/// <summary>
		/// Returns control's profile
		/// </summary>
		/// <returns>DevicePolicyProfile</returns>
		public override DevicePolicyProfile GetProfile()
		{
			((IntercomEthernetPortsProfile) _profile).IPAddress = generalDEC.IPAddress;
			((IntercomEthernetPortsProfile) _profile).SubnetMask = generalDEC.SubnetMask;
			((IntercomEthernetPortsProfile) _profile).Gateway = generalDEC.Gateway;			
			// Replaces the first port profile with the editor's result. The general fields above
			// are written through casts to the intercom profile type.
			_profile.PortProfiles[0] = Port1DEC.GetProfile();

			return _profile;
		}

		#endregion
	}
}
