/*
 * Exposes the two dropdown selections as integer IDs, fills them from a DeviceDefaultsModel and
 * returns them as CloudBaseParams. The properties read and write the dropdowns directly, so the
 * lists must be bound before a stored ID can be selected.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess.Devices.Defaults;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    /// <summary>
    /// The CloudBase defaults of new devices: the collection they join and the collection whose
    /// MAC address range they take.
    /// </summary>
    public partial class CloudBaseDataEntry : System.Web.UI.UserControl
    {
        /// <summary>
        /// Filled in by the derived control's builders during FrameworkInitialize, before any
        /// method below runs.
        /// </summary>
        protected Label lblCloudBaseCollection;
        protected CMSDropDownList ddlCloudBaseCollection;
        protected CMSLink urlCloudBaseCollection;
        protected CMSSqlDataSource dsCloudBaseCollection;
        protected Label lblMACAddressRangeCollection;
        protected CMSDropDownList ddlMACAddressRangeCollection;
        protected CMSLink urlMACAddressRangeCollection;
        protected CMSSqlDataSource dsMACAddrressRangeCollection;

        public int CloudBaseCollectionId
        {
            get { return ddlCloudBaseCollection.SelectedValueAsInt32; }
            // The integer is written as its string form, so it selects the item whose value text
            // matches exactly.
            set { ddlCloudBaseCollection.SelectedValue = value.ToString(); }
        }

        public int MACAddressRangeId
        {
            get { return ddlMACAddressRangeCollection.SelectedValueAsInt32; }
            set { ddlMACAddressRangeCollection.SelectedValue = value.ToString(); }
        }

        public void LoadData(DeviceDefaultsModel defaults)
        {
            // Rebinds both lists before assigning the stored IDs so the selections can find their
            // items.
            RebindDataLists();
            CloudBaseCollectionId = defaults.CloudBaseCollectionId;
            MACAddressRangeId = defaults.MACAddressRangeId;
        }

        /// <summary>
        /// Reads whatever each dropdown currently has selected, in the order collection ID, then
        /// range ID.
        /// </summary>
        public CloudBaseParams GetParams()
        {
            return new CloudBaseParams(CloudBaseCollectionId, MACAddressRangeId);
        }

        /// <summary>
        /// DataBind makes each dropdown pull its items from its linked SQL data source.
        /// </summary>
        public void RebindDataLists()
        {
            ddlCloudBaseCollection.DataBind();
            ddlMACAddressRangeCollection.DataBind();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Pairs each dropdown with its link in the AJAX settings, with no loading panel.
            WebCommon.AddAjaxSetting(ddlCloudBaseCollection, urlCloudBaseCollection, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlMACAddressRangeCollection, urlMACAddressRangeCollection, LoadingPanelType.None);
        }
    }
}
