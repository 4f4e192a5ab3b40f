/*
 * Wraps one SNMP policy row and its address-link rows from the device policies data set, reading
 * and writing their columns directly and raising SnmpPolicyUpdate after most changes. Both
 * passwords are stored AES-256 encrypted, using a key built from the SNMP table name and an
 * initialization vector held in the row's EncryptionSecurityStamp, which the two passwords share.
 * SetSNMPAddressIds updates address links in bulk, first checking each link's row version against
 * the one the caller read through GetSNMPAddressLinksRowVersions. Subscribers reach the event only
 * through the ISnmpPolicyUpdater interface.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
	public class SnmpPolicy : ISnmpPolicyUpdater, IDevicePolicyBusinessModel, ISipPolicy  
	{
		/// <summary>
		/// Link count for SIP policies; in SetSNMPAddressIds, link numbers above this count are
		/// treated as extra managers.
		/// </summary>
		public const int kMaxAddressLinksDefault = 10;
		/// <summary>
		/// Link count that GetMaxAddressLinksCount returns for every policy type other than
		/// SipPolicy.
		/// </summary>
		public const int kMaxAddressLinksIG330 = 20;
		readonly DevicePoliciesDataSet.SnmpRow _row;
		/// <summary>
		/// Keyed by the same keys that callers use in the dictionaries passed to SetSNMPAddressIds
		/// and returned by the Get methods.
		/// </summary>
		readonly Dictionary<int, DevicePoliciesDataSet.SNMPAddressLinksRow> _snmpAddressLinksRows;

		public SnmpPolicy(DevicePoliciesDataSet.SnmpRow row,Dictionary<int, DevicePoliciesDataSet.SNMPAddressLinksRow> snmpAddressLinksRows  )
		{
			_row = row;
			_snmpAddressLinksRows = snmpAddressLinksRows;
		}

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "IdColumn")]
		public int Id
		{
			get { return _row.Id; }
		}

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "NameColumn")]		
		public string Name
		{
			get { return _row.Name; }
			// Renaming writes the row but raises no update event, unlike the SNMP settings below.
			internal set
			{
				if (Name != value)
					_row.Name = value;
			}
		}

		public SipPolicyType SipPolicyType
		{
			get { return SipPolicyType.SNMP; }
		}

		public string RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_row.rv); }
		}

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "PolicyTypeColumn")]		
		public PolicyType PolicyType
		{
			get { return (PolicyType)_row.PolicyType; }
		}

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "VersionColumn")]		
		public SNMPVersion Version
		{
			get { return (SNMPVersion)_row.Version;  }
			internal set
			{
				if (Version != value)
				{
					_row.Version = (int)value;
					OnSnmpPolicyUpdate();
				}
			}
		}

		public bool SupportsV3Options()
		{
			return Version >= SNMPVersion.V3 ? true : false;
		}

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "ContactColumn")]		
		public string Contact
		{
			get { return _row.Contact; }
			internal set
			{
				if (Contact != value)
				{
					// A null contact is stored as an empty string, so this setter never writes
					// null to the column.
					if (value == null)
						_row.Contact = String.Empty;
					else
						_row.Contact = value;
					OnSnmpPolicyUpdate();
				}
			}
		}

		public bool HasSnmpAuthentication
		{
			get { return !(_row.IsAuthenticationNameNull()); }
		}

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "AuthenticationNameColumn")]		
		public string AuthenticationName
		{
			get 
            {
				if (_row.IsAuthenticationNameNull())
				{
					return String.Empty;
				}
				return _row.AuthenticationName;
			}
			internal set
			{
				if (AuthenticationName != value)
				{
					// An empty or null name removes both the name and the password, because
					// ClearSnmpAuthentication nulls the two columns together.
					if (value == String.Empty || value == null)
					{
						ClearSnmpAuthentication();
					}
					else
					{
						_row.AuthenticationName = value;
					    OnSnmpPolicyUpdate();						
					}
				}
			}
		}		

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "AuthenticationPasswordColumn")]
		public string AuthenticationPassword
		{
			get 
			{
				if (_row.IsAuthenticationPasswordNull())
				{
					return String.Empty;
				}

				// A stored password with no stamp cannot be decrypted, so this state is raised as
				// a logic error instead of being returned as empty.
				if (_row.IsEncryptionSecurityStampNull())
				{
					throw new BadLogicException("EncryptionSecurityStamp is NULL");
				}				
				
				return EncryptionHelper.DecryptAES256(_row.AuthenticationPassword
													  , EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.SNMPDataTableName)
													  , _row.EncryptionSecurityStamp);
			}
			set 
            {                               
				// Null, empty or whitespace input is ignored and the stored password stays as it
				// was; clearing goes through the AuthenticationName setter or
				// ClearSnmpAuthentication.
				if (!String.IsNullOrWhiteSpace(value))
				{
					// Accepts 8 to 255 word characters only. For example, "secret_12" passes,
					// while "secret-12" and "short" throw.
					if (!Regex.IsMatch(value, "^\\w{8,255}$"))
					{
						throw new ArgumentException(Constants.InvalidSnmpAuthenticationPassword);
					}

					// The stamp is created once and then reused by both passwords, so replacing it
					// would stop any value already encrypted in the row from decrypting.
					if (_row.IsEncryptionSecurityStampNull())
					{
						_row.EncryptionSecurityStamp = EncryptionHelper.CreateInitializationVector();
					}

					_row.AuthenticationPassword = EncryptionHelper.EncryptAES256(value
																				 , EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.SNMPDataTableName)
																				 , _row.EncryptionSecurityStamp);
                    OnSnmpPolicyUpdate();
                }               
			}
		}

		internal void ClearSnmpAuthentication()
		{
			// Raises the event only when something was set, so clearing authentication that is
			// already empty stays silent.
			if (!_row.IsAuthenticationNameNull() || !_row.IsAuthenticationPasswordNull())
			{
				_row.SetAuthenticationNameNull();
				_row.SetAuthenticationPasswordNull();
				OnSnmpPolicyUpdate();
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "AuthenticationSchemeColumn")]
		public SNMPAuthenticationScheme AuthenticationScheme
		{
			get { return (SNMPAuthenticationScheme)_row.AuthenticationScheme; }
			internal set 
			{
				if (AuthenticationScheme != value)
				{
					_row.AuthenticationScheme=(int)value;
					OnSnmpPolicyUpdate();
					}
			}
		}

		public bool HasEncryption
		{
			// Requires both a stored encryption password and a scheme other than Off.
			get { return !(_row.IsEncryptionPasswordNull()) && EncryptionScheme != SNMPEncryptionScheme.Off; }
		}

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "EncryptionPasswordColumn")]		
		public string EncryptionPassword
		{
			get 
			{
				if (_row.IsEncryptionPasswordNull())
				{
					return String.Empty;
				}

				if (_row.IsEncryptionSecurityStampNull())
				{
					throw new BadLogicException("EncryptionSecurityStamp is NULL");
				}
				
				return EncryptionHelper.DecryptAES256(_row.EncryptionPassword
													  , EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.SNMPDataTableName)
													  , _row.EncryptionSecurityStamp);
            }
			set 
            {				
				// Same rules as AuthenticationPassword: blank input is ignored, and other input
				// must match the 8 to 255 word-character pattern and is encrypted with the shared
				// stamp.
				if (!String.IsNullOrWhiteSpace(value))
				{
					if (!Regex.IsMatch(value, "^\\w{8,255}$"))
					{
						throw new ArgumentException(Constants.InvalidSnmpEncryptionPassword);
					}

					if (_row.IsEncryptionSecurityStampNull())
					{
						_row.EncryptionSecurityStamp = EncryptionHelper.CreateInitializationVector();
					}

					_row.EncryptionPassword = EncryptionHelper.EncryptAES256(value
																			 , EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.SNMPDataTableName)
																			 , _row.EncryptionSecurityStamp);
					OnSnmpPolicyUpdate();
                }    
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.SnmpDataTable), "EncryptionSchemeColumn")]
		public SNMPEncryptionScheme EncryptionScheme
		{
			get { return (SNMPEncryptionScheme)_row.EncryptionScheme; }
			internal set 
			{
				if (EncryptionScheme != value)
				{
					// Turning encryption Off also drops the stored encryption password, so
					// switching it back on needs a new password.
					if (value == SNMPEncryptionScheme.Off)
					{
						_row.SetEncryptionPasswordNull();
					}
					_row.EncryptionScheme=(int)value;
					OnSnmpPolicyUpdate();
				}
			}
		}

		public Dictionary<int, int?> GetSNMPAddressIds()
		{
			Dictionary<int, int?> retDictionary = new Dictionary<int, int?>();

			foreach (var row in _snmpAddressLinksRows)
			{
				retDictionary[row.Key] = row.Value.IsSNMPManagerAddressIdNull() ? null : (int?) row.Value.SNMPManagerAddressId;
			}

			return retDictionary;
		}

		public Dictionary<int, string> GetSNMPAddressLinksRowVersions()
		{
			Dictionary<int, string> retDictionary = new Dictionary<int, string>();

			foreach (var row in _snmpAddressLinksRows)
			{
				retDictionary[row.Key] = BaseObject.ConvertRowVersionToString(row.Value.rv);
			}

			return retDictionary;
		}


		/// <summary>
		/// Entries must be keyed like the link rows; a key with no matching row throws from the
		/// dictionary lookup.
		/// </summary>
		public void SetSNMPAddressIds(Dictionary<int, SnmpPolicyParams.SnmpPolicyAddressLinksParams> dropDownListValues)
		{
			foreach (var pair in dropDownListValues)
			{
				// Each link's row version must equal the one the caller supplied before anything
				// in that link is written.
				BaseObject.CheckRowVersionsEqual(pair.Value.RowVersion, 
									  _snmpAddressLinksRows[pair.Key].IsrvNull() ? null : BaseObject.ConvertRowVersionToString(_snmpAddressLinksRows[pair.Key].rv));

				int? currentAddressId = _snmpAddressLinksRows[pair.Key].IsSNMPManagerAddressIdNull() ? (int?) null : (int?)_snmpAddressLinksRows[pair.Key].SNMPManagerAddressId;
				// Computed before the row is written. For example, link 12 going from address 3 to
				// 5 gives true, and link 4 going from 3 to 5 gives false.
				bool? isExtraManager = currentAddressId != pair.Value.AddressId && pair.Value.LinkNumber > kMaxAddressLinksDefault;

				if (pair.Value.AddressId != null)
					_snmpAddressLinksRows[pair.Key].SNMPManagerAddressId = (int)pair.Value.AddressId;
				else
					_snmpAddressLinksRows[pair.Key].SetSNMPManagerAddressIdNull();

				// Raises one event per changed link, and none when the address id stays the same,
				// including null to null.
				if (currentAddressId != pair.Value.AddressId)
					OnSnmpPolicyUpdate((bool)isExtraManager);
			}
		}

		public static int GetMaxAddressLinksCount(PolicyType policyType)
		{
			switch (policyType)
			{
				case PolicyType.SipPolicy:
					return kMaxAddressLinksDefault;
				default:
					return kMaxAddressLinksIG330;
			}
		}

		private event EventHandler<SnmpPolicyUpdateEventArgs> SnmpPolicyUpdate;

		/// <summary>
		/// The event is exposed only through the explicit interface, so subscribers must hold the
		/// object as ISnmpPolicyUpdater.
		/// </summary>
		event EventHandler<SnmpPolicyUpdateEventArgs> ISnmpPolicyUpdater.SnmpPolicyUpdate
		{
			add { SnmpPolicyUpdate += value; }
			remove { SnmpPolicyUpdate -= value; }
		}

		/// <summary>
		/// The arguments carry this policy's Id and the extra-manager flag; only SetSNMPAddressIds
		/// passes a value for the flag, and every other setter leaves it false.
		/// </summary>
		void OnSnmpPolicyUpdate(bool updateForExtraManagers=false)
		{
			if (SnmpPolicyUpdate != null)
				SnmpPolicyUpdate(this, new SnmpPolicyUpdateEventArgs {Id = Id, UpdateForExtraManagers = updateForExtraManagers});
		}
    }
}
