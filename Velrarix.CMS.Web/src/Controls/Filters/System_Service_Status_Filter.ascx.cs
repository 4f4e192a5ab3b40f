/*
 * Drop-down filter listing three system service conditions from a nested enum whose members carry
 * UIText attributes naming iManager resources; the items are generated from the enum once during
 * init.
 */
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.Common;
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class SystemServiceStatusFilter : DropDownListFilterControl
    {
        /// <summary>
        /// Values 0, 1 and 2 are explicit, so reordering the members does not renumber them.
        /// </summary>
        public enum SystemServiceStatus
        {
            [UIText("iManager", "SystemServiceStatus_CmsServer_OutOfContact")]
            OutOfContact = 0,
            [UIText("iManager", "SystemServiceStatus_CmsCommunicationsServer_LastICSSyncDuration")]
            LastICSSyncDuration = 1,
            [UIText("iManager", "SystemServiceStatus_CmsCommunicationsServer_LastCloudBaseSyncDuration")]
            LastCloudBaseSyncDuration = 2 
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
        /// Items are appended only when the list holds exactly one item, so a repeated init adds
        /// nothing. Enum.GetValues returns OutOfContact, LastICSSyncDuration and
        /// LastCloudBaseSyncDuration in that order, and no SortItems call follows, so the list
        /// keeps that order.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // ensure the filter items are only added once
            if (this.ddlFilter.Items.Count == 1)
            {
                // iterate over the SystemServiceStatus enumerator and populate the filter dropdownlist
                foreach (SystemServiceStatus systemServiceStatus
                    in Enum.GetValues(typeof(SystemServiceStatus)))
                {
                    this.ddlFilter.AddItemByEnum(systemServiceStatus);
                }
            }

            // call the base method, otherwise we won't get Page.Init() event
            base.OnInit(e);
        }

        #endregion Overridden Methods - The ASP.NET Page Life Cycle

        #endregion Protected Methods

        #endregion Methods
    }
}
