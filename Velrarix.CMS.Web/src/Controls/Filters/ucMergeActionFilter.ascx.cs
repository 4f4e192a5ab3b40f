/*
 * Two-entry filter for merge actions: the shared no-selection text with the value "0" and a
 * page-local AllActionsText entry with the value "1", added during init when the list holds
 * exactly one item.
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class MergeActionFilter : DropDownListFilterControl
    {
        #region Enums

        /// <summary>
        /// Each member's integer value, converted to a string, becomes an item value, so
        /// renumbering changes the values the list items carry.
        /// </summary>
        internal enum MergeActionFilterValues
        {
            DoNothing = 0,
            DoSomething = 1
        }

        #endregion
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
                ddlFilter.AddItem(Resources.iManager.Default_NoSelectionText, ((int)MergeActionFilterValues.DoNothing).ToString());
                // This text comes from the control's local resources, while the first entry uses
                // the shared iManager resources.
                ddlFilter.AddItem(this.GetLocalResourceObject("AllActionsText").ToString(), ((int)MergeActionFilterValues.DoSomething).ToString());
            }

            base.OnInit(e);
        }

        #endregion
    }
}
