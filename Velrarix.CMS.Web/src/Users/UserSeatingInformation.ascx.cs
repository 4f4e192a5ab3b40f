/*
 * Shows, in a fieldset of read-only rows, where a user is seated: at a thin client hosted on a
 * deskstation, at a deskstation alone, at an SB534N location, or nowhere. ShowInfo picks one of
 * these cases from the seating object and hands off to a private Show method. Each path sets the
 * seated-at device text and then shows or hides every row, either itself or in ShowInfo
 * afterwards, so values left by an earlier call never linger. Site and region names come from
 * database lookups by id, and HideInfo blanks and hides everything.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Sql;

using Resources;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Users
{
    public partial class UserSeatingInformation : System.Web.UI.UserControl
    {
        #region Public Methods

        public void ShowInfo(Velrarix.CMS.BusinessModel.Users.UserSeatingInformation seatingInfo)
        {
            fsSeatingInfo.Visible = true;
            // The device link is shown only for CMS seating, because only the two device paths
            // configure it.
            urlDevice.Visible = seatingInfo.IsSeatedInCms;

            // CMS seating is checked first, so it wins over SB534N seating when both flags are
            // true.
            if (seatingInfo.IsSeatedInCms)
            {
                // A thin client takes precedence, and the deskstation is then shown only as its
                // host. When there is no thin client, DeskstationDevice must be non-null, because
                // both branches below read it.
                if (seatingInfo.ThinClientDevice != null)
                {
                    ShowSeatedAtThinClientDevice(seatingInfo.ThinClientDevice, seatingInfo.DeskstationDevice);
                }
                else
                {
                    ShowSeatedAtDeskstationDevice(seatingInfo.DeskstationDevice);
                }

                // The browser address row appears only when the user sits directly at a
                // deskstation of type Syrilio_CMS_WEB; behind a thin client the same deskstation
                // is only the host.
                if ((seatingInfo.ThinClientDevice == null) && (seatingInfo.DeskstationDevice.Type == DeviceType.Syrilio_CMS_WEB))
                {
                    // A null link shows the address as plain text with no link.
                    ShowInfoField(trAriaBrowser, txtAriaBrowser, null, null, seatingInfo.BrowserAddress, Common.CMSRecordType.None, null, null);
                }
                else
                {
                    HideInfoField(trAriaBrowser, txtAriaBrowser);
                }
            }
            else if (seatingInfo.IsSeatedInSB534N)
            {
                ShowSeatedAt534N(seatingInfo.User);
            }
            else
            {
                ShowNotSeated();
            }
        }

        /// <summary>
        /// Besides hiding the fieldset, blanks the text of every row, the seated-at device
        /// included.
        /// </summary>
        public void HideInfo()
        {
            fsSeatingInfo.Visible = false;

            SetSeatedAtDeviceText(String.Empty);
            HideInfoField(trSeatedAtSite, txtSeatedAtSite);
            HideInfoField(trSeatedAtRegion, txtSeatedAtRegion);
            HideInfoField(trAriaBrowser, txtAriaBrowser);

            HideHostedAtFields();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The seated site comes from the thin client, and the seated region row is hidden. The
        /// hosted rows describe the deskstation. SiteId.Value throws InvalidOperationException if
        /// the device has no site id.
        /// </summary>
        private void ShowSeatedAtThinClientDevice(Device thinClientDevice, Device hostDeskstationDevice)
        {
            SetSeatedAtDeviceText(thinClientDevice.UnitName);
            urlDevice.ConfigureAsGotoDevice(thinClientDevice.Id, thinClientDevice.Type, thinClientDevice.SiteId);

            string siteNameForThinClient = SqlHelper.GetRecordName(Common.CMSRecordType.Site, thinClientDevice.SiteId.Value);
            ShowInfoField(trSeatedAtSite, txtSeatedAtSite, urlSite, thinClientDevice.SiteId, siteNameForThinClient, Common.CMSRecordType.Site, null, null);
            HideInfoField(trSeatedAtRegion, txtSeatedAtRegion);

            if (hostDeskstationDevice == null)
            {
                // Without a host, the hosted-device row still appears with a resource message. Its
                // link stays hidden because the id passed is null, and the hosted site and region
                // rows are hidden.
                ShowInfoField(trHostedAtDevice, txtHostedAtDevice, urlHostedDevice, null, GetLocalResourceObject("NoHostedAtDeviceText").ToString(), CMSRecordType.Device, null, null);
                HideInfoField(trHostedAtSite, txtHostedAtSite);
                HideInfoField(trHostedAtRegion, txtHostedAtRegion);
            }
            else
            {
                // Site id and type are passed because the Device case in ShowInfoField builds the
                // link from them and reads both with .Value.
                ShowInfoField(trHostedAtDevice, txtHostedAtDevice, urlHostedDevice, hostDeskstationDevice.Id, hostDeskstationDevice.UnitName, CMSRecordType.Device, hostDeskstationDevice.SiteId, hostDeskstationDevice.Type);

                string hostedSiteName = SqlHelper.GetRecordName(Common.CMSRecordType.Site, hostDeskstationDevice.SiteId.Value);
                ShowInfoField(trHostedAtSite, txtHostedAtSite, urlHostedSite, hostDeskstationDevice.SiteId, hostedSiteName, CMSRecordType.Site, null, null);

                string hostedRegionName = SqlHelper.GetRecordName(Common.CMSRecordType.Region, hostDeskstationDevice.RegionId.Value);
                ShowInfoField(trHostedAtRegion, txtHostedAtRegion, urlHostedRegion, hostDeskstationDevice.RegionId, hostedRegionName, CMSRecordType.Region, null, null);
            }
        }

        /// <summary>
        /// The user sits straight at a deskstation, so its own site and region fill the seated
        /// rows. Both SiteId and RegionId must hold values.
        /// </summary>
        private void ShowSeatedAtDeskstationDevice(Device deskstationDevice)
        {
            SetSeatedAtDeviceText(deskstationDevice.UnitName);
            urlDevice.ConfigureAsGotoDevice(deskstationDevice.Id, deskstationDevice.Type, deskstationDevice.SiteId);

            var siteName = SqlHelper.GetRecordName(Common.CMSRecordType.Site, deskstationDevice.SiteId.Value);
            ShowInfoField(trSeatedAtSite, txtSeatedAtSite, urlSite, deskstationDevice.SiteId, siteName, Common.CMSRecordType.Site, null, null);

            var regionName = SqlHelper.GetRecordName(Common.CMSRecordType.Region, deskstationDevice.RegionId.Value);
            ShowInfoField(trSeatedAtRegion, txtSeatedAtRegion, urlRegion, deskstationDevice.RegionId, regionName, CMSRecordType.Region, null, null);

            // With no thin client there is no host to describe.
            HideHostedAtFields();
        }

        /// <summary>
        /// Site and region are looked up by SB534N ids, not CMS ids; their links take the CMS ids
        /// of the records found.
        /// </summary>
        private void ShowSeatedAt534N(User user)
        {
            SetSeatedAtDeviceText(Resources.iManager.SB534NIntercom);


            // The name and the CMS id come from two separate queries on the same SB534N id. If
            // siteId comes back null, ShowInfoField shows the name but hides the link.
            string siteName = GetRecordNameForSB534NId(Common.CMSRecordType.Site, user.SB534N_SiteID.Value);
            int? siteId = (int?)SqlHelperBase.GetValueFromQueryCommand("SELECT [ID] FROM [Site] WHERE [SB534N_ID] = @sb534N_Id", new SqlParameter("@sb534N_Id", user.SB534N_SiteID.Value));
            ShowInfoField(trSeatedAtSite, txtSeatedAtSite, urlSite, siteId, siteName, Common.CMSRecordType.Site, null, null);

            // The region is looked up with the site's SB534N id. The link takes the CMS id of
            // that region through ConfigureAsGotoRegion.
            string regionName = GetRecordNameForSB534NId(Common.CMSRecordType.Region, user.SB534N_SiteID.Value);
            int? regionId = (int?)SqlHelperBase.GetValueFromQueryCommand("SELECT [ID] FROM [Region] WHERE [SB534N_ID] = @sb534N_Id", new SqlParameter("@sb534N_Id", user.SB534N_SiteID.Value));
            ShowInfoField(trSeatedAtRegion, txtSeatedAtRegion, urlRegion, regionId, regionName, CMSRecordType.Region, null, null);
            HideInfoField(trAriaBrowser, txtAriaBrowser);

            HideHostedAtFields();
        }

        /// <summary>
        /// Only the device text carries a message, and every other row is hidden.
        /// </summary>
        private void ShowNotSeated()
        {
            SetSeatedAtDeviceText(GetLocalResourceObject("NoSeatedAtDeviceText").ToString());
            HideInfoField(trSeatedAtSite, txtSeatedAtSite);
            HideInfoField(trSeatedAtRegion, txtSeatedAtRegion);
            HideInfoField(trAriaBrowser, txtAriaBrowser);

            HideHostedAtFields();
        }

        #region Private Support Methods

        private void SetSeatedAtDeviceText(String text)
        {
            txtSeatedAtDevice.Text = text;
        }

        private void HideHostedAtFields()
        {
            HideInfoField(trHostedAtDevice, txtHostedAtDevice);
            HideInfoField(trHostedAtSite, txtHostedAtSite);
            HideInfoField(trHostedAtRegion, txtHostedAtRegion);
        }

        /// <summary>
        /// Makes the row visible and writes the text, with null becoming empty. The link is shown
        /// only when id has a value, and recordType picks its target: Site with id 7 calls
        /// ConfigureAsGotoSite(7). For Device, deviceType and deviceSiteId must both be set, or
        /// .Value throws. A null lnk leaves the row as text only.
        /// </summary>
        private void ShowInfoField(HtmlTableRow row, CMSTextBox txt, CMSLink lnk, int? id, string text, CMSRecordType recordType, int? deviceSiteId, DeviceType? deviceType)
        {
            row.Visible = true;

            txt.Text = (text == null) ? String.Empty : text;

            if (lnk != null)
            {
                lnk.Visible = id != null;

                if (id != null)
                {
                    switch (recordType)
                    {
                        case CMSRecordType.Site:
                            lnk.ConfigureAsGotoSite(id.Value);
                            break;

                        case CMSRecordType.Region:
                            lnk.ConfigureAsGotoRegion(id.Value);
                            break;

                        case Common.CMSRecordType.Device:
                            lnk.ConfigureAsGotoDevice(id.Value, deviceType.Value, deviceSiteId.Value);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the text as well as hiding the row, and leaves any link control as it was.
        /// </summary>
        private void HideInfoField(HtmlTableRow row, CMSTextBox txt)
        {
            row.Visible = false;
            txt.Text = String.Empty;
        }

        /// <summary>
        /// Only Site and Region are accepted, and any other type throws BadLogicException before a
        /// query runs. Table and column names come from SQLTableAttribute for the record type,
        /// while the SB534N id goes in as a parameter. The first value returned is converted to a
        /// string.
        /// </summary>
        private static String GetRecordNameForSB534NId(CMSRecordType cmsRecordType, int sb534N_Id)
        {
            if ((cmsRecordType != CMSRecordType.Site) && (cmsRecordType != CMSRecordType.Region))
            {
                throw new BadLogicException(String.Format("GetRecordNameForSB534NId does not support CMSRecordType: {0}.", cmsRecordType));
            }

            string sqlCommand =
                String.Format("SELECT {0} FROM {1} WHERE {2} = @sb534N_Id",
                    Common.Attributes.SQLTableAttribute.GetNameColumn(cmsRecordType), // {0}
                    Common.Attributes.SQLTableAttribute.GetSQLTable(cmsRecordType),   // {1}
                    Common.Attributes.SQLTableAttribute.GetSB534NIDColumn(cmsRecordType));  // {2}

            SqlParameter sqlParameter = new SqlParameter()
            {
                ParameterName = "@sb534N_Id",
                Value = sb534N_Id
            };

            SqlParameter[] sqlParameters = { sqlParameter };

            return SqlHelperBase.GetValueFromQueryCommand(sqlCommand, sqlParameters).ToString();
        }

        #endregion Private Support Methods

        #endregion Private Methods
    }
}
