/*
 * A dual-value list whose item values are "id,deviceType" pairs built by PopulateList;
 * SelectedType reads the second part back as a DeviceType. Its client script include is registered
 * on each pre-render under a fixed key.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using System.Collections.ObjectModel;

namespace Velrarix.CMS.Web.Controls
{
    public class DeviceDropDownList : CMSDualValueDropDownList
    {
        private const string DeviceDropDownList_ScriptIncludeKey = "DeviceDropDownList";

        public DeviceType SelectedType
        {
            get
            {
                // Index 1 is the device type half; for example "42,3" yields 3. An empty part
                // throws InvalidSelectionException instead of reaching int.Parse.
                string deviceType = GetSubValueFromItemValue(SelectedValue, 1);
                if (deviceType == string.Empty) 
                {
                    throw new InvalidSelectionException();
                }
                return (DeviceType)int.Parse(deviceType);
            }
        }

        public void PopulateList(ReadOnlyCollection<DeviceLite> devices)
        {
            // Clearing first makes each call replace the list rather than append to it.
            Items.Clear();

            foreach (DeviceLite d in devices)
            {
                string value = string.Format("{0},{1}", d.Id, (int)d.DeviceType);
                AddItem(d.UnitName, value);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The key is one constant shared by every instance of this list.
            WebCommon.RegisterClientScriptInclude(DeviceDropDownList_ScriptIncludeKey, "~/Scripts/DeviceDropDownList.js");
        }
    }
}
