/*
 * Edits the name of one speaker page inside a host page. The host sets GetUserIDMethod and calls
 * LoadSpeakerPageSettings to show a page. ApplySpeakerPageSettings later saves the typed name
 * together with the row version kept from that load, then reloads the page.
 */
using System;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPageDataEntry : System.Web.UI.UserControl
    {
        /// <summary>
        /// Supplied by the host; ApplySpeakerPageSettings invokes it, so calling that method before
        /// it is set throws NullReferenceException.
        /// </summary>
        private GetIntegerDelegate GetUserID;

        /// <summary>
        /// Sets the GetUserID method used to get the associate speaker user (or template id)
        /// </summary>
        public GetIntegerDelegate GetUserIDMethod
        {
            set { GetUserID = value; }
        }

        #region Saved Viewstate

        public const string RowVersion_ViewStateKey = "RowVersion";
        #endregion

        #region Unsaved Viewstate

        private int PageNumber
        {
            set
            {
                txtPageNumber.Text = value.ToString();
            }
        }

        private string PageName
        {
            get
            {
                return txtPageName.Text;
            }
            set
            {
                txtPageName.Text = value;
            }
        }

        /// <summary>
        /// Row version from the last load, carried across postbacks in view state and passed back
        /// on update; empty until a page has been loaded.
        /// </summary>
        private string RowVersion
        {
            get { return (ViewState[RowVersion_ViewStateKey] != null) ? (string)ViewState[RowVersion_ViewStateKey] : String.Empty; }
            set { ViewState[RowVersion_ViewStateKey] = value; }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Load all of the page information
        /// </summary>
        public void LoadSpeakerPageSettings(Velrarix.CMS.BusinessModel.ISpeakerPage page)
        {
            PageNumber = page.PageNumber;
            PageName = page.Name;
            RowVersion = page.RowVersion;
            // Pages whose IsPolicy flag is set get a read-only name box.
            txtPageName.ReadOnly = page.IsPolicy;
        }

        /// <summary>
        /// Apply the settings to the Name of the Speaker Page
        /// </summary>
        public void ApplySpeakerPageSettings(int thePageNumber, TurretLayoutType turretLayoutType)
        {
            using (RequestSettings settings = new RequestSettings())
            {
                Velrarix.CMS.BusinessProcess.DirectoryKeySetup directory = settings.GetDirectoryKeySetupDomain();
                directory.UpdateSpeakerPage(GetUserID(), thePageNumber, txtPageName.Text, RowVersion);
                // Reloading after the update stores the row version as it stands after the save,
                // so a later save from the same control sends that value rather than the one from
                // the first load.
                LoadSpeakerPageSettings(directory.LoadSpeakerPage(GetUserID(), thePageNumber));
            }
        }
        #endregion
    }
}
