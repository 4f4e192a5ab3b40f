/*
 * Builds a site filter's children in order: a caption label, the control from
 * __BuildControlddlFilter and a data source over site IDs and names, each followed by a line
 * break. The base FrameworkInitialize runs first, and then BuildControlTree adds the children.
 * lblFilter and Filter_SqlDS are set to the instances placed in the tree.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    public partial class controls_filters_sitefilter_ascx : Velrarix.CMS.Web.Controls.Filters.SiteFilter
    {
        public controls_filters_sitefilter_ascx()
        {
            AppRelativeVirtualPath = "~/Controls/Filters/SiteFilter.ascx";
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
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblFilter";
            label.CssClass = "filterLabel";
            label.EnableTheming = false;
            // Reads the SiteFilterText caption from FilterBar using the current culture. A missing
            // value becomes an empty string.
            label.Text = Convert.ToString(GetGlobalResourceObject("FilterBar", "SiteFilterText"), CultureInfo.CurrentCulture);
            return label;
        }

        private CMSSqlDataSource BuildFilterDataSource()
        {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            Filter_SqlDS = dataSource;
            dataSource.ID = "Filter_SqlDS";
            // The {0} slot before ORDER BY is not formatted here. The Selecting handler attached
            // below is the code this builder wires to run at select time.
            dataSource.SelectCommand = "SELECT [ID], [Name] FROM [Site] {0} ORDER BY [Name]";
            // Unsubscribing and then subscribing guarantees a single Filter_SqlDS_Selecting call
            // per select on this instance.
            dataSource.Selecting -= new SqlDataSourceSelectingEventHandler(Filter_SqlDS_Selecting);
            dataSource.Selecting += new SqlDataSourceSelectingEventHandler(Filter_SqlDS_Selecting);
            return dataSource;
        }
    }
}
