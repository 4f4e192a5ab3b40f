/*
 * Lets the user edit the general part of a cloud base server: name, collection, MAC address and
 * role checkboxes, plus read-only details (IP addresses, software version, site, region, last
 * contact) for an existing server. LoadServer binds the collection list and fills the fields from
 * the server. For a new server it instead clears the fields, picks the default collection and
 * hides every detail row. UpdateServerParamValues copies back only name, MAC, collection and
 * roles. The host subscribes to RoleChanged and supplies the Ajax target delegate, which PreRender
 * calls, so that delegate must be set before rendering. The collection data source's query is
 * narrowed to the site IDs that CMSAccessControl allows.
 */
using System;
using System.Net;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public partial class ServerDataEntry : UserControl
    {
        /// <summary>
        /// Set by the host and invoked in Page_PreRender; if it is unset there, invoking it throws
        /// NullReferenceException.
        /// </summary>
        private WebCommon.GetAjaxTargetsDelegate GetAjaxTargets;

        #region Events

        /// <summary>
        /// Forwards one handler to all three role checkboxes, so it fires whichever role is
        /// toggled, with that checkbox as sender.
        /// </summary>
        public event EventHandler RoleChanged
        {
            add
            {
                chkDeviceServer.CheckedChanged += value;
                chkDSPServer.CheckedChanged += value;
                chkCodecServer.CheckedChanged += value;
            }
            // Mirrors add, so unsubscribing detaches the handler from all three checkboxes.
            remove
            {
                chkDeviceServer.CheckedChanged -= value;
                chkDSPServer.CheckedChanged -= value;
                chkCodecServer.CheckedChanged -= value;
            }
        }

        #endregion

        #region protected controls

        protected Label lblName;
        protected CMSTextBox txtName;
        protected RequiredFieldValidator validRequiredName;
        protected Label lblCollection;
        protected CMSDropDownList ddlCollection;
        protected CMSLink urlCollection;
        protected CMSSqlDataSource Collection_SqlDS;
        protected Label lblMACAddress;
        protected CMSMaskedTextBox txtMACAddress;
        protected HtmlTableRow trDeviceServerRole;
        protected Label lblDeviceServer;
        protected CMSCheckBox chkDeviceServer;
        protected HtmlTableRow trDSPServer;
        protected Label lblDSPServer;
        protected CMSCheckBox chkDSPServer;
        protected HtmlTableRow trCodecServer;
        protected Label lblCodecServer;
        protected CMSCheckBox chkCodecServer;
        protected HtmlTableRow trIPAddress;
        protected Label lblIPAddress;
        protected CMSTextBox txtIPAddress;
        protected HtmlTableRow trIP6Address;
        protected Label lblIP6Address;
        protected CMSTextBox txtIP6Address;
        protected HtmlTableRow trSoftwareVersion;
        protected Label lblSoftwareVersion;
        protected CMSTextBox txtSoftwareVersion;
        protected HtmlTableRow trSite;
        protected Label lblSiteName;
        protected CMSTextBox txtSiteName;
        protected CMSLink urlSite;
        protected HtmlTableRow trRegion;
        protected Label lblRegionName;
        protected CMSTextBox txtRegionName;
        protected CMSLink urlRegion;
        protected CMSFieldSet fieldsetCommsServer;
        protected Label lblLastContactedCMSServer;
        protected CMSDropDownList ddlLastContactedCMSServer;
        protected CMSLink urlLastContactCMSServer;
        protected CMSSqlDataSource LastContactedCMSServer_SqlDS;
        protected Label lblCommsServerLastContacted;
        protected CMSTextBox txtCommsServerLastContacted;

        #endregion
        #region public interface

        /// <summary>
        /// Set-only; the control just stores the delegate for PreRender.
        /// </summary>
        public WebCommon.GetAjaxTargetsDelegate GetAjaxTargetsDelegateMethod
        {
            set { GetAjaxTargets = value; }
        }

        #endregion

        #region private interface

        private string Name
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        public int CollectionId
        {
            get { return ddlCollection.SelectedValueAsInt32; }
            set { ddlCollection.SelectedValue = value.ToString(); }
        }

        private string MACAddress
        {
            get { return txtMACAddress.Text; }
            set { txtMACAddress.Text = value; }
        }

        /// <summary>
        /// Write-only; a null address clears the box instead of calling ToString on null.
        /// </summary>
        private IPAddress IPAddress
        {
            set
            {
                if (null == value)
                {
                    txtIPAddress.Text = string.Empty;

                    return;
                }

                txtIPAddress.Text = value.ToString();
            }
        }

        private IPAddress IP6Address
        {
            set
            {
                if (null == value)
                {
                    txtIP6Address.Text = string.Empty;

                    return;
                }

                txtIP6Address.Text = value.ToString();
            }
        }

        /// <summary>
        /// Site, region and version are display-only; they have setters but no getters and are
        /// never read back.
        /// </summary>
        private string SiteName
        {
            set { txtSiteName.Text = value; }
        }

        private string RegionName
        {
            set { txtRegionName.Text = value; }
        }

        private string SoftwareVersion
        {
            set { txtSoftwareVersion.Text = value; }
        }


        /// <summary>
        /// Combines the checkbox states into flags, starting from None as the empty value. For
        /// example, Device and Codec checked with DSP unchecked yields Device|Codec.
        /// </summary>
        private CloudBaseServer.CloudBaseServerRole Roles
        {
            get
            {
                return
                    CloudBaseServer.CloudBaseServerRole.None |
                    (chkDeviceServer.Checked ? CloudBaseServer.CloudBaseServerRole.Device : CloudBaseServer.CloudBaseServerRole.None) |
                    (chkDSPServer.Checked ? CloudBaseServer.CloudBaseServerRole.DSP : CloudBaseServer.CloudBaseServerRole.None) |
                    (chkCodecServer.Checked ? CloudBaseServer.CloudBaseServerRole.Codec : CloudBaseServer.CloudBaseServerRole.None);
            }
            set
            {
                // Each checkbox is checked only when every bit of its flag is present in the
                // value, so None clears all three.
                chkDeviceServer.Checked = ((value & CloudBaseServer.CloudBaseServerRole.Device) == CloudBaseServer.CloudBaseServerRole.Device);
                chkDSPServer.Checked = ((value & CloudBaseServer.CloudBaseServerRole.DSP) == CloudBaseServer.CloudBaseServerRole.DSP);
                chkCodecServer.Checked = ((value & CloudBaseServer.CloudBaseServerRole.Codec) == CloudBaseServer.CloudBaseServerRole.Codec);
            }
        }

        /// <summary>
        /// These read the live posted checkbox state, so the host sees the roles as currently
        /// edited rather than as loaded.
        /// </summary>
        public bool IsDeviceServer
        {
            get { return chkDeviceServer.Checked; }
        }

        public bool IsDSPServer
        {
            get { return chkDSPServer.Checked; }
        }

        public bool IsCodecServer
        {
            get { return chkCodecServer.Checked; }
        }

        private int? LastContactedCMSServerId
        {
            get { return ddlLastContactedCMSServer.SelectedValueAsNullableInt32; }
            set { ddlLastContactedCMSServer.SelectedValueAsNullableInt32 = value; }
        }
        #endregion

        #region public methods

        public void LoadServer(CloudBaseServer theServer)
        {
            // The collection list is always bound before CollectionId is set, both for existing
            // and for new servers.
            ddlCollection.DataBind();

            if (null != theServer)
            {
                // The last-contacted list is bound only for existing servers, because its fieldset
                // is hidden for new ones.
                ddlLastContactedCMSServer.DataBind();

                Name = theServer.Name;
                MACAddress = theServer.MacAddress;
                CollectionId = theServer.CollectionId;
                LastContactedCMSServerId = theServer.LastContactedCMSServerID;
                // DateTime.MinValue is treated as "never contacted" and shown as a blank box.
                txtCommsServerLastContacted.Text = theServer.LastContacted == DateTime.MinValue ? string.Empty : theServer.LastContacted.ToString();

                Roles = theServer.Roles;

                // Site and region are looked up from the collection; a null ID hides that link and
                // leaves the name box unchanged.
                ConfigureSiteControls(CollectionsContentHelper.GetSiteId(theServer.CollectionId));
                ConfigureRegionControls(CollectionsContentHelper.GetRegionId(theServer.CollectionId));

                SoftwareVersion = theServer.SoftwareVersion;
                IPAddress = theServer.IPAddress;
                IP6Address = theServer.IP6Address;
            }
            else
            {
                Name = string.Empty;
                MACAddress = string.Empty;

                Roles = CloudBaseServer.CloudBaseServerRole.None;

                // New servers start in the default CloudBase collection from the device defaults,
                // with no roles checked.
                using (var settings = new RequestSettings())
                {
                    CollectionId = settings.GetDeviceDefaultsDomain().LoadDeviceDefaults().CloudBaseCollectionId;
                }
            }

            // A new server shows only the rows not switched off here (name, collection, MAC). The
            // IPv6 row additionally needs IPv6 support to be enabled.
            trIPAddress.Visible = null != theServer;
            trIP6Address.Visible = (null != theServer) && WebCommon.IPv6SupportEnabled();
            trSoftwareVersion.Visible = null != theServer;
            trSite.Visible = null != theServer;
            trRegion.Visible = null != theServer;
            trDeviceServerRole.Visible = null != theServer;
            trDSPServer.Visible = null != theServer;
            trCodecServer.Visible = null != theServer;
            trDeviceServerRole.Visible = null != theServer;
            trDSPServer.Visible = null != theServer;
            trCodecServer.Visible = null != theServer;
            fieldsetCommsServer.Visible = null != theServer;

            // The collection can be picked only while creating; an existing server's collection is
            // locked.
            ddlCollection.Enabled = (null == theServer);
        }

        /// <summary>
        /// When siteId has a value, fills the site name and points the link at that site; otherwise
        /// only the link is hidden.
        /// </summary>
        private void ConfigureSiteControls(int? siteId)
        {
            if (siteId.HasValue)
            {
                SiteName = SqlHelper.GetRecordName(CMSRecordType.Site, siteId.Value);
                urlSite.Visible = true;
                urlSite.ConfigureAsGotoSite(siteId.Value);
            }
            else
            {
                urlSite.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern as ConfigureSiteControls, but for the region.
        /// </summary>
        private void ConfigureRegionControls(int? regionId)
        {
            if (regionId.HasValue)
            {
                RegionName = SqlHelper.GetRecordName(CMSRecordType.Region, regionId.Value);
                urlRegion.Visible = true;
                urlRegion.ConfigureAsGotoRegion(regionId.Value);
            }
            else
            {
                urlRegion.Visible = false;
            }
        }

        /// <summary>
        /// Only the four editable values are written; the read-only details and the last-contacted
        /// server are not copied.
        /// </summary>
        public void UpdateServerParamValues(ref CloudBaseServerParams serverParams)
        {
            serverParams.Name = Name;
            serverParams.MacAddress = MACAddress;
            serverParams.CollectionId = CollectionId;
            serverParams.Roles = Roles;
        }

        #endregion
        #region event handlers

        protected void Collection_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // The WHERE clause wraps the not-on-site subclause from CloudBaseContentControl
            // followed by a [SiteID] IN list of the site IDs that CMSAccessControl allows for the
            // cloud base servers content.
            string clauseForCollectionsOnlyAllowedForServer = @" WHERE (" + 
                CloudBaseContentControl.GetCloudBaseRecordsNotOnSiteSubClause() +
                "[SiteID] IN (" + CMSAccessControl.GetAllowedSiteIds(ContentUrl.CloudBaseServers) + "))";

            // The clause replaces the format placeholder in the data source's command text.
            e.Command.CommandText = string.Format(e.Command.CommandText, clauseForCollectionsOnlyAllowedForServer);
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Caps the name length at the Name column length declared in CloudBaseServer's
            // metadata.
            txtName.MaxLength = DataColumnAttribute.GetLength(typeof(CloudBaseServer), "Name");
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlCollection, urlCollection, LoadingPanelType.None);

            // Add an Ajax setting to the specified control for every control/run-time element whose update should trigger a refresh of the page (eg. Panel ...).
            foreach ( var control in GetAjaxTargets() )
            {
                // Every target gets all three checkboxes, so toggling any role refreshes each
                // target with the general loading panel.
                WebCommon.AddAjaxSetting(chkDeviceServer, control, LoadingPanelType.General);
                WebCommon.AddAjaxSetting(chkDSPServer, control, LoadingPanelType.General);
                WebCommon.AddAjaxSetting(chkCodecServer, control, LoadingPanelType.General);

            }
        }
        #endregion
    }
}
