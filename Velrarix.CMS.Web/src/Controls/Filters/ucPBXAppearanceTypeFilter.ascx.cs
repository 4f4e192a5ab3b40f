/*
 * Filter listing every PBXLineType value, added during init when the list holds exactly one item.
 */
using System;

using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class PBXAppearanceTypeFilter : DropDownListFilterControl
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
                // No sort follows, so items appear in the order Enum.GetValues returns them, which
                // is ascending by underlying value rather than declaration order; a new
                // PBXLineType member appears automatically.
                foreach (PBXLineType pbxAppearanceType in Enum.GetValues(typeof(PBXLineType)))
                {
                    ddlFilter.AddItemByEnum(pbxAppearanceType);
                }
            }

            base.OnInit(e);
        }

        #endregion
    }
}
