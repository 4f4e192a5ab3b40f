/*
 * Edits the NTP server defaults: a primary and a backup server, plus an IPv6 primary and backup
 * inside a fieldset. That fieldset is shown only when WebCommon.IPv6SupportEnabled returns true.
 * All four dropdowns are data-bound and are read and written as nullable ids. The IPv6 setting is
 * applied twice: at Page_Init to hide the fieldset, and when a data source selects, through its
 * @IPv6Enabled parameter. LoadData rebinds before selecting the stored ids, and GetParams returns
 * all four selections.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.BusinessProcess.Devices.Defaults;
using Velrarix.CMS.BusinessModel.Devices.Defaults;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class IPDataEntry : System.Web.UI.UserControl
    {
        public int? NTPServer
        {
            get
            {
                return ddlNTPServer.SelectedValueAsNullableInt32;
            }

            set
            {
                ddlNTPServer.SelectedValueAsNullableInt32 = value;
            }
        }

        public int? BackupNTPServer
        {
            get
            {
                return ddlBackupNTPServer.SelectedValueAsNullableInt32;
            }

            set
            {
                ddlBackupNTPServer.SelectedValueAsNullableInt32 = value;
            }
        }

        public int? NTPServerIP6Address
        {
            get
            {
                return ddlNTPServer_IP6.SelectedValueAsNullableInt32;
            }

            set
            {
                ddlNTPServer_IP6.SelectedValueAsNullableInt32 = value;
            }
        }

        public int? BackupNTPServerIP6Address
        {
            get
            {
                return ddlBackupNTPServer_IP6.SelectedValueAsNullableInt32;
            }

            set
            {
                ddlBackupNTPServer_IP6.SelectedValueAsNullableInt32 = value;
            }
        }

        public void LoadData(DeviceDefaultsModel defaults)
        {
            // Rebinding first gives each list its items before the stored ids are selected; the
            // IPv6 lists are rebound and set even when their fieldset is hidden.
            RebindDataLists();
            NTPServer = defaults.NTPServerAddressID;
            BackupNTPServer = defaults.BackupNTPServerAddressID;
            NTPServerIP6Address = defaults.NTPServerIP6AddressID;
            BackupNTPServerIP6Address = defaults.BackupNTPServerIP6AddressID;
        }

        public IPParams GetParams()
        {
            // The IPv6 values are included even when their fieldset is hidden, and then carry
            // whatever the hidden lists hold.
            return new IPParams(NTPServer, BackupNTPServer, NTPServerIP6Address, BackupNTPServerIP6Address);
        }

        public void RebindDataLists()
        {
            ddlNTPServer.DataBind();
            ddlBackupNTPServer.DataBind();

            ddlNTPServer_IP6.DataBind();
            ddlBackupNTPServer_IP6.DataBind();
        }

        protected void SqlDS_Selecting_IP6Enabled(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Sets the select command's @IPv6Enabled parameter to 1 or 0 from the current setting
            // each time a data source wired to this handler selects; the command must already
            // contain that parameter.
            e.Command.Parameters["@IPv6Enabled"].Value  = (WebCommon.IPv6SupportEnabled()) ? 1 : 0;
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            // This runs at Init, before load and binding, so the fieldset's visibility is fixed
            // before any data is loaded into it.
            bool enableIP6 = WebCommon.IPv6SupportEnabled();
            IP6ServersFieldSet.Visible = enableIP6;
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Pairs each dropdown with its link through WebCommon.AddAjaxSetting, including the
            // IPv6 pairs whether or not their fieldset is shown.
            WebCommon.AddAjaxSetting(ddlNTPServer, urlNTPServer, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlBackupNTPServer, urlBackupNTPServer, LoadingPanelType.None);

            WebCommon.AddAjaxSetting(ddlNTPServer_IP6, urlNTPServer_IP6, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlBackupNTPServer_IP6, urlBackupNTPServer_IP6, LoadingPanelType.None);

        }
    }
}
