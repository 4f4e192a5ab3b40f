using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Resources;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// This window allows the user to test an <see cref="LDAPDirectory"/>.
    /// </summary>
    public partial class LDAPDirectoryTestWindow : CMSWindowPage
    {
        #region Constants

        /// <summary>
        /// Indicates that this window test the specified LDAPDirectory.
        /// </summary>
        public const string kLDAPDirectoryID_QueryStringKey = "LDAPDirectoryID";

        /// <summary>
        /// View state key: LDAPDirectory Id
        /// </summary>
        private const string kLDAPDirectoryId_ViewStateKey = "RecordId";

        #endregion Constants

        #region Fields

        /// <summary>
        /// Exception thrown validator.
        /// </summary>
        protected override CustomValidator ExceptionThrownValidator
        {
            get { return validExceptionThrown; }
        }

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the id of the LDAP Directory being tested.
        /// </summary>
        /// <value>The id of the LDAP Directory being tested.</value>
        private int LDAPDirectoryId
        {
            get
            {
                if (ViewState[kLDAPDirectoryId_ViewStateKey] == null)
                {
                    // Minus one marks that no directory was given in the query string; it is then
                    // passed to the server list query and to the import.
                    return -1;
                }

                return (int)ViewState[kLDAPDirectoryId_ViewStateKey];
            }

            set { ViewState[kLDAPDirectoryId_ViewStateKey] = value; }
        }

        /// <summary>
        /// Gets the id of server selected by the user.
        /// </summary>
        /// <value>The id of the server selected by the user.</value>
        private int LDAPServerId
        {
            get { return ddlLDAPServerAddress.SelectedValueAsInt32; }
        }
        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Initializes the control.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.Master.ProcessAction += new EventHandler(this.ProcessAction);
            this.Master.SuccessOKClick += new EventHandler(this.SuccessOKClick);
            base.OnInit(e);
        }

        /// <summary>
        /// Handles the Load event of the Page control.
        /// </summary>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        protected override void OnLoad(EventArgs e)
        {

            // The directory is read only on first request; on postbacks its id comes back from
            // view state.
            if (!this.Page.IsPostBack)
            {
                // see if an LDAP directory has been specified
                if (Request.QueryString[kLDAPDirectoryID_QueryStringKey] != null)
                {
                    // A non-numeric query value throws here.
                    LDAPDirectoryId = int.Parse(Server.UrlDecode(Request.QueryString[kLDAPDirectoryID_QueryStringKey]));

                    // Load the details of the LDAP Directory we are testing into the control
                    using (RequestSettings requestSettings = new RequestSettings())
                    {
                        // The directory is loaded only to show its name in the window.
                        LDAPDirectory ldapDirectory = ((NetworkServicesDomain)requestSettings.GetNetworkServiceDomainByType(NetworkServiceType.LDAPDirectory)).LoadLDAPDirectory(LDAPDirectoryId);
                        txtLDAPDirectory.Text = ldapDirectory.Name;
                    }
                }

                Master.InputViewOKButtonText = ToolBar.TestButtonText;
            }

            base.OnLoad(e);
        }
         /// <summary>
        /// Handles the Selecting event of the LDAPServerAddresses_SqlDS control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs"/> instance containing the event data.</param>
        protected void LDAPServerAddresses_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
             // Restricts the server list to the directory under test, using the id kept in view
             // state.
             e.Command.Parameters["@LDAPDirectory"].Value = LDAPDirectoryId;
        }
        /// <summary>
        /// Handles the ProcessAction event of the BasePage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void ProcessAction(object sender, EventArgs e)
        {
            // Counters are zeroed first so that a failed import leaves zeros shown rather than
            // results of an earlier run.
            int numPreviousEntries = 0;
            int numImportEntries = 0;
            int numInvalidLdapEntries = 0;
            int numInsertedEntries = 0;
            int numDuplicateTelephoneEntries = 0;
            int numUpdatedEntries = 0;

            // reset all counters to 0
            txtPreviousEntryCount.Text = "0";
            txtEntriesInImport.Text = "0";
            txtInvalidEntriesCount.Text = "0";
            txtInsertedEntriesCount.Text = "0";
            txtUpdatedEntriesCount.Text = "0";

            try
            {
                // run the import process, 
                LDAPImporter ldapImporter = new LDAPImporter();
                // The false argument and the chosen server id are passed with the directory id;
                // the duplicate telephone count is returned but never displayed.
                ldapImporter.ImportLDAPUsers(out numPreviousEntries, out numImportEntries, out numInvalidLdapEntries, out numInsertedEntries, out numDuplicateTelephoneEntries, out numUpdatedEntries, false, LDAPDirectoryId, LDAPServerId);

                //display the results
                txtPreviousEntryCount.Text = numPreviousEntries.ToString();
                txtEntriesInImport.Text = numImportEntries.ToString();
                txtInvalidEntriesCount.Text = numInvalidLdapEntries.ToString();
                txtInsertedEntriesCount.Text = numInsertedEntries.ToString();
                txtUpdatedEntriesCount.Text = numUpdatedEntries.ToString();

                Master.ShowInputView();
            }
            catch (VelrarixException spex)
            {
                // Only VelrarixException is reported in the window; any other exception propagates.
                DisplayCustomError(spex.Message);
            }
        }

        /// <summary>
        /// Handles the OK event of the SuccessView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void SuccessOKClick(object sender, EventArgs e)
        {
        }
        #endregion Event Handlers
      
    }
}
