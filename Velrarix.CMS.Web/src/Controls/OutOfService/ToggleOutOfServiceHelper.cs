/*
 * Turns the rows selected in a CMSGrid into a read-only list of two-element int arrays, each
 * holding the record ID and an out-of-service value, in selection order. The first method converts
 * the raw "OutOfService" column. The second passes four column values to the business-layer
 * helper, which combines them into one int. Both methods return an empty collection when nothing
 * is selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Velrarix.CMS.Web.Controls.OutOfService
{
    public class ToggleOutOfServiceHelper
    {
        public static ReadOnlyCollection<int[]> GetSelectedDeviceOutOfServiceValueFromCMSGrid(CMSGrid cmsGrid)
        {
            if (cmsGrid.SelectedRows.Count > 0)
            {
                int[][] cssPageAndKeysNumberDataToReturn = new int[cmsGrid.SelectedRows.Count][];

                for (int i = 0; i < cmsGrid.SelectedRows.Count; i++)
                {
                    CMSGridRowData aRowData = cmsGrid.SelectedRows[i];
                    // Convert.ToInt32 takes the column value as an object; a boolean true becomes
                    // 1 and false becomes 0.
                    cssPageAndKeysNumberDataToReturn[i] = new int[] { aRowData.RecordIDAsInt, Convert.ToInt32(aRowData.GetValue("OutOfService")) };        //RecordID, OutOfService
                }
                return Array.AsReadOnly(cssPageAndKeysNumberDataToReturn);
            }
            else
                return new List<int[]>().AsReadOnly();
        }

		public static ReadOnlyCollection<int[]> GetSelectedDeviceOutOfServiceDataFromCMSGrid(CMSGrid cmsGrid)
		{
			if (cmsGrid.SelectedRows.Count > 0)
			{
				int[][] recordIDandOOSValueOfToggledDevices = new int[cmsGrid.SelectedRows.Count][];

				for (int i = 0; i < cmsGrid.SelectedRows.Count; i++)
				{
					CMSGridRowData aRowData = cmsGrid.SelectedRows[i];
					object out_of_service_flags = aRowData.GetValue("OutOfService");
					object is_cbs_oos_flag = aRowData.GetValue("CloudBaseServerOutOfService");
					object is_remote_cbs_oos_flag = aRowData.GetValue("DeviceOutOfService");
					object iman_device_type_value = aRowData.GetValue("Type");

					// The values are passed as raw objects, so their null and type handling
					// belongs to the business-layer helper.
					int out_of_service_value = Velrarix.CMS.Business.Common.ToggleOutOfServiceHelper.ConvertDeviceBooleanValuesToBitwiseInt(out_of_service_flags, is_cbs_oos_flag, is_remote_cbs_oos_flag, iman_device_type_value);

					recordIDandOOSValueOfToggledDevices[i] = new int[] { aRowData.RecordIDAsInt, out_of_service_value };        //RecordID, OutOfService
				}
				return Array.AsReadOnly(recordIDandOOSValueOfToggledDevices);
			}
			else
				return new List<int[]>().AsReadOnly();
		}
	}
}
