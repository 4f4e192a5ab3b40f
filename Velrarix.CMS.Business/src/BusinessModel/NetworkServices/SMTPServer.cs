/*
 * Holds the settings of one SMTP server directly on its data row: name, sender address, host
 * address, port, SSL flag, login and password. Nullable text columns read back as empty strings,
 * and assigning null clears them. The password is kept encrypted with AES-256. The key comes from
 * EncryptionHelper's SMTP table name, and the initialization vector is stored in
 * PasswordSecurityStamp. That column must be set whenever a password is present. Unlike the other
 * services, no change events are raised.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.BusinessModel.NetworkServices
{
    // This class encapsulates a specific network service configuration.
	// It exposes and protects functionality valid for an SMTP Server.
	public class SMTPServer : INetworkServiceBusinessModel
	{
		#region fields

		/// <summary>
		/// All properties read and write this row directly; there is no separate state.
		/// </summary>
		private NetworkServicesDataSet.SMTPServerRow _row;

		#endregion


		#region constr

		internal SMTPServer(NetworkServicesDataSet.SMTPServerRow serverRow)
		{
			// Row vars
			_row = serverRow;
		}

		#endregion


		#region public properties

		public int ID { get { return _row.ID; } }

		public NetworkServiceType NetworkServiceType { get { return NetworkServiceType.SMTPServer; } }

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable.NameColumn))]
		public string Name
		{
			get { return _row.Name; }
			internal set
			{
				if (Name != value)
				{
					_row.Name = value;
				}
			}
		}

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable.SenderEmailAddressColumn))]
		public string SenderEmailAddress
		{
			get
			{
				if (_row.IsSenderEmailAddressNull())
					return string.Empty;
				else
					return _row.SenderEmailAddress;
			}
			set
			{
				// Only null clears the column; an empty string is stored as an empty value.
				if (value == null)
					_row.SetSenderEmailAddressNull();
				else
					_row.SenderEmailAddress = value;
			}
		}

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable.AddressColumn))]
		public string Address
		{
			get
			{
				if (_row.IsAddressNull())
					return string.Empty;
				else
					return _row.Address;
			}
			set
			{
				if (value == null)
					_row.SetAddressNull();
				else
					_row.Address = value;
			}
		}

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable.PortColumn))]
		public Int32 Port
		{
			get { return _row.Port; }
			set { _row.Port = value; }
		}

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable.UseSSLColumn))]
		public Boolean UseSSL
		{
			get { return _row.UseSSL; }
			set { _row.UseSSL = value; }
		}

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable.LoginColumn))]
		public string Login
		{
			get
			{
				if (_row.IsLoginNull())
					return string.Empty;
				else
					return _row.Login;
			}
			set
			{
				if (value == null)
					_row.SetLoginNull();
				else
					_row.Login = value;
			}
		}

		[DataColumn(typeof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable), nameof(Business.DataAccess.NetworkServicesDataSet.SMTPServerDataTable.PasswordColumn))]
		public string Password
		{
			get
			{
				if (_row.IsPasswordNull())
					return string.Empty;
			
				// A stored password without its initialization vector cannot be decrypted, so this
				// state is treated as a logic error instead of returning a value.
				if (_row.IsPasswordSecurityStampNull())
					throw new BadLogicException(nameof(_row.PasswordSecurityStamp) + " is NULL");
			
				// Decryption uses the same key derivation and stored vector as the setter, so the
				// two must stay in step.
				return EncryptionHelper.DecryptAES256(_row.Password, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.SMTPServerDataTableName), _row.PasswordSecurityStamp);
			}
			set 
			{ 
				// The comparison uses the decrypted current password, so reading it can throw if
				// the row holds a password with no stamp.
				if (Password != value)
				{
					string password = value;
					// Whitespace-only input counts as no password, and clearing drops both the
					// ciphertext and its vector so they stay paired.
					if (string.IsNullOrWhiteSpace(password))
					{
						_row.SetPasswordNull();
						_row.SetPasswordSecurityStampNull();
					}
					else
					{
						// A vector is created only when none exists; an existing stamp is reused
						// for every later password change.
						if (_row.IsPasswordSecurityStampNull())
							_row.PasswordSecurityStamp = EncryptionHelper.CreateInitializationVector();
						
						_row.Password = EncryptionHelper.EncryptAES256(password, EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.SMTPServerDataTableName), _row.PasswordSecurityStamp);
					}
				}
			}
		}

		public String RowVersion
		{
			// No null check is made on rv before converting it.
			get { return BaseObject.ConvertRowVersionToString(_row.rv); }
		}

		#endregion
	}
}
