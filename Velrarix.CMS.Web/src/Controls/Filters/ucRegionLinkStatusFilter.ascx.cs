/*
 * Filter of region link statuses built from the nested RegionLinkStatus enum, whose members carry
 * UI text keys. During init, if the list holds exactly one item, every member is added and the
 * list is sorted.
 */
using System;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class RegionLinkStatusFilter : DropDownListFilterControl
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
                foreach (RegionLinkStatus regionLinkStatus in Enum.GetValues(typeof(RegionLinkStatus)))
                {
                    ddlFilter.AddItemByEnum(regionLinkStatus);
                }

                this.ddlFilter.SortItems();
            }
            base.OnInit(e);
        }

        #endregion

        #region Enums
        /// <summary>
        /// Holds one member, IncompleteConfiguration = 0, so the filter offers one status beyond
        /// the list's first item; new members, each given a UITextAttribute, are listed
        /// automatically.
        /// </summary>
        public enum RegionLinkStatus
        {
            [UITextAttribute("iManager", "RegionLinkStatus_IncompleteConfiguration")]
            IncompleteConfiguration = 0
        }
        #endregion
    }
}
