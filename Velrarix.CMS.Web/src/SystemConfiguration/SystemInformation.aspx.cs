/*
 * Fills a form with details about the running web application, its web server, the SQL Server
 * database it uses and the requesting browser. SystemInformation hands its splitter, pane, panel,
 * tab strip and multi-page to the ContentControlForm base through overrides and builds a clustered
 * content helper around a SystemContentHelper. When navigation calls Initialise, base
 * initialisation runs first; LoadData then reads the version info, the environment, the current
 * request and the database, and writes each value into its text box. The error colour marks a
 * development build and an unsupported browser or platform.
 */
namespace Velrarix.CMS.Web.SystemConfiguration
{
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    using Velrarix.CMS.Common;
    using Velrarix.CMS.Common.Sql;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;
    using Velrarix.CMS.Web.Sql;

    using CMSResources = Resources;


    public class SystemInformation
        : ContentControlForm
    {
        #region Controls

        // Splitter.

        protected Telerik.Web.UI.RadSplitter SystemInfoSplitter;
            
        // Panes.

        protected Telerik.Web.UI.RadPane SystemInfoFormPane;

        // Navigation.

        protected SystemNavigationBar SystemNavBar;

        // Forms.

        protected System.Web.UI.WebControls.Panel SystemInfoFormPanel;

        /// <summary>
        /// The ContentTabStrip and ContentMultiPage overrides hand this tab strip and multi-page to
        /// the base form.
        /// </summary>
        protected CMSTabStrip SystemInfoTabStrip;
        protected CMSMultiPage SystemInfoMultiPage;

        protected CMSPageView GeneralPage;

        protected Label Label1;
        protected CMSTextBox txtiManagerVersion;

        /// <summary>
        /// This row is made visible only when LoadData finds a development number of 1; otherwise
        /// it is hidden with its text box and label.
        /// </summary>
        protected HtmlTableRow triManagerBuildDate;  // beta version build date
        protected Label Label8;
        protected CMSTextBox txtiManagerBuildDate;   // beta version build date

        protected Label Label3;
        protected CMSTextBox txtAuthenticationType;

        protected Label Label12;
        protected CMSTextBox txtIISHostname;

        protected Label Label4;
        protected CMSTextBox txtIISVersionText;

        protected Label Label5;
        protected CMSTextBox txtIISPlatformText;

        protected Label Label6;
        protected CMSTextBox txtCMSDatabaseVersion;

        protected Label Label15;
        protected CMSTextBox txtCMSDatabaseName;
        
        protected Label Label13;
        protected CMSTextBox txtSQLServerHostname;

        protected Label Label2;
        protected CMSTextBox txtSQLServerInstanceName;
        
        protected Label Label7;
        protected CMSTextBox txtSQLServerVersion;

        protected Label Label9;
        protected CMSTextBox txtSQLServerPlatform;
        
        protected Label Label18;
        protected CMSTextBox txtSQLServerCurrentTime;

        protected Label Label10;
        protected CMSTextBox txtBrowserVersion;

        protected Label Label11;
        protected CMSTextBox txtBrowserPlatform;

        protected Label Label14;
        protected CMSTextBox txtBrowserIPAddress;

        #endregion
		
		#region ContentControlForm Implementation
		
		/// <summary>
		/// Returns the help URL for the user control, used for context-sensitive help.
		/// </summary>
		
		public override string HelpUrl { get { return CMSResources.Help.HelpUrlSystemInformation; } }

        
        /// <summary>
        /// Gets the content navigation splitter.
        /// </summary>
        
        public override Telerik.Web.UI.RadSplitter ContentSplitter { get { return this.SystemInfoSplitter; } }


        /// <summary>
        /// Returns the text to display in the title bar of the page.  
        /// </summary>

        public override String TitleBarText { get { return CMSResources.TitleBar.SystemInformationText; } }
        

        /// <summary>
        /// Gets the content navigation bar.
        /// </summary>
        
        public override NavigationBarControl ContentNavBar { get { return this.SystemNavBar.NavigationBar; } }
                        

        /// <summary>
        /// Gets the content form pane.
        /// </summary>
        /// 
        public override Telerik.Web.UI.RadPane ContentFormPane { get { return this.SystemInfoFormPane; } }
 
 
       /// <summary>
        /// Gets the content form panel.
        /// </summary>
        /// 
        public override System.Web.UI.WebControls.Panel ContentFormPanel { get { return this.SystemInfoFormPanel; } }


        /// <summary>
        /// Gets the content multipage control.
        /// </summary>
        /// 
        public override CMSMultiPage ContentMultiPage { get { return this.SystemInfoMultiPage; } }
            

        /// <summary>
        /// Gets the content tabstrip control.
        /// </summary>
        /// 
        public override CMSTabStrip ContentTabStrip { get { return this.SystemInfoTabStrip; } }



        /// <summary>
        /// Implements a <see cref="ClusteredContentHelper"/> with a single domain context helper.
        /// </summary>
        /// <returns>The user control's content helper.</returns>
        /// 
        protected override ContentHelper CreateHelper()
        {
            // The clustered helper wraps a single SystemContentHelper, which shares this control's
            // ViewState.
            return new ClusteredContentHelper(this, this.ViewState, new SystemContentHelper(this, this.ViewState), false);
        }

        #endregion

        #region Private Methods
        
	
		/// <summary>
		/// Loads the system information.
		/// </summary>
		 
        private void LoadData()
        {
            // load the system information of all the components.
            
            // determine whether this is a beta/alpha distribution
            if (SBVersionInfo.CurrentVersion.DevelopmentNumber == 1)
            {
                // A development number of 1 takes this branch: the version string gets a Release
                // suffix and is drawn in the error colour so it stands out from a normal build.
                this.txtiManagerVersion.Text = string.Format("{0} {1}", SBVersionInfo.CurrentVersionString, "Release");
                this.txtiManagerVersion.ForeColor = WebCommon.Colour_ErrorText;

                this.triManagerBuildDate.Visible = true;
                // The pattern gives full weekday name, day without a leading zero, full month
                // name, four-digit year, then 12-hour time with an AM/PM designator, all in the
                // current thread culture.
                this.txtiManagerBuildDate.Text = SBVersionInfo.GetBuildDate().ToString("dddd, d MMMM, yyyy h:mm tt");
                this.txtiManagerBuildDate.ForeColor = WebCommon.Colour_ErrorText;
            }
            else
            {
                // Any other development number shows the plain version string and hides the
                // build-date row.
                this.txtiManagerVersion.Text = SBVersionInfo.CurrentVersionString;
                this.triManagerBuildDate.Visible = false;
            }
            

            // determine what type of authentication is being used
            this.txtAuthenticationType.Text = string.Format("{0} ({1})",
                                                            GetLocalResourceObject(string.Format("AuthenticationType{0}", CMSAdministrators.CurrentAuthenticationMode.ToString())),
                                                            this.Context.User.Identity.AuthenticationType.ToString());


            this.txtIISHostname.Text = System.Environment.MachineName;
                                                            
            // SERVER_SOFTWARE is reformatted for display, so a value like Microsoft-IIS/x.y
            // becomes Microsoft IIS x.y, then HTML-encoded.
            this.txtIISVersionText.Text = HttpUtility.HtmlEncode(Request.ServerVariables["SERVER_SOFTWARE"].ToString().Replace("Microsoft-", "Microsoft ").Replace("IIS/", "IIS "));
            
            // Strips the Microsoft prefix from the OS description and appends the processor
            // architecture in parentheses, for example Windows NT x.y (AMD64).
            this.txtIISPlatformText.Text = HttpUtility.HtmlEncode(String.Format("{0} ({1})",
                                                            Environment.OSVersion.ToString().Replace("Microsoft ", ""),
                                                            Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE")));
            
            // The time comes from the database server, not the web server, so the two clocks can
            // be compared on the form; ToString formats it in the current thread culture.
            DateTime sqlDateTime = (DateTime)SqlHelperBase.GetValueFromQueryCommand("SELECT CURRENT_TIMESTAMP");
            this.txtSQLServerCurrentTime.Text = sqlDateTime.ToString();

            
            // Get CMS database version
            this.txtCMSDatabaseVersion.Text = SqlHelper.GetDatabaseVersion().ToString();

            
            // build SQL Server information
            foreach (DataRow dr in SqlHelper.ExecuteQueryCommand(
                                                                @"SELECT SQLVersion = REPLACE((LEFT(@@version, charindex(')', @@VERSION, charindex (' - ', @@VERSION)))), 'Microsoft ', ''), " +
                                                                @"SQLEdition = SERVERPROPERTY('Edition'), " +
                                                                @"OSVersion = REPLACE(REPLACE(RIGHT(@@version, LEN(@@version) - 3 - charindex (' on ', @@VERSION)), '<', '('), '>', ')'), " +
                                                                @"SQLHostname = SERVERPROPERTY('ComputerNamePhysicalNetBIOS'), " +
                                                                @"DatabaseName = DB_NAME()," +
                                                                @"InstanceName = SERVERPROPERTY('ServerName')"
                                                                ).Rows)
            {
                // The query has no FROM clause, so it returns exactly one row and this loop body
                // runs once. SQLVersion is the @@VERSION text up to the first closing parenthesis
                // after ' - ', without Microsoft; OSVersion is the text after ' on ' with angle
                // brackets turned into parentheses; version and edition are joined with a space.
                this.txtSQLServerVersion.Text = String.Format("{0} {1}", HttpUtility.HtmlEncode(dr["SQLVersion"].ToString()), HttpUtility.HtmlEncode(dr["SQLEdition"].ToString()));
                this.txtSQLServerPlatform.Text = HttpUtility.HtmlEncode(dr["OSVersion"].ToString());
                this.txtSQLServerHostname.Text = HttpUtility.HtmlEncode(dr["SQLHostname"].ToString());
                this.txtSQLServerInstanceName.Text = HttpUtility.HtmlEncode(dr["InstanceName"].ToString());
                // DB_NAME() gives the database of the connection used by SqlHelper, which is the
                // CMS database shown on this form.
                this.txtCMSDatabaseName.Text = HttpUtility.HtmlEncode(dr["DatabaseName"].ToString());
            }
            
            // Get browser information
            this.txtBrowserVersion.Text = string.Format("{0} {1}", WebCommon.GetBrowserName(Request), WebCommon.GetBrowserVersion(Request));
            // HttpContext.Current.Request and the page's Request refer to the same request while
            // the page is processing, so all browser fields describe the same client.
            this.txtBrowserPlatform.Text = WebCommon.GetPlatform(HttpContext.Current.Request);
            // The client host address is passed through GetIP4Address before display.
            this.txtBrowserIPAddress.Text = Velrarix.CMS.Common.Utils.GetIP4Address(HttpContext.Current.Request.UserHostAddress);
         
            // check if browser is supported
            if (!WebCommon.IsBrowserSupported(Request))
            {
                // An unsupported browser is shown bold in the error colour; a supported one keeps
                // the default style.
                this.txtBrowserVersion.ForeColor = WebCommon.Colour_ErrorText;
                this.txtBrowserVersion.FontBold = true;
            }

            // check if platform is supported
            if (!WebCommon.IsPlatformSupported(Request))
            {
                // The platform check is separate from the browser check, so either field can be
                // flagged on its own.
                this.txtBrowserPlatform.ForeColor = WebCommon.Colour_ErrorText;
                this.txtBrowserPlatform.FontBold = true;
            }
        }
 
		
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Initialises the system information.
		/// </summary>
		///  
		/// <param name="theNavCmd">The navigation command.</param>

		public override void Initialise(NavigationCommand theNavCmd)
		{
			// always call base class's method first to initialize necessary information
			base.Initialise(theNavCmd);

            // LoadData runs after base initialisation, so the base navigation setup is complete
            // before the form is filled; the values are read afresh on every Initialise call.
            this.LoadData();
		}

		
 		#endregion
	}
}
