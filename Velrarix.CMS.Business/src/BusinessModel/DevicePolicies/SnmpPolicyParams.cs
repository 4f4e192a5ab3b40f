/*
 * Carries the values for an SNMP policy as plain fields, plus a dictionary of address-link entries
 * that SnmpPolicy.SetSNMPAddressIds applies link by link. The one-argument constructor fills only
 * the address links and leaves every other field at its default.
 */
using System.Collections.Generic;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    public class SnmpPolicyParams
    {    
		public PolicyType PolicyType;
    	public SNMPVersion Version;
    	public string Contact;
    	public string AuthenticationName;
    	public string AuthenticationPassword;
    	public SNMPAuthenticationScheme AuthenticationScheme;
    	public string EncryptionPassword;
    	public SNMPEncryptionScheme EncryptionScheme;
    	public byte[] SecurityStamp;
	    /// <summary>
	    /// Set only by the constructors, though the dictionary itself can still be changed.
	    /// </summary>
	    public Dictionary<int, SnmpPolicyAddressLinksParams> AddressLinksParams { get; }

       	public SnmpPolicyParams(Dictionary<int, SnmpPolicyAddressLinksParams> addressLinksParams)
       	{
			AddressLinksParams = addressLinksParams;
		}

		public SnmpPolicyParams(PolicyType policyType, SNMPVersion version, string contact,
							string authenticationName, string authenticationPassword, SNMPAuthenticationScheme authenticationScheme,
							string encryptionPassword, SNMPEncryptionScheme encryptionScheme,
							Dictionary<int, SnmpPolicyAddressLinksParams> addressLinksParams, byte[] securityStamp)
        {
			PolicyType = policyType;
			Version = version;
			Contact = contact;
			AuthenticationName = authenticationName;
			AuthenticationPassword = authenticationPassword;
			AuthenticationScheme = authenticationScheme;
			EncryptionPassword = encryptionPassword;
			EncryptionScheme = encryptionScheme;
			AddressLinksParams = addressLinksParams;
			SecurityStamp = securityStamp;
		}

		/// <summary>
		/// One link's requested manager address together with the row version the caller last read.
		/// A LinkNumber above the default link count marks the change as one for extra managers.
		/// </summary>
		public class SnmpPolicyAddressLinksParams
		{
			public int LinkNumber { get; private set; }
			/// <summary>
			/// Null means the link is to be cleared.
			/// </summary>
			public int? AddressId { get; set; }
			public string RowVersion { get; private set; }

			public SnmpPolicyAddressLinksParams(int? addressId, string rowVersion, int linkNumber)
			{
				AddressId = addressId;
				RowVersion = rowVersion;
				LinkNumber = linkNumber;
			}

		}

	}
}
