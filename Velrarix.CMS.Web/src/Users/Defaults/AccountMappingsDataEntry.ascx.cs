/*
 * Lets the user-defaults form edit its account map type through a drop-down filled from the
 * ExternalAccountType enum. The parent UserDefaults form calls LoadData after reading the stored
 * defaults. When Apply is clicked, it first builds the params from its general control and then
 * calls UpdateUserDefaultsParamsFromControls to add this selection.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Users.Defaults
{
    public partial class AccountMappingsDataEntry : UserControl
	{
        #region Properties

        /// <summary>
        /// The getter casts the selected integer value back to the enum. The setter selects the
        /// item whose value is the enum's string form, so the list must already be filled.
        /// </summary>
        public ExternalAccountType AccountType
        {
            get { return (ExternalAccountType)this.ddlAccountType.SelectedValueAsInt32; }
            set
            {
                this.ddlAccountType.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Only the account map type is written here. The params object is created beforehand by
        /// the general data-entry control and is not replaced.
        /// </summary>
        public void UpdateUserDefaultsParamsFromControls(ref UserDefaultsParams userDefaultsParams)
        {
            userDefaultsParams.AccountMapType = this.AccountType;
        }

        public void LoadData(Velrarix.CMS.BusinessModel.UserDefaults data)
        {
            this.AccountType = data.AccountMapType;
        }

        #endregion

        #region Private methods

        private void PopulateAccountType()
        {
            this.ddlAccountType.PopulateFromEnum<ExternalAccountType>(false);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// The list is filled on every init, including postbacks, before any value is selected from
        /// it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            PopulateAccountType();
        }

        #endregion
	}
}
