/*
 * Hosts filter controls declared as inner markup content. On Load, each one is wrapped in a span
 * with class "filterControlWrapper" and added to the panel, and its FilterValueChanged is relayed
 * through the bar's own event with the original sender. On PreRender, every filter is registered
 * as an Ajax trigger for the element returned by the delegate given through
 * GetContentSplitterMethod.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class FilterBarControl : Panel
    {
        public event EventHandler FilterValueChanged;

        protected virtual void OnFilterValueChanged(object sender, EventArgs e)
        {
            if (FilterValueChanged != null)
            {
                FilterValueChanged(sender, e);
            }
        }

        private List<FilterControl> _filterList = new List<FilterControl>();

        [Description("The filter controls of this filter bar.")]
        [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<FilterControl> FilterControls
        {
            get { return _filterList; }
        }

        private WebCommon.GetAjaxTargetDelegate GetContentSplitter;
        /// <summary>
        /// Write-only; it must be set before PreRender, since OnPreRender invokes the delegate once
        /// per filter without a null check.
        /// </summary>
        public WebCommon.GetAjaxTargetDelegate GetContentSplitterMethod { set { GetContentSplitter = value; } }

        protected override void OnInit(EventArgs e)
        {
            // Declarative properties are applied before Init, so this replaces any CssClass set in
            // markup.
            this.CssClass = "filterBar";

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            foreach (FilterControl filterControl in FilterControls)
            {
                var span = new HtmlGenericControl("span");
                span.Attributes["class"] = "filterControlWrapper";
                span.Controls.Add(filterControl);
                this.Controls.Add(span);

                filterControl.FilterValueChanged += new EventHandler(this.filterControl_FilterValueChanged);
            }

            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            foreach (FilterControl filterControl in FilterControls)
            {
                WebCommon.AddAjaxSetting(filterControl, GetContentSplitter(), LoadingPanelType.General);
            }

            base.OnPreRender(e);
        }

        protected void filterControl_FilterValueChanged(object sender, EventArgs e)
        {
            // Passes on the filter that raised the change, so subscribers can tell which filter
            // changed.
            this.OnFilterValueChanged(sender, new EventArgs());
        }
    }
}
