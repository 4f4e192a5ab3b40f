/*
 * Drop-down filter with two fixed status items added once during init: a no-selection text with
 * value "0" and a pending-deletion status with value "1".
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class CorporateDirectoryStatusFilter : DropDownListFilterControl
    {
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
        /// Both items are appended after the single item the list already holds, so the list ends
        /// with three entries; the "0" item carries the no-selection resource text but is an
        /// ordinary item of this list.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // ensure the filter items are only added once
            if (this.ddlFilter.Items.Count == 1)
            {
                // add the status filter items
                this.ddlFilter.AddItem(Resources.iManager.Default_NoSelectionText, "0");
                this.ddlFilter.AddItem(Resources.iManager.CorporateDirectoryStatus_PendingDeletion, "1");
            }

            // call the base method, otherwise we won't get Page.Init() event
            base.OnInit(e);
        }

        #endregion Overridden Methods - The ASP.NET Page Life Cycle

        #endregion Protected Methods

        #endregion Methods
    }
}
