/*
 * Drop-down filter listing every member of SipPolicyType, generated once during init and passed
 * through SortItems, so new enum members appear without changes here.
 */
using Velrarix.CMS.BusinessModel.SipPolicies;
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class SipPolicyTypeFilter : DropDownListFilterControl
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
        /// Items are added only when the list holds exactly one item, so a repeated init adds
        /// nothing; Enum.GetValues yields members in ascending numeric order, and SortItems runs
        /// once all have been added. This runs before base.OnInit so the base initialises the
        /// complete list.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // ensure the filter items are only added once
            if (this.ddlFilter.Items.Count == 1)
            {
                // iterate over the SipPolicyType enumerator and populate the filter dropdownlist
                foreach (SipPolicyType sipPolicyType
                    in Enum.GetValues(typeof(SipPolicyType)))
                {
                    this.ddlFilter.AddItemByEnum(sipPolicyType);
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
