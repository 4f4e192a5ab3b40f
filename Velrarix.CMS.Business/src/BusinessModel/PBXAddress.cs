/*
 * Wraps one PBX address data row as a business object. ID and PBXID are read straight from the
 * row, and the IP address is parsed from the row's text and written back to it as text. Changing
 * the address to a different value stores it and then notifies any PbxAddressUpdateICS
 * subscribers. The event is tagged with the owning PBX's id and PBXType.ICS.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    public class PBXAddress : BaseObject, IPbxAddressUpdater
    {
        
        #region Member Variables

        /// <summary>
        /// The wrapped row; every property reads and writes through it, so this object keeps no
        /// separate copy of the address.
        /// </summary>
        SIP_PBXDataSet.PBXAddressRow _addressRow;

        #endregion
        #region Constructors

        public PBXAddress(SIP_PBXDataSet.PBXAddressRow addressRow)
        {
            _addressRow = addressRow;
        }
        #endregion

        #region Properties

        public int ID
        {
            get
            {
                return _addressRow.ID;
            }
        }
        public int PBXID
        {
            get
            {
                return _addressRow.PBXID;
            }
        }
        public IPAddress IPAddress
        {
            get
            {
                // A database-null address maps to null. Otherwise the stored text is parsed on
                // every read, so text that is not a valid IP address throws from IPAddress.Parse.
                if (_addressRow.IsAddressNull())
                {
                    return null;
                }
                return IPAddress.Parse(_addressRow.Address);
            }
            set
            {
                // Object.Equals compares the parsed current value with the new one, so
                // re-assigning an equal address writes nothing and raises no event. Null only gets
                // past this check when an address is already stored, and it is then rejected.
                if (!(Object.Equals(this.IPAddress, value)))
                {
                    if (value == null)
                    {
                        throw new BadLogicException("PBXAddress cannot be null.");
                    }
                    _addressRow.Address = value.ToString();

                    this.OnPbxAddressUpdateICS();
                }
            }
        }

        public string RowVersion
        {
            get
            {
                if (_addressRow.IsrvNull())
                {
                    return String.Empty;
                }
                return ConvertRowVersionToString(_addressRow.rv);
            }
        }


        #endregion

        #region Events
        public event EventHandler<PbxUpdateEventArgs> PbxAddressUpdateICS;
        private void OnPbxAddressUpdateICS()
        {
            if (PbxAddressUpdateICS != null)
            {
                // The event carries the owning PBX id rather than this address row's id, and the
                // type is fixed to ICS.
                PbxUpdateEventArgs args = new PbxUpdateEventArgs(this.PBXID, PBXType.ICS, false);
                PbxAddressUpdateICS(this, args);
            }
        }
		#endregion
	}
}
