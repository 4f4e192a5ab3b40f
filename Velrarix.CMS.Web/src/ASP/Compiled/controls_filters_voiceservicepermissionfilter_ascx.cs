/*
 * Builds a two-part filter control: a caption label, a line-break literal and then the control
 * from __BuildControlddlFilter, with nothing after it. FrameworkInitialize runs the base setup
 * first and then adds these children in that order.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class controls_filters_voiceservicepermissionfilter_ascx : Velrarix.CMS.Web.Controls.Filters.VoiceServicePermissionFilter
    {
        public controls_filters_voiceservicepermissionfilter_ascx()
        {
            AppRelativeVirtualPath = "~/Controls/Filters/VoiceServicePermissionFilter.ascx";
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
        }

        private Label BuildFilterLabel()
        {
            Label label = new Label();
            // The label is stored before it is configured, so lblFilter refers to the same label
            // that is added to the tree.
            lblFilter = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblFilter";
            label.CssClass = "filterLabel";
            label.EnableTheming = false;
            // The caption is PermissionFilterText from FilterBar. A null value becomes an empty
            // caption.
            label.Text = Convert.ToString(GetGlobalResourceObject("FilterBar", "PermissionFilterText"), CultureInfo.CurrentCulture);
            return label;
        }
    }
}
