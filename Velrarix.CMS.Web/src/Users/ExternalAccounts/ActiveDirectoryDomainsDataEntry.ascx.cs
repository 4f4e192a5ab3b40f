/*
 * Edits the name of an Active Directory domain. The text box length is capped from the data model
 * on load, and LoadAccountMapping either shows an existing domain's name or clears the box for a
 * new one.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.ExternalAccounts;

namespace Velrarix.CMS.Web.Users.ExternalAccounts
{
    public partial class ActiveDirectoryDomainsDataEntry : UserControl
    {
        #region Properties


        public string Name
        {
            get { return this.txtName.Text; }
            set { this.txtName.Text = value; }
        }

        #endregion

        #region Event Handlers


        protected override void OnLoad(EventArgs e)
        {
            // Caps input at the maximum length the ActiveDirectoryDomain model declares for Name.
            this.txtName.MaxLength = DataAccess.Models.DataModelProperty.GetMaxLength(typeof(DataAccess.Models.ActiveDirectoryDomain), "Name");

            base.OnLoad(e);
        }


        #endregion

        #region Public methods

        public void LoadAccountMapping(ActiveDirectoryDomainBusinessModel value)
        {
            if (value != null)
            {
                Name = value.Name;
            }
            else
            {
                // A null model means a new domain, so the box starts empty.
                Name = string.Empty;
            }
        }

        #endregion
    }
}
