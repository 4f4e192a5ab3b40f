/*
 * Permission filter for PBX appearances. It lists Deny and Allow from either the user or the group
 * permission enum, chosen by PermissionFilterType, and adds them during init when the list holds
 * exactly one item.
 */
using System;

using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class PBXAppearancePermissionFilter : DropDownListFilterControl
    {
        #region Enums

        public enum PermissionType
        {
            User,
            Group
        }

        #endregion

        #region Properties

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSDropDownList ddlFilter;

        /// <summary>
        /// Holds User, the enum's zero value, when it is never set; it is read only in OnInit, so
        /// it must be set before init, for example in markup.
        /// </summary>
        private PermissionType _permissionFilterType;
        public PermissionType PermissionFilterType
        {
            get { return this._permissionFilterType; }
            set { this._permissionFilterType = value; }
        }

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
                // User adds ePBXAppUserPermission values and Group adds ePBXAppGroupPermission
                // values; both put Deny first, then Allow, with no sort.
                switch (this.PermissionFilterType)
                {
                    case PermissionType.User:
                        ddlFilter.AddItemByEnum(ePBXAppUserPermission.Deny);
                        ddlFilter.AddItemByEnum(ePBXAppUserPermission.Allow);
                        break;
                    case PermissionType.Group:
                        ddlFilter.AddItemByEnum(ePBXAppGroupPermission.Deny);
                        ddlFilter.AddItemByEnum(ePBXAppGroupPermission.Allow);
                        break;
                }
            }

            base.OnInit(e);
        }

        #endregion
    }
}
