/*
 * Drop-down filter with two external account types, Active Directory and Microsoft, added from the
 * ExternalAccountType enum once during init.
 */
using Velrarix.CMS.BusinessModel;
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class ExternalAccountTypeFilter : DropDownListFilterControl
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
        /// Unlike the enum-loop filters, only these two members are added, in this order, and no
        /// sorting follows; no other ExternalAccountType member appears here. Items go in only when
        /// the list holds exactly one item, before base.OnInit.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // ensure the filter items are only added once
            if (this.ddlFilter.Items.Count == 1)
            {
                this.ddlFilter.AddItemByEnum(ExternalAccountType.ActiveDirectory);
                this.ddlFilter.AddItemByEnum(ExternalAccountType.Microsoft);
            }

            // call the base method, otherwise we won't get Page.Init() event
            base.OnInit(e);
        }

        #endregion Overridden Methods - The ASP.NET Page Life Cycle

        #endregion Protected Methods

        #endregion Methods
    }
}
