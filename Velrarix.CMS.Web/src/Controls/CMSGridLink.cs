/*
 * Provides a link for grid rows that renders as a clickable span when the administrator may not
 * click it. It also offers a static helper that fills a grid item's link placeholders for a device
 * reference, either with a link to a device looked up by ID or with plain address text.
 */
using System;
using System.Collections.Generic;
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Xml.Linq;
using System.Data;
using Velrarix.CMS.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Basically a CMSLink, but to be used in grids.
    /// </summary>
    public class CMSGridLink : CMSLink
    {
        /// <summary>
        /// Set only through the write-only GetGridDataItemMethod property.
        /// </summary>
        WebCommon.GetGridDataItemDelegate GetGridDataItem;

        public WebCommon.GetGridDataItemDelegate GetGridDataItemMethod
        {
            set { GetGridDataItem = value; }
        }

        /// <summary>
        /// Applies the grid link CSS class and clears any image URL.
        /// </summary>
        public CMSGridLink()
        {
            this.CssClass = "RadGrid_CMS_Link";
            ImageUrl = string.Empty;
        }

        /// <summary>
        /// One of the two will be displayed (the link or the plain text)
        /// </summary>
        public static void ConfigureOtherDeviceGridLinkToDevice(GridItem RadGrid_CMS_Item, string linkStartText, int deviceId, string ariaAddress)
        {
            // Looks up four child controls by ID; the item template must contain all of them, or
            // the method returns without changing anything.
            var linkStart = (Literal)RadGrid_CMS_Item.FindControl("linkStart");
            var theLink = (CMSGridLink)RadGrid_CMS_Item.FindControl("otherDeviceLink");
            var linkEnd = (Literal)RadGrid_CMS_Item.FindControl("linkEnd");
            var litAriaAddress = (Literal)RadGrid_CMS_Item.FindControl("ariaAddressLabel");

            if (linkStart == null || theLink == null || linkEnd == null || litAriaAddress == null)
            {
                return;
            }

            // A positive ID queries the Device table with a parameter, and only when exactly one
            // row comes back are the prefix text, device link and suffix shown; otherwise nothing
            // is made visible. A zero or negative ID shows the prefix, the ariaAddress text and
            // the suffix instead.
            if (deviceId > 0)
            {
                DataTable di = SqlHelper.ExecuteQueryCommand("SELECT [Type], [UnitName], [SiteID] FROM [Device] WHERE [ID] = @deviceId", new SqlParameter("@deviceId", deviceId));
                if (di != null && di.Rows.Count == 1)
                {
                    DeviceType diType = (DeviceType)di.Rows[0]["Type"];
                    string unitName = di.Rows[0]["UnitName"].ToString();
                    int? siteId = CMSGrid.GetNullableIdFromRowData(di.Rows[0]["SiteID"]);

                    linkStart.Text = linkStartText;
                    theLink.Text = unitName;
                    theLink.ConfigureAsGotoDevice(deviceId, diType, siteId);
                    WebCommon.ShowControls(true, linkStart, theLink, linkEnd);
                }
            }
            else
            {
                linkStart.Text = linkStartText;
                WebCommon.ShowControls(true, linkStart, litAriaAddress, linkEnd);
                litAriaAddress.Text = ariaAddress;
            }
        }

        /// <summary>
        /// Writes the text inside a span whose click is passed on to its parent element.
        /// </summary>
        protected override void RenderOnRestrictedAccess(HtmlTextWriter writer)
        {
            // static text just uses the text
            writer.WriteBeginTag("SPAN"); // "<span"
            writer.WriteAttribute("onclick", "this.parentNode.click();");
            writer.Write('>'); // "<span onclick="this.parentNode.click();">"
            writer.Write(Text);  // "<span onclick="this.parentNode.click();">Mute</span>"
            writer.WriteEndTag("SPAN"); // "<span onclick="this.parentNode.click();">Mute</span>"
        }

        /// <summary>
        /// Removing these after base.OnInit also drops any such handlers that the base
        /// initialisation set.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // These little guys mess up the popup
            Attributes.Remove("onMouseOver");
            Attributes.Remove("onMouseOut");
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // When CanAdministratorClick is false, only the span is written and the base link is
            // never rendered.
            if (!CanAdministratorClick)
            {
                RenderOnRestrictedAccess(writer);
                return;
            }

            base.Render(writer);
        }

    }
}
