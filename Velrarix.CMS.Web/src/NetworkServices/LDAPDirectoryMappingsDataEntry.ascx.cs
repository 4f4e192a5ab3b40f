using System;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.NetworkServices
{
    /// <summary>
    /// This control provides the UI to edit <see cref="LDAPDirectory">LDAPDirectory mappings</see>.
    /// </summary>
    public partial class LDAPDirectoryMappingsDataEntry : System.Web.UI.UserControl
    {
        #region Constants

        /// <summary>
        /// Key under which the mappings script block is registered once per page.
        /// </summary>
        private const string LDAPDirectoryMappings_ScriptBlockKey = "LDAPDirectoryMappings";

        #endregion Constants

        #region Properties 

        /// <summary>
        /// Gets or sets the short label mapping.
        /// </summary>
        /// <value>The short label mapping.</value>
        public string ShortLabelMapping
        {
            get { return txtShortLabelMapping.Text; }
            set { txtShortLabelMapping.Text = value; }
        }

        /// <summary>
        /// Gets or sets the long label mapping.
        /// </summary>
        /// <value>The long label mapping.</value>
        public string LongLabelMapping
        {
            get { return txtLongLabelMapping.Text; }
            set { txtLongLabelMapping.Text = value; }
        }

        /// <summary>
        /// Gets or sets the general mapping.
        /// </summary>
        /// <value>The general mapping.</value>
        public string GeneralMapping
        {
            get { return txtGeneralMapping.Text; }
            set { txtGeneralMapping.Text = value; }
        }

        /// <summary>
        /// Gets or sets the main office mapping.
        /// </summary>
        /// <value>The main office mapping.</value>
        public string MainOfficeMapping
        {
            get { return txtMainOfficeMapping.Text; }
            set { txtMainOfficeMapping.Text = value; }
        }

        /// <summary>
        /// Gets or sets the DDI mapping.
        /// </summary>
        /// <value>The DDI mapping.</value>
        public string DDIMapping
        {
            get { return txtDDIMapping.Text; }
            set { txtDDIMapping.Text = value; }
        }

        /// <summary>
        /// Gets or sets the mobile mapping.
        /// </summary>
        /// <value>The mobile mapping.</value>
        public string MobileMapping
        {
            get { return txtMobileMapping.Text; }
            set { txtMobileMapping.Text = value; }
        }

        /// <summary>
        /// Gets or sets the home mapping.
        /// </summary>
        /// <value>The home mapping.</value>
        public string HomeMapping
        {
            get { return txtHomeMapping.Text; }
            set { txtHomeMapping.Text = value; }
        }

        /// <summary>
        /// Gets or sets the intercom mapping.
        /// </summary>
        /// <value>The intercom mapping.</value>
        public string IntercomMapping
        {
            get { return txtIntercomMapping.Text; }
            set { txtIntercomMapping.Text = value; }
        }

        /// <summary>
        /// Gets or sets the tone to line mapping.
        /// </summary>
        /// <value>The tone to line mapping.</value>
        public string ToneToLineMapping
        {
            get { return txtToneToLineMapping.Text; }
            set { txtToneToLineMapping.Text = value; }
        }
        #endregion Properties

        /// <summary>
        /// Handles the Init event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            // Each limit comes from the matching LDAPDirectory column, so typed text cannot exceed
            // what can be stored.
            txtShortLabelMapping.MaxLength = DataColumnAttribute.GetLength(typeof(LDAPDirectory), "ShortLabelMapping");
            txtLongLabelMapping.MaxLength = DataColumnAttribute.GetLength(typeof(LDAPDirectory), "LongLabelMapping");
            txtGeneralMapping.MaxLength = DataColumnAttribute.GetLength(typeof(LDAPDirectory), "GeneralMapping");
            txtMainOfficeMapping.MaxLength = DataColumnAttribute.GetLength(typeof(LDAPDirectory), "MainOfficeMapping");
            txtDDIMapping.MaxLength = DataColumnAttribute.GetLength(typeof(LDAPDirectory), "DDIMapping");
            txtMobileMapping.MaxLength = DataColumnAttribute.GetLength(typeof(LDAPDirectory), "MobileMapping");
            txtHomeMapping.MaxLength = DataColumnAttribute.GetLength(typeof(LDAPDirectory), "HomeMapping");
            txtIntercomMapping.MaxLength = DataColumnAttribute.GetLength(typeof(LDAPDirectory), "IntercomMapping");
            txtToneToLineMapping.MaxLength = DataColumnAttribute.GetLength(typeof(LDAPDirectory), "ToneToLineMapping");
            // Message shown when the client check finds no telephone mapping filled in.
            validRequiredMapping.ErrorMessage = Common.Constants.NoLDAPDirectoryTelephoneMappingSet;
        }

        /// <summary>
        /// Handles the PreRender event of the Page control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Ids and current texts go in as pairs, general through tone to line, in the order the
            // script expects; the short and long label boxes are not passed.
            WebCommon.RegisterClientScriptBlockFormat(LDAPDirectoryMappings_ScriptBlockKey,
                "~/Scripts/LDAPDirectoryMappingsDataEntry.js",
                    new object[] { 
                        txtGeneralMapping.ClientID, 
                        txtGeneralMapping.Text, 
                        txtMainOfficeMapping.ClientID, 
                        txtMainOfficeMapping.Text, 
                        txtDDIMapping.ClientID, 
                        txtDDIMapping.Text, 
                        txtMobileMapping.ClientID, 
                        txtMobileMapping.Text, 
                        txtHomeMapping.ClientID, 
                        txtHomeMapping.Text, 
                        txtIntercomMapping.ClientID, 
                        txtIntercomMapping.Text, 
                        txtToneToLineMapping.ClientID, 
                        txtToneToLineMapping.Text 
                        });
        }

        #region Public Methods

        /// <summary>
        /// Loads the LDAP directory.
        /// </summary>
        /// <param name="theLDAPDirectory">The LDAP directory.</param>
        public void LoadNetworkService(LDAPDirectory theLDAPDirectory)
        {
            // Null clears every mapping, which is how a new directory starts with blank fields.
            if (theLDAPDirectory != null)
            {
                ShortLabelMapping = theLDAPDirectory.ShortLabelMapping;
                LongLabelMapping = theLDAPDirectory.LongLabelMapping;
                GeneralMapping = theLDAPDirectory.GeneralMapping;
                MainOfficeMapping = theLDAPDirectory.MainOfficeMapping;
                DDIMapping = theLDAPDirectory.DDIMapping;
                MobileMapping = theLDAPDirectory.MobileMapping;
                HomeMapping = theLDAPDirectory.HomeMapping;
                IntercomMapping = theLDAPDirectory.IntercomMapping;
                ToneToLineMapping = theLDAPDirectory.ToneToLineMapping;
            }
            else
            {
                ShortLabelMapping = string.Empty;
                LongLabelMapping = string.Empty;
                GeneralMapping = string.Empty;
                MainOfficeMapping = string.Empty;
                DDIMapping = string.Empty;
                MobileMapping = string.Empty;
                HomeMapping = string.Empty;
                IntercomMapping = string.Empty;
                ToneToLineMapping = string.Empty;
            }
        }
        #endregion Public Methods
    }
}
