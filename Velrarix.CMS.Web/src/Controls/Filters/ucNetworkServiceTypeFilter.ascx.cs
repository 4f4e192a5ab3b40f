/*
 * Filter of network service types. During init, if the list holds exactly one item, every
 * NetworkServiceType except VoiceWPDR is added, ExternalZoneSite is removed again unless the 534N
 * integration is on, and the list is sorted.
 */
using System;

using Velrarix.CMS.BusinessModel.NetworkServices;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class NetworkServiceTypeFilter : DropDownListFilterControl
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
                // The list is driven by the enum, so new NetworkServiceType members show up here
                // unless they are skipped like VoiceWPDR.
                foreach (NetworkServiceType networkServiceType in Enum.GetValues(typeof(NetworkServiceType)))
                {
                    // Skip the VoiceWPDR Service Type
                    if (networkServiceType != NetworkServiceType.VoiceWPDR)
                    {
                        ddlFilter.AddItemByEnum(networkServiceType);
                    }
                }

                // remove 'External Zone Site' type from the filter list if 534N integration is switched off.
                if (!SB534NIntegration.IsIntegrated())
                {
                    // The loop adds ExternalZoneSite first and this step removes it, so it is
                    // absent only when IsIntegrated returns false; sorting follows.
                    ddlFilter.RemoveItemByEnumValue(NetworkServiceType.ExternalZoneSite);
                }

                this.ddlFilter.SortItems();
            }

            base.OnInit(e);
        }

        #endregion
    }
}
