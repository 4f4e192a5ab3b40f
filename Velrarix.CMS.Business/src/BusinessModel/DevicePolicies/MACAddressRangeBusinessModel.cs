using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Models;


namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
    /// <summary>
    /// This class is a wrapper around the <see cref="MacaddressRange"/> data model.
    /// </summary>
    public class MACAddressRangeBusinessModel : IDevicePolicyBusinessModel
    {
        #region Data

        /// <summary>
        /// The wrapper keeps no copy of its own. Reads and writes go straight to this data model
        /// instance.
        /// </summary>
        private MacaddressRange _dataModel;
        #endregion

        #region Policy Specific Business Model Properties

        public MACAddressRangeBusinessModel(MacaddressRange dataModel)
        {
            _dataModel = dataModel;
        }

        /// <summary>
        /// The policy ID
        /// </summary>
        public int Id
        {
            get { return _dataModel.Id; }
        }

        /// <summary>
        /// The last modified rowversion (or timestamp) value of of the policy.
        /// </summary>
        public string RowVersion
        {
            get { return BaseObject.ConvertRowVersionToString(_dataModel.Rv); }
        }

        /// <summary>
        /// The Name of the policy
        /// </summary>
        public string Name
        {
            get => _dataModel.Name;
            set => _dataModel.Name = value;
        }

        /// <summary>
        /// Starting MAC address of the range.
        /// </summary>
        public string StartAddress
        {
            // The address is stored in cleaned form and formatted when read. The string read back
            // can therefore differ in layout from the one that was assigned.
            get => MacAddress.Format(_dataModel.StartAddress);
            set
            {
                // Validation runs before cleaning, so an invalid string never reaches the data
                // model. A rejected value throws and leaves the previous address in place.
                if (!MacAddress.IsValid(value))
                {
                    throw new VelrarixException("The MAC address format is invalid");
                }
                _dataModel.StartAddress = MacAddress.Clean(value);
            }
        }

        /// <summary>
        /// Ending MAC address of the range.
        /// </summary>
        public string EndAddress
        {
            get => MacAddress.Format(_dataModel.EndAddress);
            set
            {
                // This uses the same rule as StartAddress. A rejected value leaves the stored end
                // address unchanged.
                if (!MacAddress.IsValid(value))
                {
                    throw new VelrarixException("The MAC address format is invalid");
                }
                _dataModel.EndAddress = MacAddress.Clean(value);
            }
        }

        #endregion
    }

}
