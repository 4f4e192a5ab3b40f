/*
 * Drop-down filter offering two result choices, success and failure, appended once during init
 * with the string values "1" and "0"; display texts come from AuditLog constants.
 */
using Velrarix.CMS.Business.Audit;
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;
    public class AuditLogResultFilter : DropDownListFilterControl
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
        /// Code reading the chosen item's value therefore sees "1" or "0", not the display text.
        /// Items are added only when the list holds exactly one item, and before base.OnInit so the
        /// base initialises the complete list.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // ensure the filter items are only added once
            if (this.ddlFilter.Items.Count == 1)
            {
                // add the result filter items
                this.ddlFilter.AddItem(AuditLog.AuditLogResult_Success, "1");
                this.ddlFilter.AddItem(AuditLog.AuditLogResult_Failed, "0");
            }

            // call the base method, otherwise we won't get Page.Init() event
            base.OnInit(e);
        }

        #endregion Overridden Methods - The ASP.NET Page Life Cycle

        #endregion Protected Methods

        #endregion Methods
    }
}
