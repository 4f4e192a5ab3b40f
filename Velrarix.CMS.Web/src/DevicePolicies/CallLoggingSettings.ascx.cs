/*
 * Edits a call-logging device policy. LoadPolicy fills the form from a CallLogging model, or from
 * its column defaults when there is no policy, and CreatePolicy and UpdatePolicy read the form
 * back through typed properties and pass the values to DevicePoliciesDomain. Page_Load fills the
 * protocol list from the CDRProtocol enum. The ring-events option depends on the protocol in two
 * places: the LogRingEvents property forces false below Version9, and Page_PreRender registers a
 * script that shows or hides the ring-events row in the browser.
 */
using System;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public class CallLoggingSettings : DevicePolicySettings
    {
        /// <summary>
        /// Registration keys passed to WebCommon for the script file block and for the startup call
        /// that depends on it.
        /// </summary>
        const string CallLoggingSettings_ScriptBlockKey = "CallLoggingSettings";
        const string SetLogRingEventsVisibility_StartupScriptKey = "LogRingEventsVisibility";

        #region Controls

        protected System.Web.UI.WebControls.Label lblCDRProtocolVersion;
        protected Controls.CMSDropDownList ddlCDRProtocolVersion;
        protected System.Web.UI.HtmlControls.HtmlTableRow trLogRingEvents;
        protected System.Web.UI.WebControls.Label lblLogRingEvents;
        protected Controls.CMSCheckBox chkLogRingEvents;
        protected System.Web.UI.WebControls.Label lblPrimaryCDSServer;
        protected Controls.CMSDropDownList ddlPrimaryCDSServer;
        protected Controls.CMSLink urlPrimaryCDSServer;
        protected System.Web.UI.WebControls.Label lblSecondaryCDSServer;
        protected Controls.CMSDropDownList ddlSecondaryCDSServer;
        protected Controls.CMSLink urlSecondaryCDSServer;
        protected Controls.CMSSqlDataSource CDSServerList_SqlDS;

        #endregion

        #region Properties

        /// <summary>
        /// Casts the selected int value to CDRProtocol, and selects by the enum's string form from
        /// EnumHelper; any int casts without error, even one outside the enum.
        /// </summary>
        CDRProtocol CDRProtocolVersion
        {
            get
            {
                return (CDRProtocol)ddlCDRProtocolVersion.SelectedValueAsInt32;
            }
            set
            {
                ddlCDRProtocolVersion.SelectedValue = EnumHelper.ConvertToString(value);
            }
        }

        /// <summary>
        /// Nullable server id; LoadPolicy sets null for both servers when there is no policy.
        /// </summary>
        int? PrimaryCDSServer
        {
            get
            {
                return ddlPrimaryCDSServer.SelectedValueAsNullableInt32;
            }
            set
            {
                ddlPrimaryCDSServer.SelectedValueAsNullableInt32 = value;
            }
        }

        int? SecondaryCDSServer
        {
            get
            {
                return ddlSecondaryCDSServer.SelectedValueAsNullableInt32;
            }
            set
            {
                ddlSecondaryCDSServer.SelectedValueAsNullableInt32 = value;
            }
        }

        /// <summary>
        /// Both accessors read CDRProtocolVersion, so the protocol must be set first; LoadPolicy
        /// keeps that order. With Version8 selected, setting true leaves the box unchecked.
        /// </summary>
        bool LogRingEvents
        {
            get
            {
                // Ring events cannot be logged when the CDR Protocol is Version 8 or below so return false in that case.
                return CDRProtocolVersion >= CDRProtocol.Version9 ? chkLogRingEvents.Checked : false;
            }
            set
            {
                // Ring events cannot be logged when the CDR Protocol is Version 8 or below so initialize the check to false.
                chkLogRingEvents.Checked = CDRProtocolVersion < CDRProtocol.Version9 ? false : value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Rebinds both server drop-downs from their data source, so their items exist before a
        /// saved server id is selected.
        /// </summary>
        public void RebindCdsServerAddressLists()
        {
            ddlPrimaryCDSServer.DataBind();
            ddlSecondaryCDSServer.DataBind();
        }

        public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            // Binding happens before any selection is set, so stored server ids can match list
            // items.
            RebindCdsServerAddressLists();

            if (thePolicy == null)
            {
                // The column default comes back as a string; int.Parse throws on a non-numeric
                // default and on null.
                CDRProtocolVersion = (CDRProtocol)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(CallLogging), "CdrProtocolVersion"));
                PrimaryCDSServer = null;
                SecondaryCDSServer = null;
                LogRingEvents = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(CallLogging), "LogRingEvents"));
            }
            else
            {
                // The `as` cast yields null for a policy of another type, so the member access
                // throws NullReferenceException.
                CDRProtocolVersion = (thePolicy as CallLogging).CdrProtocolVersion;
                PrimaryCDSServer = (thePolicy as CallLogging).PrimaryCdsServerId;
                SecondaryCDSServer = (thePolicy as CallLogging).SecondaryCdsServerId;
                LogRingEvents = (thePolicy as CallLogging).LogRingEvents;
            }
        }

        /// <summary>
        /// theType is not used; the current form values become the new policy.
        /// </summary>
        public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
        {
            return (theDPDomain as DevicePoliciesDomain).CreateCallLogging(theName, CDRProtocolVersion, PrimaryCDSServer, SecondaryCDSServer, LogRingEvents);
        }

        public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
        {
            // Row version is passed before the name here, the reverse of the T1 trunk update call.
            return (theDPDomain as DevicePoliciesDomain).UpdateCallLogging(theId, theRowVersion, theName, CDRProtocolVersion, PrimaryCDSServer, SecondaryCDSServer, LogRingEvents);
        }

        void PopulateCDRProtocolVersions()
        {
            // Items are added only when the list is empty, so running again on a postback does not
            // duplicate them.
            if (ddlCDRProtocolVersion.Items.Count == 0)
            {
                foreach (CDRProtocol protocol in Enum.GetValues(typeof(CDRProtocol)))
                {
                    ddlCDRProtocolVersion.AddItemByEnum(protocol);
                }
            }
        }

        #endregion

        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateCDRProtocolVersions();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            Telerik.Web.UI.AjaxSetting primaryCDSServerAjaxSetting = WebCommon.AddAjaxSetting(ddlPrimaryCDSServer, urlPrimaryCDSServer, LoadingPanelType.None);
            Telerik.Web.UI.AjaxSetting secondaryCDSServerAjaxSetting = WebCommon.AddAjaxSetting(ddlSecondaryCDSServer, urlSecondaryCDSServer, LoadingPanelType.None);
            // Format arguments for the script file: the Version9 threshold as an int, and the
            // client IDs of the ring-events row and the protocol drop-down.
            object[] argsSetLogRingEventsVisibility = { (int)CDRProtocol.Version9, trLogRingEvents.ClientID, ddlCDRProtocolVersion.ClientID };
            WebCommon.RegisterClientScriptBlockFormat(CallLoggingSettings_ScriptBlockKey, "~/Scripts/callLoggingSettings.js", argsSetLogRingEventsVisibility);

            // Set visibility of the Log Ring Events checkbox and label based on the selected CDR Protocol. This must be done after the script 
            // block above is added to the page.
            string[] jsArgs = { };
            // jsArgs is empty and the text has no placeholders, so string.Format returns the call
            // unchanged.
            WebCommon.RegisterClientStartupScript(SetLogRingEventsVisibility_StartupScriptKey, string.Format("SetLogRingEventsVisibility(IsVersion9OrAbove());", jsArgs), true);
        }

        #endregion
    }
}
