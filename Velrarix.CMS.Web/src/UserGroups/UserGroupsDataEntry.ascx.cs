/*
 * Exposes the group name text box as GroupName and caps its input at the length declared for the
 * Name column on the UserGroup business model.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using iMCommon = Velrarix.CMS.Common;
using iMBusModel = Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.UserGroups
{
    public partial class UserGroupsDataEntry : System.Web.UI.UserControl
    {
        #region Properties

        public string GroupName
        {
            get { return txtGroupName.Text; }
            set { txtGroupName.Text = value; }
        }

        #endregion

        #region Methods

        protected void Page_Load( object sender, EventArgs e )
        {
            // Applied on every load, postbacks included.
            this.txtGroupName.MaxLength = iMCommon.DataColumnAttribute.GetLength(typeof(iMBusModel.UserGroup), "Name");
        }

        #endregion
    }
}
