/*
 * Adapts a DeskstationDeviceRow to IDeskstationDevice and reads a null last-seated-user column as
 * -1.
 */
namespace Velrarix.CMS.BusinessModel
{
    internal class DeskstationDeviceImpl : IDeskstationDevice
    {
        public DeskstationDeviceImpl(Business.DataAccess.DeviceDataSet.DeskstationDeviceRow desktopDeviceData)
        {
            _desktopDeviceData = desktopDeviceData;
        }

        /// <summary>
        /// An explicit interface implementation, so it can only be reached through an
        /// IDeskstationDevice reference.
        /// </summary>
        int IDeskstationDevice.LastSeatedUserId
        {
            get
            {
                if (_desktopDeviceData.IsLastSeatedUserIDNull())
                {
                    return -1;
                }
                else
                {
                    return _desktopDeviceData.LastSeatedUserID;
                }
            }
            set
            {
                // The null test comes first because reading a null typed column throws, and ||
                // skips that read; the row is written only when the column is null or the value
                // differs.
                if (_desktopDeviceData.IsLastSeatedUserIDNull() || _desktopDeviceData.LastSeatedUserID != value)
                {
                    _desktopDeviceData.LastSeatedUserID = value;
                }
            }
        }

        private Business.DataAccess.DeviceDataSet.DeskstationDeviceRow _desktopDeviceData;
    }
}
