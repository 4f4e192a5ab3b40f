/*
 * Unpacks device out-of-service data. One method splits the bit flags into four named booleans.
 * The other pulls device ids out of rows whose layout is set by the two index constants.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velrarix.CMS.Common
{
    public class ToggleOutOfServiceHelper
    {
        /// <summary>
        /// Column positions in each device data row: the id is at 0 and the encoded out-of-service
        /// value is at 1.
        /// </summary>
        public const int DeviceData_Indices_DeviceId = 0;
        public const int DeviceData_Indices_OutOfServiceData = 1;

        public static (
            bool OutOfService,
            bool CloudBaseServerOutOfService,
            bool ActualDeviceOutOfService,
            bool DeviceIsIDUCX) ConvertBitwiseIntToDeviceBooleanValues(DeviceOutOfServiceDataFields bitwiseEncoded)
        {
            // Each flag tests only its own bit. For example, 5 gives OutOfService true, CloudBase
            // false, ActualDevice true and IDUCX false.
            var outOfService = ((bitwiseEncoded & DeviceOutOfServiceDataFields.OutOfService) != 0);
            var cloudBaseServerOutOfService = ((bitwiseEncoded & DeviceOutOfServiceDataFields.CloudBaseServerOutOfService) != 0);
            var actualDeviceOutOfService = ((bitwiseEncoded & DeviceOutOfServiceDataFields.ActualDeviceOutOfService) != 0);
            var deviceIsIDUCX = ((bitwiseEncoded & DeviceOutOfServiceDataFields.DeviceIsIDUCX) != 0);

            return (outOfService, cloudBaseServerOutOfService, actualDeviceOutOfService, deviceIsIDUCX);
        }

        public static int[] GetDeviceIDsFromDeviceData(IEnumerable<int[]> data)
        {
            // The data is materialised once so its length is known. The output keeps the input row
            // order, e.g. rows {7,1},{9,0} give {7,9}. A null or empty row throws.
            var dataArr = data.ToArray();
            int[] outputData = new int[dataArr.Length];
            for (int i = 0; i < dataArr.Length; i++)
            {
                outputData[i] = dataArr[i][DeviceData_Indices_DeviceId];
            }

            return outputData;
        }
    }
}
