/*
 * Lets the user edit a server's device settings: device count, primary and backup DSP server, and
 * the MAC address range collection. LoadServer binds the three dropdowns first and then fills
 * every field, either from an existing server or from stored defaults. UpdateServerParamValues
 * later copies the current values into a params object. The host must assign GetCollectionIDMethod
 * before any binding, because the data source's Selecting handler calls that delegate to fill in
 * the query. Page_Load sets up the device count validators from CloudBaseServer constants, and
 * Page_PreRender ties each dropdown to its link for Ajax updates.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public partial class DeviceServerDataEntry : UserControl
    {
        /// <summary>
        /// Supplied by the host page and called on every data source select; if it is unset,
        /// invoking it throws NullReferenceException.
        /// </summary>
        private GetIntegerDelegate GetCollectionID;        

        #region protected controls

        protected Label lblDeviceCount;
        protected CMSNumericTextBox txtDeviceCount;
        protected RequiredFieldValidator validDeviceCount;
        protected RangeValidator validRangeDeviceCount;
        protected Label lblPrimaryDSPServer;
        protected CMSDropDownList ddlPrimaryDSPServer;
        protected CMSLink urlPrimaryDSPServer;
        protected Label lblBackupDSPServer;
        protected CMSDropDownList ddlBackupDSPServer;
        protected CMSLink urlBackupDSPServer;
        protected Label lblMACAddressRangeCollection;
        protected CMSDropDownList ddlMACAddressRangeCollection;
        protected CMSLink urlMACAddressRangeCollection;
        protected CMSSqlDataSource dsMACAddrressRangeCollection;
        protected CMSSqlDataSource DSPServerList_SqlDS;

        #endregion
        #region public interface

        /// <summary>
        /// In practice write-only: the getter is private, so outside code can only assign the
        /// delegate.
        /// </summary>
        public GetIntegerDelegate GetCollectionIDMethod
        {
            private get { return GetCollectionID; }
            set { GetCollectionID = value; }
        }

        #endregion
        #region internal interface

        private int DeviceCount
        {
            // Casts the numeric box value to int; the range validator configured in Page_Load
            // bounds what a valid post holds.
            get { return (int)txtDeviceCount.Value; }
            set { txtDeviceCount.Value = value; }
        }

        private int? PrimaryDSPServerId
        {
            get { return ddlPrimaryDSPServer.SelectedValueAsNullableInt32; }
            set { ddlPrimaryDSPServer.SelectedValueAsNullableInt32 = value; }
        }

        private int? BackupDSPServerId
        {
            get { return ddlBackupDSPServer.SelectedValueAsNullableInt32; }
            set { ddlBackupDSPServer.SelectedValueAsNullableInt32 = value; }
        }

        public int? MACAddressRangeId
        {
            // The getter reads through the non-nullable selector, so the result always has a
            // value. The setter selects the list item by the value's string form.
            get { return (int?)ddlMACAddressRangeCollection.SelectedValueAsInt32; }
            private set { ddlMACAddressRangeCollection.SelectedValue = value.ToString(); }
        }

        #endregion

        #region public methods

        public void LoadServer(CloudBaseServer theServer)
        {
            // Binding comes first so the list items exist before the selections below are
            // assigned.
            ddlPrimaryDSPServer.DataBind();
            ddlBackupDSPServer.DataBind();
            ddlMACAddressRangeCollection.DataBind();

            if (null != theServer)
            {
                DeviceCount = theServer.DeviceCount;
                PrimaryDSPServerId = theServer.PrimaryDSPServerId;
                BackupDSPServerId = theServer.BackupDSPServerId;
                MACAddressRangeId = theServer.MACAddressRangeId;
            }
            else
            {
                // For a new server the default count is read from the DataColumn attribute
                // metadata on CloudBaseServer.DeviceCount; int.Parse throws if that default is not
                // numeric.
                DeviceCount = int.Parse(DataColumnAttribute.GetDefaultValue(typeof(CloudBaseServer), "DeviceCount"));
                MACAddressRangeId = Settings.Use(settings => settings.GetDeviceDefaultsDomain().LoadDeviceDefaults().MACAddressRangeId);
            }

            // The MAC range collection stays editable only while the device count is zero; for
            // example, a count of 0 enables it and a count of 5 locks it.
            ddlMACAddressRangeCollection.Enabled = (0 == DeviceCount);
        }

        /// <summary>
        /// Copies all four field values into the caller's params, typically just before the host
        /// saves.
        /// </summary>
        public void UpdateServerParamValues(ref CloudBaseDeviceServerParams serverParams)
        {
            serverParams.DeviceCount = DeviceCount;
            serverParams.PrimaryDSPServerId = PrimaryDSPServerId;
            serverParams.BackupDSPServerId = BackupDSPServerId;
            serverParams.MACAddressRangeId = MACAddressRangeId;
        }

        #endregion

        #region event handlers

        protected void Server_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Formats the data source's command text with the collection ID from the host
            // delegate; for example, a {0} in the text becomes 12 when the delegate returns 12.
            e.Command.CommandText = string.Format(e.Command.CommandText, GetCollectionID());
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Both validators share the same message, so an empty entry and an out-of-range entry
            // report the same error.
            validRangeDeviceCount.ErrorMessage = CloudBaseServer.InvalidDeviceCountMessage;
            validRangeDeviceCount.MinimumValue = CloudBaseServer.kMinCloudBaseServerDeviceCount.ToString();
            validRangeDeviceCount.MaximumValue = CloudBaseServer.kMaxCloudBaseServerDeviceCount.ToString();

            validDeviceCount.ErrorMessage = CloudBaseServer.InvalidDeviceCountMessage;

            // Limits typing to the number of digits in the maximum; for example, a maximum of 500
            // allows 3 characters.
            txtDeviceCount.MaxLength = CloudBaseServer.kMaxCloudBaseServerDeviceCount.ToString().Length;
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // Registers each dropdown so that changing it refreshes its neighbouring link through
            // Ajax, with no loading panel.
            WebCommon.AddAjaxSetting(ddlPrimaryDSPServer, urlPrimaryDSPServer, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlBackupDSPServer, urlBackupDSPServer, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlMACAddressRangeCollection, urlMACAddressRangeCollection, LoadingPanelType.None);
        }

        #endregion
    }
}
