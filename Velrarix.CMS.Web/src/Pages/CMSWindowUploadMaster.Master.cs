/*
 * Master page for windows that take a file upload, nested inside a CMSWindowMaster, which it
 * reaches through its own Master property. When exactly one file is uploaded it keeps the file
 * name in ViewState and the bytes in the session, and then starts the window master's import.
 * Validation failures raised in the browser by FileUpload.js come back as AJAX requests, marked by
 * a command name and '|' separator that OnPreRender gives the script. Anti-forgery tokens are
 * created on the first request in OnInit and checked in PreLoad on each postback, the same way
 * CMSMasterPage does it.
 */
using System;
using System.Web.Helpers;
using System.Web.UI;
using System.Web.UI.WebControls;


using Telerik.Web.UI;

using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Pages
{
    public partial class CMSWindowUploadMaster : MasterPage
    {
        #region Constants
        private const string AjaxCommand_FileUploadValidationFailed = "FileUploadValidationFailed";

        private const string UploadedFileName_ViewStateKey = "UploadedFileName";
        private const string UploadedFileStream_SessionKey = "UploadedFileStream";

        private const string FileUpload_ScriptBlockKey = "FileUpload";
        #endregion

        #region Properties
        /// <summary>
        /// Kept in the session because the file contents must outlive the request that received
        /// them; a later request of the same session reads the same bytes.
        /// </summary>
        public byte[] UploadedFileBytes
        {
            get
            {
                return (byte[])Session[UploadedFileStream_SessionKey];
            }

            set
            {
                Session[UploadedFileStream_SessionKey] = value;
            }
        }

        /// <summary>
        /// Kept in ViewState, so the name follows the page's own postbacks rather than the session.
        /// </summary>
        public string UploadedFileName
        {
            get
            {
                return ViewState[UploadedFileName_ViewStateKey].ToString();
            }

            set
            {
                ViewState[UploadedFileName_ViewStateKey] = value;
            }
        }
        
        /// <summary>
        /// Hides MasterPage.Master with a cast to CMSWindowMaster; the cast throws if the outer
        /// master is any other type, and CMSWindowPage relies on this property to find the window
        /// master.
        /// </summary>
        public CMSWindowMaster Master
        {
            get
            {
                return (CMSWindowMaster)base.Master;
            }
        }

        public CustomValidator ExceptionThrownValidator
        {
            get
            {
                return validExceptionThrown;
            }
        }

        public string Filename
        {
            set
            {
                txtFileName.Text = value;
            }

            get
            {
                return txtFileName.Text;
            }
        }

		/// <summary>
		/// Write-only; turns the required-file validator and the upload custom validator on or off
		/// together.
		/// </summary>
		public bool FileUploadValidatorsEnabled { set { valRequiredFile.Enabled = value; validFileUploaded.Enabled = value; } }
        
        #endregion
        #region Event Handlers

        /// <summary>
        /// Token setup runs before base.OnInit so the PreLoad check is subscribed on every request;
        /// the FullAccess write permission is then required from the window master for anything it
        /// shows.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            this.ValidateCrossSiteRequestForgery();

            // Every CMSWindowUploadMaster page should have at least FullAccess rights in order to display anything from the database.
            Master.MinimumRequiredWritePermission = eWritePermission.FullAccess;

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Page event subscriptions do not survive between requests, so the AJAX handler is
            // attached again on every load, before any AjaxRequest can be raised.
            RadAjaxManager.GetCurrent(this.Page).AjaxRequest += this.AjaxManager_AjaxRequest;

            if (!this.Page.IsPostBack)
            {
                // On the first load the OK button starts disabled.
                Master.InputViewOKButtonEnabled = false;
            }

            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            WebCommon.AddAjaxSetting(RadAjaxManager.GetCurrent(this.Page), Master.WindowPanelAjaxTarget, LoadingPanelType.General);

            // Passes FileUpload.js the AJAX manager's client ID, the failure command name, the '|'
            // separator, the two error texts and the client IDs of three table rows.
            WebCommon.RegisterClientScriptBlockFormat(FileUpload_ScriptBlockKey, "~/Scripts/FileUpload.js"
                , RadAjaxManager.GetCurrent(this.Page).ClientID, AjaxCommand_FileUploadValidationFailed, '|', Resources.Error.UnsupportedFileExtensionError, Resources.Error.FileSizeExceededError,
                trFileUploadName.ClientID, trFileUpload.ClientID, trFileUploadVS.ClientID);

            base.OnPreRender(e);
        }

        /// <summary>
        /// On a postback, checks the tokens stored in ViewState on the first request;
        /// AntiForgery.Validate throws if they do not check out.
        /// </summary>
        protected void master_Page_PreLoad(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                AntiForgery.Validate(
                    ViewState["__AntiXsrfToken"].ToString(),
                    ViewState["__AntiXsrfUserName"].ToString()
                );
            }
        }

        #region AJAX Event Handlers
        /// <summary>
        /// The argument is split on '|' with the command first; for example
        /// "FileUploadValidationFailed|{message}" puts {message} into the upload validator and
        /// shows the error view. Other commands are ignored here.
        /// </summary>
        protected virtual void AjaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            string[] args = e.Argument.Split('|');
            string command = args[0];

            if (command == AjaxCommand_FileUploadValidationFailed)
            {
                validFileUploaded.ErrorMessage = args[1];
                validFileUploaded.IsValid = false;
                Master.ShowErrorView();
            }
        }
        #endregion AJAX Event Handlers

        #region WebControl Event Handlers

        /// <summary>
        /// Only exactly one uploaded file starts an import; with any other count the required-file
        /// validator fails and the error view is shown instead.
        /// </summary>
        protected void fileUploader_FileUploaded(object sender, FileUploadedEventArgs e)
        {
            if (fileUploader.UploadedFiles.Count == 1)
            {
                // The cache key is the session ID followed by "UploadedFile", for example
                // "abc123UploadedFile" for session "abc123", so the bytes are looked up per
                // session.
                string session_ID = "" + this.Context.Session.SessionID;
                string key = session_ID + "UploadedFile";

                this.UploadedFileName = fileUploader.UploadedFiles[0].FileName;

                //Retrieve file bytes from its current memory location                
                this.UploadedFileBytes = (byte[])this.Context.Cache[key];

                //Remove the file binary representation from cache as it is already stored in Session
                this.Context.Cache.Remove(key);

                // Called only after the file name and bytes have been stored, so the import can
                // read both.
                Master.InitiateImport();                
            }

            else
            {
                valRequiredFile.IsValid = false;
                Master.ShowErrorView();
            }
        }

        #endregion WebControl Event Handlers
        #endregion
        #region Methods

        /// <summary>
        /// Tokens are created only on the first request; postbacks keep the values already in
        /// ViewState so master_Page_PreLoad can validate them.
        /// </summary>
        private void ValidateCrossSiteRequestForgery()
        {
            // The code below helps to protect against XSRF attacks
            if (!this.IsPostBack)
            {
            string requestCookie, requestCookieUserName;
            AntiForgery.GetTokens(ViewState["__AntiXsrfToken"] != null ? ViewState["__AntiXsrfToken"].ToString() : null, out requestCookie, out requestCookieUserName);

            // Store the fresh token values in the ViewState, marked dirty: ViewState is not yet
            // tracked during Init, so they would not otherwise be saved for the postback.
            ViewState["__AntiXsrfToken"] = requestCookie;
            ViewState["__AntiXsrfUserName"] = requestCookieUserName;
            ViewState.SetItemDirty("__AntiXsrfToken", true);
            ViewState.SetItemDirty("__AntiXsrfUserName", true);
            }

            // Subscribed on every request, including the first one, where the handler does nothing
            // because IsPostBack is false.
            Page.PreLoad += master_Page_PreLoad;
        }

        #endregion Methods
    }
}
