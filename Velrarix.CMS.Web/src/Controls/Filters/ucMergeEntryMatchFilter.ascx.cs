/*
 * Filter for merge entry matching with four entries: the shared no-selection text plus local
 * AllMatchesText, AutoMatchesText and ManualMatchesText entries. They take the values "0" to "3"
 * from the nested enum and are added during init when the list holds exactly one item.
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class MergeEntryMatchFilter : DropDownListFilterControl
    {
        #region Enums

        /// <summary>
        /// Each entry's value is its member's integer as a string; for example AutoMatches gives
        /// "2". Keeping these numbers stable keeps the item values stable.
        /// </summary>
        internal enum MergeEntryMatchFilterValues
        {
            NoMatch = 0,
            AllMatches = 1,
            AutoMatches = 2,
            ManualMatches = 3
        }

        #endregion

        #region Properties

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
                // Entries are added in enum order and never sorted, so this order is the display
                // order.
                ddlFilter.AddItem(Resources.iManager.Default_NoSelectionText, ((int)MergeEntryMatchFilterValues.NoMatch).ToString());
                ddlFilter.AddItem(this.GetLocalResourceObject("AllMatchesText").ToString(), ((int)MergeEntryMatchFilterValues.AllMatches).ToString());
                ddlFilter.AddItem(this.GetLocalResourceObject("AutoMatchesText").ToString(), ((int)MergeEntryMatchFilterValues.AutoMatches).ToString());
                ddlFilter.AddItem(this.GetLocalResourceObject("ManualMatchesText").ToString(), ((int)MergeEntryMatchFilterValues.ManualMatches).ToString());
            }

            base.OnInit(e);
        }

        #endregion
    }
}
