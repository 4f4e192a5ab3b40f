/*
 * Drop-down filter listing six server status conditions from a nested enum, each member tagged
 * with a UIText attribute naming an iManager resource; the items are generated from the enum once
 * during init and then passed through SortItems.
 */
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class CloudBaseServerStatusFilter : DropDownListFilterControl
    {
        /// <summary>
        /// Each member's numeric value is given explicitly, so reordering or inserting members does
        /// not change existing numbers; adding a member adds a filter item with no other change
        /// here.
        /// </summary>
        public enum CloudBaseServerStatus
        {
            [UIText("iManager", "CloudBaseServerStatus_OutOfSync")]
            OutOfSync = 0,
            [UIText("iManager", "CloudBaseServerStatus_StoredRequests")]
            StoredRequests = 1,
            [UIText("iManager", "CloudBaseServerStatus_DeviceServerError")]
            DeviceServerError = 2,
            [UIText("iManager", "CloudBaseServerStatus_DSPServerError")]
            DSPServerError = 3,
            [UIText("iManager", "CloudBaseServerStatus_CodecServerError")]
            CodecServerError = 4,
            [UIText("iManager", "CloudBaseServerStatus_OutOfService")]
            OutOfService = 5
        }

        #region Controls

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSDropDownList ddlFilter;

        #endregion

        #region Properties and Fields

        protected override CMSDropDownList ddlControl
        {
            get { return this.ddlFilter; }
        }

        public override string FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }

        #endregion

        #region Methods

        #region Protected Methods

        #region Overridden Methods - The ASP.NET Page Life Cycle

        /// <summary>
        /// Items are added only when the list holds exactly one item, and before base.OnInit so the
        /// base initialises the complete list.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // ensure the filter items are only added once
            if (this.ddlFilter.Items.Count == 1)
            {
                // iterate over the CloudBaseServerStatus enumerator and populate the filter dropdownlist
                foreach (CloudBaseServerStatus cloudBaseServerStatus
                    in Enum.GetValues(typeof(CloudBaseServerStatus)))
                {
                    // Enum.GetValues returns members in ascending numeric order, 0 to 5, so items
                    // are added in that order before SortItems is applied.
                    this.ddlFilter.AddItemByEnum(cloudBaseServerStatus);
                }
                this.ddlFilter.SortItems();
            }

            // call the base method, otherwise we won't get Page.Init() event
            base.OnInit(e);
        }

        #endregion Overridden Methods - The ASP.NET Page Life Cycle

        #endregion Protected Methods

        #endregion Methods
    }
}
