/*
 * Represents one PBX appearance by wrapping its data row. Each property reads or writes a column,
 * enum properties are stored as integers, and the nullable destination columns read back as empty
 * strings. Most setters compare with the current value and, on a real change, write the row and
 * raise PbxAppearanceUpdate with the appearance's integer Id. OwnerID is tied to Type through
 * AppearanceRequiresOwner, and the authentication password is held encrypted alongside a per-row
 * security stamp. A change to MaxAppearances raises its own event with the old and new counts
 * before the general one.
 */
using System;
using System.Data;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.DataAccess.Models;
using System.Linq;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.BusinessModel
{
    [ApiObjectModel(Name = "PbxAppearance" , DataAccessModel = typeof(Pbxappearance))]
    [ApiParameterModel(Name = "PbxAppearance")]
    public class PBXAppearance : BaseObject, IPbxAppearanceUpdater
    {
		#region Member Variables
		/// <summary>
		/// The wrapped row; properties read from it on every call, so they reflect the row's
		/// current contents.
		/// </summary>
		SIP_PBXDataSet.PBXAppearanceRow _data;


		#endregion

		#region Constructors
		public PBXAppearance(SIP_PBXDataSet.PBXAppearanceRow data)
		{
			_data = data;
		}
		#endregion

		#region Properties
        /// <summary>
        /// Integer row key used for equality, hashing and every update event; the API identifies
        /// the appearance by Guid instead.
        /// </summary>
        public int Id
        {
            get { return _data.ID; }
        }

		/// <summary>
		/// Exposed to the API under the name Id, as a property, as a parameter and in the list-item
		/// model.
		/// </summary>
		[ApiProperty(Name = "Id"), ApiParameter(Name = "Id") , ApiProperty(Name = "Id" , ModelName = "PbxAppearanceListItem")]
		public Guid Guid
		{
			get { return _data.Guid; }
		}

		[ApiParameter , ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
		public string RowVersion
		{
			get { return ConvertRowVersionToString(_data.rv); }
		}

		[DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "AddressColumn"), ApiProperty, ApiParameter, ApiProperty(ModelName = "PbxAppearanceListItem")]
        public string Address
        {
            get { return _data.Address; }

            set
            {
                // An empty string is ignored and leaves the old address in place, and a null value
                // throws when Length is read. Only a different, non-empty address is written and
                // announced.
                if (value.Length > 0 && this.Address != value)
                {
                    _data.Address = value;
                    OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "AudioCodecColumn")]
        public AudioCodecType AudioCodec
        {
            // The column holds the enum's integer value; the cast does not check that the number
            // names a defined AudioCodecType member.
            get { return (AudioCodecType)_data.AudioCodec; }

            set
            {
                if (this.AudioCodec != value)
                {
                    _data.AudioCodec = (int)value;
                    OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "AuthenticationNameColumn")]
        public string AuthenticationName
        {
            get { return _data.AuthenticationName; }

            set
            {
                if (this.AuthenticationName != value)
                {
                    _data.AuthenticationName = value;
                    OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "AuthenticationPasswordColumn")]
        public string AuthenticationPassword
        {
            get
            {
                // A database null means no password and reads as an empty string.
                if(_data.IsAuthenticationPasswordNull())
                {
                    return String.Empty;
                }

                // A stored password without a stamp cannot be decrypted, so this case throws
                // rather than returning a value.
                if(_data.IsAuthenticationPasswordSecurityStampNull())
                {
                    throw new BadLogicException("AuthenticationPasswordSecurityStamp is NULL");
                }
                // Decrypts with AES-256, using a key built from the table-name constant and the
                // row's security stamp as the initialization vector.
                return EncryptionHelper.DecryptAES256(_data.AuthenticationPassword,
                    EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.PBXAppearanceDataTableName),
                    _data.AuthenticationPasswordSecurityStamp);
            }
            set
            {
                // The comparison goes through the getter, so the stored value is decrypted first.
                // This line therefore also throws if a password is stored without a stamp.
                if (this.AuthenticationPassword != value)
                {
                    var localVal = value;
                    // Null, empty or whitespace-only input clears both the password and its stamp,
                    // so later reads return an empty string.
                    if (string.IsNullOrWhiteSpace(localVal))
                    {
                        _data.SetAuthenticationPasswordNull();
                        _data.SetAuthenticationPasswordSecurityStampNull();
                    }
                    else
                    {
                        // Generate SecurityStamp from a CreateInitializationVector if it is null. We need the existent one to decrypt
                        if (_data.IsAuthenticationPasswordSecurityStampNull())
                        {
                            _data.AuthenticationPasswordSecurityStamp = EncryptionHelper.CreateInitializationVector();
                        }

                        // An existing stamp is reused, so the new password is encrypted under the
                        // vector the row already carries, and the encrypted text replaces the old
                        // value.
                        _data.AuthenticationPassword = EncryptionHelper.EncryptAES256(localVal,
                            EncryptionHelper.GenerateByteArrayFromString(EncryptionHelper.PBXAppearanceDataTableName),
                            _data.AuthenticationPasswordSecurityStamp);
                    }

                    OnPbxAppearanceUpdate();
                }
            }
        }

		[DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "GroupIDColumn")]
        public short GroupId
        {
            get { return _data.GroupID; }

            set
            {
                // Valid groups are 0 through 10 inclusive. For example, 10 is stored, while 11 or
                // -1 throws ArgumentException before anything is written.
                if (value < 0 || value > 10)
                    throw new ArgumentException(Constants.InvalidAppearanceGroupNumberMessage);

                if (this.GroupId != value)
                {
                    _data.GroupID = value;
                    OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "JitterBufferSizeColumn")]
        public short JitterBufferSize
        {
            get { return _data.JitterBufferSize; }

            set
            {
                if (this.JitterBufferSize != value)
                {
                    _data.JitterBufferSize = value;
                    OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "LongLabelColumn"), ApiProperty, ApiParameter, ApiProperty(ModelName = "PbxAppearanceListItem")]
        public string LongLabel
        {
            get { return _data.LongLabel; }

            set
            {
                if (this.LongLabel != value)
                {
                    _data.LongLabel = value;
                    OnPbxAppearanceUpdate();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "MaxAppearancesColumn"), ApiProperty , ApiParameter]
		public short MaxAppearances
        {
            get { return _data.MaxAppearances; }

			// Only code in this assembly can change the count.
			internal set
            {
                if (this.MaxAppearances != value)
                {
					// The old count is captured before the write so the MaxAppearances event can
					// report both values, for example 4 and 6.
					short oldMaxAppearances = _data.MaxAppearances;
                    _data.MaxAppearances = value;

					// The specific MaxAppearances event fires before the general update event.
					this.OnMaxAppearancesUpdate(oldMaxAppearances, value);
                    this.OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "OwnerIDColumn")]
        public int? OwnerID
        {
            get
            {
                // A database-null owner comes back as a null int?.
                if (_data.IsOwnerIDNull())
                {
                    return null;
                }
                else
                {
                    return _data.OwnerID;
                }
            }

            internal set
            {
                // Nullable comparison treats null and null as equal, so clearing an owner that is
                // already empty does nothing.
                if (this.OwnerID != value)
                {
					// Clearing the owner is allowed for any type.
					if (!value.HasValue)
					{
						_data.SetOwnerIDNull();
						OnPbxAppearanceUpdate();
					}
					else if (!AppearanceRequiresOwner(this.Type))
					{
						// A non-null owner is rejected unless the current Type is CallAppearance,
						// Handset1Appearance or Handset2Appearance. Type must therefore be set to
						// one of those before an owner is assigned.
						throw new AppearanceOwnerNotValidException();
					}
					else
					{
						_data.OwnerID = value.Value;
						OnPbxAppearanceUpdate();
					}
                }
            }

        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "PacketSizeColumn")]
        public short PacketSize
        {
            get { return _data.PacketSize; }

            set
            {
                if (this.PacketSize != value)
                {
                    _data.PacketSize = value;
                    OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "PBX_IDColumn")]
        public int PBX_Id
        {
            get { return _data.PBX_ID; }

            set
            {
                // This setter writes without a change check and raises no update event.
                _data.PBX_ID = value;
            }
        }
        /// <summary>
        /// Exposed to the API as MessageIndication.
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "RecieveMessageWaitingIndicationColumn") , ApiProperty(Name = "MessageIndication") , ApiParameter(Name = "MessageIndication")]
        public bool RecieveMessageWaitingIndication
        {
            get { return _data.RecieveMessageWaitingIndication; }

            set
            {
                if (this.RecieveMessageWaitingIndication != value)
                {
                    _data.RecieveMessageWaitingIndication = value;
                    OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "SchemeColumn")]
        public SIPSchemeType Scheme
        {
            get { return (SIPSchemeType)_data.Scheme; }

            set
            {
                if (this.Scheme != value)
                {
                    _data.Scheme = (int)value;
                    OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "ShortLabelColumn"), ApiProperty, ApiParameter, ApiProperty(ModelName = "PbxAppearanceListItem")]
        public string ShortLabel
        {
            get { return _data.ShortLabel; }

            set
            {
                // Written and announced on every assignment with no comparison to the current
                // label, so setting the same label still raises the update event.
                _data.ShortLabel = value;
                OnPbxAppearanceUpdate();
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "TypeColumn"), ApiProperty, ApiParameter, ApiProperty(ModelName = "PbxAppearanceListItem")]
        public PBXLineType Type
        {
            get { return (PBXLineType)_data.Type; }

            set
            {
                if (this.Type != value)
                {
                    // The new type is stored before the owner check below, so a handler of the
                    // owner-clearing update already sees the new type.
                    _data.Type = (int)value;

					// If the old type had an owner and the new one does not require one, clearing
					// the owner raises its own update. One Type change can therefore raise
					// PbxAppearanceUpdate twice.
					if (!AppearanceRequiresOwner(value))
					{
						this.OwnerID = null;	// Clear out the owner if it is not a type that requires an owner.
					}

                    OnPbxAppearanceUpdate();
                }
            }
        }

        /// <summary>
        /// Display name for the appearance, which is its short label.
        /// </summary>
        public string Name
        {
            get { return ShortLabel; }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "DestinationAddressColumn")]
        public string DestinationAddress
        {
            get
            {
                // A database null reads as an empty string, and the setter turns an empty string
                // back into null, so both forms mean no destination.
                if (_data.IsDestinationAddressNull())
                {
                    return String.Empty;
                }
                else
                {
                    return _data.DestinationAddress;
                }
            }
            set
            {
                if (this.DestinationAddress != value)
                {
                    // Empty input is stored as a database null. A null value passes the comparison
                    // and then throws at Length.
                    if (value.Length == 0)
                    {
                        _data.SetDestinationAddressNull();
                    }
                    else
                    {
                        _data.DestinationAddress = value;
                    }
                    OnPbxAppearanceUpdate();
                }
            }
        }

        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "DestinationShortLabelColumn")]
        public string DestinationShortLabel
        {
            get
            {
                if (_data.IsDestinationShortLabelNull())
                {
                    return String.Empty;
                }
                else
                {
                    return _data.DestinationShortLabel;
                }
            }
            set
            {
                if (this.DestinationShortLabel != value)
                {
                    // Uses the same null-versus-empty mapping as DestinationAddress.
                    if (value.Length == 0)
                    {
                        _data.SetDestinationShortLabelNull();
                    }
                    else
                    {
                        _data.DestinationShortLabel = value;
                    }
                    OnPbxAppearanceUpdate();
                }
            }
        }
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "DestinationLongLabelColumn")]
        public string DestinationLongLabel
        {
            get
            {
                if (_data.IsDestinationLongLabelNull())
                {
                    return String.Empty;
                }
                else
                {
                    return _data.DestinationLongLabel;
                }
            }
            set
            {
                if (this.DestinationLongLabel != value)
                {
                    // Uses the same null-versus-empty mapping as DestinationAddress.
                    if (value.Length == 0)
                    {
                        _data.SetDestinationLongLabelNull();
                    }
                    else
                    {
                        _data.DestinationLongLabel = value;
                    }
                    OnPbxAppearanceUpdate();
                }
            }
        }

        //Gets or sets OutboundCalls.
		    [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "OutboundCallsColumn"), ApiProperty, ApiParameter]
        public OutboundCalls OutboundCalls
        {
            get { return (OutboundCalls)_data.OutboundCalls; }

            set
            {
                if (this.OutboundCalls != value)
                {
                    _data.OutboundCalls = (int)value;
                    OnPbxAppearanceUpdate();
                }
            }
        }
        
        /// <summary>
        /// Exposed as an API property but not as an API parameter.
        /// </summary>
        [DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "CallPickupColumn"), ApiProperty]
		public bool CallPickup
		{
            get { return _data.CallPickup; }

            set
            {
                if (this.CallPickup != value)
                {
                    _data.CallPickup = value;
                    OnPbxAppearanceUpdate();
                }
            }
		}
		#endregion

		#region Methods

		[DataColumn(typeof(SIP_PBXDataSet.PBXAppearanceDataTable), "GlobalMutingColumn"), ApiProperty, ApiParameter]
        public bool GlobalMuting
        {
            get { return _data.GlobalMuting; }

            set
            {
                if (this.GlobalMuting != value)
                {
                    _data.GlobalMuting = value;
                    OnPbxAppearanceUpdate();
                }
            }
        }

        #region Equality overrides

        public override bool Equals(object obj)
        {
            // A non-PBXAppearance argument becomes null through as, and the typed overload then
            // returns false.
            return Equals(obj as PBXAppearance);
        }

        public bool Equals(PBXAppearance other)
        {
            // Two wrappers are equal when their integer Ids match, even if they wrap different row
            // objects or hold different field values.
            return other != null &&
                this.Id == other.Id;
        }

        public override int GetHashCode()
        {
            // Using Id as the hash matches Equals.
            return this.Id;
        }

        /// <summary>
        /// Only CallAppearance and the two handset types take an owner; every other type returns
        /// false. OwnerID and Type use this result to reject or clear owners.
        /// </summary>
        public static bool AppearanceRequiresOwner(PBXLineType pbxAppearanceType)
        {
            switch (pbxAppearanceType)
            {
                case PBXLineType.CallAppearance:
                case PBXLineType.Handset1Appearance:
                case PBXLineType.Handset2Appearance:
                   return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Checks only the type; it does not look at OwnerID.
        /// </summary>
        public static bool IsHandsetAppearance(PBXLineType pbxAppearanceType)
        {
            return (pbxAppearanceType == PBXLineType.Handset1Appearance ||
                    pbxAppearanceType == PBXLineType.Handset2Appearance);
        }

        /// <summary>
        /// This method is for security groups.  It determines what
        /// appearances can be assigned permissions for a group
        /// </summary>
        public static bool IsAppearanceTypeValidForGroups(PBXLineType pbxAppearanceType)
        {
            // Five types qualify: line, call, anonymous call, VPW and AvayaPW appearances. Handset
            // appearances do not.
            switch (pbxAppearanceType)
            {
                case PBXLineType.LineAppearance:
                case PBXLineType.CallAppearance:
                case PBXLineType.AnonymousCallAppearance:
                case PBXLineType.VPWAppearance:
                case PBXLineType.AvayaPWAppearance:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// This method is for user templates.  It determines what
        /// appearances can be assigned permissions a user template.
        /// </summary>
        public static bool IsAppearanceTypeValidForUserTemplates(PBXLineType pbxAppearanceType)
        {
            // Uses the same five types as IsAppearanceTypeValidForGroups, but the lists are
            // written separately, so editing one does not change the other.
            switch(pbxAppearanceType)
            {
                case PBXLineType.LineAppearance:
                case PBXLineType.CallAppearance:
                case PBXLineType.AnonymousCallAppearance:
                case PBXLineType.VPWAppearance:
                case PBXLineType.AvayaPWAppearance:
                    return true;
                default:
                    return false;
            }
        }
        

        #endregion

        #endregion

        #region events

        public event EventHandler<PbxAppearanceUpdateEventArgs> PbxAppearanceUpdate;
		public event EventHandler<MaxAppearancesUpdateEventArgs> MaxAppearancesEntryUpdate_evt;

        /// <summary>
        /// Raised after a setter writes its change. Handlers receive only the Id and read the new
        /// state from this object.
        /// </summary>
        void OnPbxAppearanceUpdate()
        {
            if(PbxAppearanceUpdate != null)
            {
                PbxAppearanceUpdateEventArgs args = new PbxAppearanceUpdateEventArgs(this.Id);
                PbxAppearanceUpdate(this, args);
            }
        }



		private void OnMaxAppearancesUpdate(short theOldMaxAppearances, short theNewMaxAppearances)
		{
			// The handler is copied to a local before the null check, so a subscriber removed
			// between the check and the call cannot cause a null invocation.
			var evt = this.MaxAppearancesEntryUpdate_evt;
			if (evt != null)
			{
				var args = new MaxAppearancesUpdateEventArgs(this.Id, theOldMaxAppearances, theNewMaxAppearances);
				evt(this, args);
			}
		}
        #endregion
    }
}
