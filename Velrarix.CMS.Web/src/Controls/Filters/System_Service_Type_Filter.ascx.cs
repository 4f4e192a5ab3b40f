/*
 * Drop-down filter listing every member of SystemServiceType, generated once during init and
 * passed through SortItems, so members added to the enum appear without changes here.
 */
using Velrarix.CMS.BusinessModel.SystemServices;
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class SystemServiceTypeFilter : DropDownListFilterControl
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
        /// Items go in only when the list holds exactly one item; Enum.GetValues yields members in
        /// ascending numeric order and SortItems runs once after all are added. Filling the list
        /// before base.OnInit lets the base initialise the complete list.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // ensure the filter items are only added once
            if (this.ddlFilter.Items.Count == 1)
            {
                // iterate over the SystemServiceType enumerator and populate the filter dropdownlist
                foreach (SystemServiceType systemServiceType
                    in Enum.GetValues(typeof(SystemServiceType)))
                {
                    this.ddlFilter.AddItemByEnum(systemServiceType);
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
