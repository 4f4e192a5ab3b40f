/*
 * Drop-down filter of device types, filled just before rendering, so its DeviceClass, AllDevices
 * and AlternateDeviceTypeCollectionMethod settings can be changed up to that point. A supplied
 * delegate replaces the built-in lists entirely. Otherwise fixed CBS and CloudBaseServer type
 * groups are added by class, and AllDevices adds both groups. An optional null-values item is
 * inserted, and then the items are sorted.
 */
using System;

using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class DeviceTypeFilter : DropDownListFilterControl
    {
        #region Members

        /// <summary>
        /// Holds the DeviceClass enum's zero value when it is never set.
        /// </summary>
        private DeviceClass _deviceClass;
        private bool _allDevices;
        private Device.GetDeviceTypeICollectionDelegate AlternateDeviceTypeCollection;

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSDropDownList ddlFilter;

        protected override CMSDropDownList ddlControl
        {
            get { return this.ddlFilter; }
        }

        public override String FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }


        #endregion

        #region Properties

        public DeviceClass DeviceClass
        {
            get { return this._deviceClass; }
            set { this._deviceClass = value; }
        }

        public bool AllDevices
        {
            get { return this._allDevices; }
            set { this._allDevices = value; }
        }

        /// <summary>
        /// When this is non-null, its Invoke result is the only source of items; each element must
        /// be a DeviceType, because the foreach loop casts to that type.
        /// </summary>
        public Device.GetDeviceTypeICollectionDelegate AlternateDeviceTypeCollectionMethod
        {
            get { return this.AlternateDeviceTypeCollection; }
            set { this.AlternateDeviceTypeCollection = value; }
        }
        #endregion
        #region Events

        protected override void OnPreRender(EventArgs e)
        {
            //default items
            if (this.ddlFilter.Items.Count == 1)
            {
                if (this.AlternateDeviceTypeCollection == null)
                {
                    // Example: DeviceClass CBS with AllDevices false adds only the nine CBS types.
                    // AllDevices true adds those nine plus the four CloudBaseServer types,
                    // whatever DeviceClass is. Any other class with AllDevices false adds no
                    // types.
                    if (DeviceClass == DeviceClass.CBS || AllDevices)
                    {
                        ddlFilter.AddItemByEnum(DeviceType.CBS4GoldElite);
                        ddlFilter.AddItemByEnum(DeviceType.CBS400);
                        ddlFilter.AddItemByEnum(DeviceType.CBS20);
                        ddlFilter.AddItemByEnum(DeviceType.SPACBridge);
                        ddlFilter.AddItemByEnum(DeviceType.SPACBridgeSiteController);
                        ddlFilter.AddItemByEnum(DeviceType.SPACBridgeSiteManager);
                        ddlFilter.AddItemByEnum(DeviceType.CBS200);
                        ddlFilter.AddItemByEnum(DeviceType.CBS2);
                        ddlFilter.AddItemByEnum(DeviceType.CBSEL400);
                    }
                    if (DeviceClass == DeviceClass.CloudBaseServer || AllDevices)
                    {
                        ddlFilter.AddItemByEnum(DeviceType.CloudBaseServer);
                        ddlFilter.AddItemByEnum(DeviceType.CloudBaseServerMaintenance);
                        ddlFilter.AddItemByEnum(DeviceType.CloudHost);
                        ddlFilter.AddItemByEnum(DeviceType.CBWeb);
                    }
                }
                else
                {
                    foreach (DeviceType deviceType in this.AlternateDeviceTypeCollection.Invoke())
                    {
                        ddlFilter.AddItemByEnum(deviceType);
                    }
                }

                if (EnableNullValuesItem)
                {
                    InsertNullValuesItem();
                }

                this.ddlFilter.SortItems();
            }

            // The list is filled before base.OnPreRender, so the base class sees the final items.
            base.OnPreRender(e);
        }

        #endregion
    }
}
