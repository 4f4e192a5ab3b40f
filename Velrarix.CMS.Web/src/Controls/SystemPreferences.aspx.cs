/*
 * Edits system-wide expansion unit preferences through an embedded selector control. Initialise
 * loads the stored preferences and their row version, keeping the version in ViewState across
 * postbacks. Apply sends the selections with that version to UpdatePreferences, reloads afterwards
 * and audits the attempt whether or not it succeeded.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Resources;
using Velrarix.CMS.Business.Audit;


namespace Velrarix.CMS.Web.Controls
{
    public class SystemPreferences : ContentControlForm
    {
        #region Constants
        private const string kPreferences_RowVersion_ViewStateKey = "PreferencesRV";
        #endregion

        #region Fields

        protected RadSplitter PreferencesSplitter;
        protected RadPane PreferencesFormPane;
        protected ToolbarControl PreferencesToolbar;
        protected ToolbarButton ApplyButton;
        protected Panel PreferencesFormPanel;
        protected CMSTabStrip PreferencesTabStrip;
        protected CMSMultiPage PreferencesMultiPage;
        protected CMSPageView GeneralPage;
        protected SystemPreferencesDataEntry PreferencesDEC;

        #endregion

        #region Public Properties

        public override string HelpUrl => Help.HelpUrlSystemPreferences;

        public override string TitleBarText => TitleBar.SystemPreferencesText;

        public override ToolbarControl ContentToolbar => PreferencesToolbar;
        public override RadSplitter ContentSplitter => PreferencesSplitter;
        public override RadPane ContentFormPane => PreferencesFormPane;
        public override Panel ContentFormPanel => PreferencesFormPanel;
        public override CMSMultiPage ContentMultiPage => PreferencesMultiPage;
        public override CMSTabStrip ContentTabStrip => PreferencesTabStrip;

        private string PreferencesRowVersion
        {
            get
            {
                // Before any load, or if the ViewState entry is missing, the version reads as an
                // empty string.
                if (ViewState[kPreferences_RowVersion_ViewStateKey] == null)
                    return string.Empty;
                return ViewState[kPreferences_RowVersion_ViewStateKey].ToString();
            }
            set { ViewState[kPreferences_RowVersion_ViewStateKey] = value; }
        }

        #endregion

        #region Protected Methods

        #region DataEntryBase implementation

        public override void Initialise(NavigationCommand theNavCmd)
        {
            base.Initialise(theNavCmd);

            LoadPreferences();
        }

        private void LoadPreferences()
        {
            using (var settings = new RequestSettings())
            {
                var systemPrefs = settings.GetSystemConfigurationDomain().LoadPreferences();

                // The row version is saved alongside the form data so the next Apply sends the
                // version matching what the user sees.
                PreferencesRowVersion = systemPrefs.RowVersion;
                PreferencesDEC.LoadData(systemPrefs.ListDefaultExpansionUnits());
            }
        }
        #endregion
        #endregion

        #region Event Handlers

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // IsLayoutValid shows its own alert when it rejects the layout, so this returns
            // silently; neither rejection is audited.
            if (!Page.IsValid || !PreferencesDEC.IsLayoutValid()) return;

            using (var settings = new RequestSettings())
            {
                var bSuccess = false;
                var systemConfiguration = settings.GetSystemConfigurationDomain();

                try
                {
                    systemConfiguration.UpdatePreferences(PreferencesDEC.GetExpansionUnitSelections(), PreferencesRowVersion);
                    bSuccess = true;

                    // Reloading after success picks up the new row version, so a later Apply sends
                    // the current one.
                    LoadPreferences();
                }
                catch (ConcurrencyException ex)
                {
                    // On a ConcurrencyException the user's selections are discarded: the alert is
                    // shown and the form reloads the stored preferences and their current version.
                    // Other exceptions pass through after the audit.
                    WebCommon.ShowAlertDialog(ex);
                    LoadPreferences();
                }
                finally
                {
                    // The audit runs in finally, so concurrency conflicts are recorded as
                    // failures.
                    AuditLogHelper.Audit(Velrarix.CMS.Business.Audit.AuditLog.SystemPreferencesAmended, string.Empty, bSuccess, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                }
            }
        }
        #endregion
    }
}
