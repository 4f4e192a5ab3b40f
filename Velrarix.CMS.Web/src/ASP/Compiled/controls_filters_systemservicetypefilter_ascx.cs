/*
 * Builds a filter control's children: a caption label and the control from
 * __BuildControlddlFilter, each followed by a line-break literal. No data source is added here.
 * BuildFilterLabel also stores the label in lblFilter.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class controls_filters_systemservicetypefilter_ascx : Velrarix.CMS.Web.Controls.Filters.SystemServiceTypeFilter
    {
        public controls_filters_systemservicetypefilter_ascx()
        {
            AppRelativeVirtualPath = "~/Controls/Filters/SystemServiceTypeFilter.ascx";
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
        }

        private Label BuildFilterLabel()
        {
            Label label = new Label();
            lblFilter = label;
            // The skin is applied first, so the properties set after it take precedence, and
            // themes stay off for this label.
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblFilter";
            label.CssClass = "filterLabel";
            label.EnableTheming = false;
            // The caption comes from the NetworkServiceTypeFilterText key in FilterBar. A null
            // value gives an empty string.
            label.Text = Convert.ToString(GetGlobalResourceObject("FilterBar", "NetworkServiceTypeFilterText"), CultureInfo.CurrentCulture);
            return label;
        }
    }
}
