/*
 * Drop-down filter whose two fixed items, Deny then Allow, come from either the user or the group
 * permission enum, chosen by PermissionFilterType. The type must be set before the control's init
 * runs, because OnInit reads it once to fill the list.
 */
using Velrarix.CMS.BusinessModel.CloudBase;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class CloudBaseCollectionPermissionFilter : DropDownListFilterControl
    {
        /// <summary>
        /// Selects which permission enum supplies the items; only these two cases are handled.
        /// </summary>
        public enum PermissionType
        {
            User,
            Group
        }

        #region Controls

        protected Label lblFilter;
        protected CMSDropDownList ddlFilter;

        #endregion
        
        #region Properties and Fields

        /// <summary>
        /// Backed by a plain field, not view state, so it holds only the value set during the
        /// current request; left unset it is User, the enum's first member and default.
        /// </summary>
        public PermissionType PermissionFilterType
        {
            get { return _permissionFilterType; }
            set { _permissionFilterType = value; }
        }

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

        protected override void OnInit(EventArgs e)
        {
            // ensure the filter items are only added once
            if (this.ddlFilter.Items.Count == 1)
            {
                // Setting the type after this runs, or on a later request when the list already
                // holds more than one item, leaves the existing items unchanged.
                switch (PermissionFilterType)
                {
                    case PermissionType.User:
                        this.ddlFilter.AddItemByEnum(eCloudBaseCollectionUserPermission.Deny);
                        this.ddlFilter.AddItemByEnum(eCloudBaseCollectionUserPermission.Allow);
                        break;
                    case PermissionType.Group:
                        this.ddlFilter.AddItemByEnum(eCloudBaseCollectionGroupPermission.Deny);
                        this.ddlFilter.AddItemByEnum(eCloudBaseCollectionGroupPermission.Allow);
                        break;
                }
            }

            // call the base method, otherwise we won't get Page.Init() event
            base.OnInit(e);
        }

        #endregion Overridden Methods - The ASP.NET Page Life Cycle

        #endregion Protected Methods

        #endregion Methods

        #region Members

        private PermissionType _permissionFilterType;

        #endregion
    }
}
