/*
 * Voice-service-mode filter that adds seven chosen eVoiceServiceMode values during init when the
 * list holds exactly one item.
 */
using System;

using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class VoiceServiceModeFilter : DropDownListFilterControl
    {
        #region Members

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSDropDownList ddlFilter;

        protected override CMSDropDownList ddlControl
        {
            get { return this.ddlFilter; }
        }

        public override String FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }

        #endregion

        #region Events

        protected override void OnInit(EventArgs e)
        {
            //default items
            if (this.ddlFilter.Items.Count == 1)
            {
                // Only these seven modes are offered, in this order, since no sort follows; a mode
                // not listed here never appears in the filter.
                ddlFilter.AddItemByEnum(eVoiceServiceMode.Trunked);
                ddlFilter.AddItemByEnum(eVoiceServiceMode.GatewayTelephone);
                ddlFilter.AddItemByEnum(eVoiceServiceMode.SimulcastConventional);
                ddlFilter.AddItemByEnum(eVoiceServiceMode.SimulcastTinyErlang);
                ddlFilter.AddItemByEnum(eVoiceServiceMode.SimulcastConventionalTalkback);
                ddlFilter.AddItemByEnum(eVoiceServiceMode.SimulcastTinyErlangTalkback);
                ddlFilter.AddItemByEnum(eVoiceServiceMode.TrunkingBatchStatisticsReporting);
            }

            // The list is complete before base.OnInit runs.
            base.OnInit(e);
        }

        #endregion
    }
}
