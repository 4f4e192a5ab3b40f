/*
 * Edits a user's recording settings: six recorder drop-downs, five warning-tone check boxes and an
 * automatic recording mode list. Public properties map each setting onto its control, turning ids
 * into strings on set and reading them back as integers on get. SetUser binds the recorder lists
 * and then fills every control, either from a user or, when the user is null, from defaults.
 * Page_Load fills the recording mode list once, and Page_PreRender links each recorder list to its
 * link through ajax settings and registers the client script for the warning tone check box.
 */
using System;
using System.Web.UI.WebControls;

using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Sql;
using Velrarix.CMS.Web.Users.Defaults;

using Resources;
using Velrarix.CMS.Web.Controls;
using UserDefaults = Velrarix.CMS.Web.Users.Defaults.UserDefaults;

namespace Velrarix.CMS.Web.Users
{
    public partial class UsersRecordingDataEntry : System.Web.UI.UserControl
    {
        #region Public Properties

        #region Recorders

        public Int32 ITurretRecordingId
        {
            get { return ddlITurretRecording.SelectedValueAsInt32; }
            // The setter selects by the id's string form, so the matching item must already be in
            // the list. This is why SetUser binds the lists before it assigns these properties.
            set { ddlITurretRecording.SelectedValue = value.ToString(); }
        }

        public Int32 AYRERecordingId
        {
            get { return ddlAYRERecording.SelectedValueAsInt32; }
            set { ddlAYRERecording.SelectedValue = value.ToString(); }
        }

        public Int32 ARIARecordingId
        {
            get { return ddlARIARecording.SelectedValueAsInt32; }
            set { ddlARIARecording.SelectedValue = value.ToString(); }
        }

        public Int32 ID712RecordingId
        {
            get { return ddlID712Recording.SelectedValueAsInt32; }
            set { ddlID712Recording.SelectedValue = value.ToString(); }
        }

        public Int32 SE708RecordingId
        {
            get { return ddlSE708Recording.SelectedValueAsInt32; }
            set { ddlSE708Recording.SelectedValue = value.ToString(); }
        }

        public Int32 ID704RecordingId
        {
            get { return ddlID704Recording.SelectedValueAsInt32; }
            set { ddlID704Recording.SelectedValue = value.ToString(); }
        }

        #endregion Recorders

        #region Warning Tones

        public Boolean RecordingWarningTone
        {
            get { return chkRecordingWarningTone.Checked; }
            set { chkRecordingWarningTone.Checked = value; }
        }

        public Boolean RecordingToneTelephoneCalls
        {
            get { return chkRecordingToneTelephoneCalls.Checked; }
            set { chkRecordingToneTelephoneCalls.Checked = value; }
        }

        public Boolean RecordingToneARD
        {
            get { return chkRecordingToneARD.Checked; }
            set { chkRecordingToneARD.Checked = value; }
        }

        public Boolean RecordingToneMRD
        {
            get { return chkRecordingToneMRD.Checked; }
            set { chkRecordingToneMRD.Checked = value; }
        }

        public Boolean RecordingToneHoot
        {
            get { return chkRecordingToneHoot.Checked; }
            set { chkRecordingToneHoot.Checked = value; }
        }

        #endregion Warning Tones

        #region Automatic Recording Mode

