/*
 * Builds this filter control's children in a fixed order: a caption label, the control from
 * __BuildControlddlFilter and a data source that lists audit log IP addresses, with each followed
 * by a line-break literal. Each builder stores its new instance in an inherited field, so
 * lblFilter and Filter_SqlDS refer to the children actually added.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    public partial class controls_filters_auditlogipaddressfilter_ascx : Velrarix.CMS.Web.Controls.Filters.AuditLogIPAddressFilter
    {
        public controls_filters_auditlogipaddressfilter_ascx()
        {
            AppRelativeVirtualPath = "~/Controls/Filters/AuditLogIPAddressFilter.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            AddParsedSubObject(BuildFilterLabel());
            AddParsedSubObject(new LiteralControl("\r\n"));
            AddParsedSubObject(__BuildControlddlFilter());
            AddParsedSubObject(new LiteralControl("\r\n"));
            AddParsedSubObject(BuildFilterDataSource());
            AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private Label BuildFilterLabel()
        {
            Label label = new Label();
            lblFilter = label;
            // The stylesheet skin is applied first so that the ID, CssClass and Text set below
            // override any skin values. Setting EnableTheming to false keeps the page theme off
            // this label.
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblFilter";
            label.CssClass = "filterLabel";
            label.EnableTheming = false;
            // A null resource value becomes an empty caption, since Convert.ToString returns an
            // empty string for null.
            label.Text = Convert.ToString(GetGlobalResourceObject("FilterBar", "AuditLogIPAddressFilterText"), CultureInfo.CurrentCulture);
            return label;
        }

        private CMSSqlDataSource BuildFilterDataSource()
        {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            Filter_SqlDS = dataSource;
            dataSource.ID = "Filter_SqlDS";
            // GROUP BY returns each distinct address once, and ORDER BY sorts them.
            dataSource.SelectCommand = "SELECT [IPAddress] FROM [AuditLog] GROUP BY [IPAddress] ORDER BY [IPAddress]";
            return dataSource;
        }
    }
}