        public RecordingMode RecordingMode
        {
            // The getter casts the selected item's integer value to RecordingMode, so each item's
            // value must be the enum's numeric value.
            get { return (RecordingMode)ddlRecordingMode.SelectedValueAsInt32; }
            set { ddlRecordingMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        #endregion Automatic Recording Mode

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Binding comes first so each recorder list holds its items before an id is selected in
        /// it.
        /// </summary>
        public void SetUser(User user, Boolean isTemplate)
        {
            ddlITurretRecording.DataBind();
            ddlAYRERecording.DataBind();
            ddlARIARecording.DataBind();
            ddlID712Recording.DataBind();
            ddlSE708Recording.DataBind();
            ddlID704Recording.DataBind();

            // A non-null user copies every setting across one for one.
            if (user != null)
            {
                //
                // Copy the user's properties
                //
                this.ITurretRecordingId = user.ITurretRecordingId;
                this.AYRERecordingId = user.AYRERecordingId;
                this.ARIARecordingId = user.ARIARecordingId;
                this.ID712RecordingId = user.ID712RecordingId;
                this.SE708RecordingId = user.SE708RecordingId;
                this.ID704RecordingId = user.ID704RecordingId;

                this.RecordingWarningTone = user.RecordingWarningTone;
                this.RecordingToneTelephoneCalls = user.RecordingToneTelephoneCalls;
                this.RecordingToneARD = user.RecordingToneARD;
                this.RecordingToneMRD = user.RecordingToneMRD;
                this.RecordingToneHoot = user.RecordingToneHoot;

                this.RecordingMode = user.RecordingMode;
            }
            else
            {
                // With no user, recorder ids and the recording mode come from UserDefaults. Each
                // tone flag is the default value declared on the matching User property through
                // DataColumnAttribute, converted to bool.
                this.ITurretRecordingId = UserDefaults.GetDefaultITurretRecordingId();
                this.AYRERecordingId = UserDefaults.GetDefaultAyreRecordingId();
                this.ARIARecordingId = UserDefaults.GetDefaultAriaRecordingId();
                this.ID712RecordingId = UserDefaults.GetDefaultID712RecordingId();
                this.SE708RecordingId = UserDefaults.GetDefaultSE708RecordingId();
                this.ID704RecordingId = UserDefaults.GetDefaultID704RecordingId();

                this.RecordingWarningTone = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.User), "RecordingWarningTone"));
                this.RecordingToneTelephoneCalls = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.User), "RecordingToneTelephoneCalls"));
                this.RecordingToneARD = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.User), "RecordingToneARD"));
                this.RecordingToneMRD = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.User), "RecordingToneMRD"));
                this.RecordingToneHoot = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.User), "RecordingToneHoot"));

                this.RecordingMode = UserDefaults.GetDefaultRecordingMode();
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// These keys identify the script include and the startup script registered in
        /// Page_PreRender.
        /// </summary>
        private const String UserRecordingDataEntry_ScriptIncludeKey = "UsersRecordingDataEntry";
        private const String UserRecordingDataEntry_StartupScriptKey = "UsersRecordingDataEntry_Startup";

        /// <summary>
        /// On a postback the list already holds its items, so the count check stops a second copy
        /// of every enum value from being appended.
        /// </summary>
        private void PopulateRecordingMode()
        {
            //
            // Don't repopulate the values if we already have some there
            //
            if (ddlRecordingMode.Items.Count == 0)
            {
                // One item is added per RecordingMode value, in the order Enum.GetValues returns
                // them.
                foreach (RecordingMode recordingMode in Enum.GetValues(typeof(RecordingMode)))
                {
                    ddlRecordingMode.AddItemByEnum(recordingMode);
                }
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            //
            // Populate the ddlRecordingMode with the enumerated values
            //
            this.PopulateRecordingMode();
        }

        /// <summary>
        /// Each recorder drop-down is tied through ajax to its link, with no loading panel. The
        /// same client function then runs twice: once at page start-up, with the check box's
        /// ClientID, and again on each click of that check box.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            //
            // Do the ajax settings
            //
            WebCommon.AddAjaxSetting(ddlITurretRecording, urlITurretRecording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlAYRERecording, urlAYRERecording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlARIARecording, urlARIARecording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlID712Recording, urlID712Recording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlSE708Recording, urlSE708Recording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlID704Recording, urlID704Recording, LoadingPanelType.None);
            
            //
            // Register the client script
            //
            WebCommon.RegisterClientScriptInclude(UserRecordingDataEntry_ScriptIncludeKey, "~/Scripts/UserRecordingDataEntry.js");

            //
            // Register the startup script
            //
            WebCommon.RegisterClientStartupScript(UserRecordingDataEntry_StartupScriptKey, string.Format("RecordingWarningToneChanged('{0}');", chkRecordingWarningTone.ClientID), false);

            //
            // Set the id for this checkbox and call the javascript method that controls the checkboxes
            //
            chkRecordingWarningTone.OnClientClick = string.Format("RecordingWarningToneChanged('{0}');", chkRecordingWarningTone.ClientID);
        }
        #endregion Private Methods
    }
}
