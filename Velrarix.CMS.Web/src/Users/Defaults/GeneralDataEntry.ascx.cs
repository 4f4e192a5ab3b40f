/*
 * Serves as a user-defaults data-entry control that turns its dropdown selections into typed
 * properties and back. LoadData pushes a UserDefaults record into the lists, rebinding them first,
 * and GetUserDefaultsParamsFromControls reads the same properties out into a UserDefaultsParams,
 * with recording choices grouped in a UserRecordingBasicsParams. The recording-mode list is filled
 * from the enum on each load, while the other lists are data bound. Before rendering, each bound
 * dropdown is paired with its link control in an AJAX setting.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Users.Defaults
{
    public partial class GeneralDataEntry : System.Web.UI.UserControl
    {
        public Int32 PrivilegesId
        {
            get { return ddlPrivileges.SelectedValueAsInt32; }
            // The integer is written as its decimal string, so 5 selects the item whose value is
            // "5".
            set { ddlPrivileges.SelectedValue = value.ToString(); }
        }

        public Int32 PreferencesId
        {
            get { return ddlPreferences.SelectedValueAsInt32; }
            set { ddlPreferences.SelectedValue = value.ToString(); }
        }

        /// <summary>
        /// Goes through the nullable accessors so that a null id can be read and written, unlike
        /// the Int32 properties above.
        /// </summary>
        public Int32? VoicemailId
        {
            get
            {
                return ddlVoicemail.SelectedValueAsNullableInt32;
            }
            set
            {
                ddlVoicemail.SelectedValueAsNullableInt32 = value;
            }
        }

        public Int32? SpeakerPageNamingId
        {
            get
            {
                return ddlSpeakerPageNaming.SelectedValueAsNullableInt32;
            }
            set
            {
                ddlSpeakerPageNaming.SelectedValueAsNullableInt32 = value;
            }
        }

        public Int32 ITurretRecordingId
        {
            get { return ddlITurretRecording.SelectedValueAsInt32; }
            set { ddlITurretRecording.SelectedValue = value.ToString(); }
        }

        public Int32 ID712RecordingId
        {
            get { return ddlID712Recording.SelectedValueAsInt32; }
            set { ddlID712Recording.SelectedValue = value.ToString(); }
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

        /// <summary>
        /// The getter reads the selected item's value as an integer and casts it to the enum; the
        /// setter converts the enum with EnumHelper, and the result must match an item value added
        /// by PopulateRecordingMode for the selection to take.
        /// </summary>
        public RecordingMode RecordingMode
        {
            get { return (RecordingMode)ddlRecordingMode.SelectedValueAsInt32; }
            set { ddlRecordingMode.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// The recording ids are passed in the constructor's order (ITurret, ID712, SE708, ID704,
        /// ARIA, AYRE), not the order the properties are declared in; since all are Int32, a
        /// mismatch would swap values without a compile error.
        /// </summary>
        public UserDefaultsParams GetUserDefaultsParamsFromControls()
        {
            // this is the currently selected recording settings
            var recordingsParam = new UserRecordingBasicsParams(
                RecordingMode,
                this.ITurretRecordingId,
                this.ID712RecordingId,
                this.SE708RecordingId,
                this.ID704RecordingId,
                this.ARIARecordingId,
                this.AYRERecordingId);

            return new UserDefaultsParams(
                this.PrivilegesId,
                this.PreferencesId,
                this.VoicemailId,
                this.SpeakerPageNamingId,
                recordingsParam);
        }

        /// <summary>
        /// Every field of the record is copied, and the RecordingMode list is not rebound because
        /// it is filled from the enum rather than data bound.
        /// </summary>
        public void LoadData(BusinessModel.UserDefaults data)
        {
            // In some cases, the data binding will lag behind
            // the landing of new data.  Explicitly rebind the data lists first.
            RebindDataLists();

            this.PrivilegesId = data.PrivilegesId;
            this.PreferencesId = data.PreferencesId;
            this.VoicemailId = data.VoicemailId;
            this.SpeakerPageNamingId = data.SpeakerPageNamingId;
            this.ITurretRecordingId = data.ITurretRecordingId;
            this.AYRERecordingId = data.AYRERecordingId;
            this.ARIARecordingId = data.ARIARecordingId;
            this.ID712RecordingId = data.ID712RecordingId;
            this.SE708RecordingId = data.SE708RecordingId;
            this.ID704RecordingId = data.ID704RecordingId;
            this.RecordingMode = data.RecordingMode;
        }

        /// <summary>
        /// Public so a host can refresh the bound lists, and also called by LoadData;
        /// ddlRecordingMode is left out because it has no data source.
        /// </summary>
        public void RebindDataLists()
        {
            this.ddlPrivileges.DataBind();
            this.ddlPreferences.DataBind();
            this.ddlVoicemail.DataBind();
            this.ddlSpeakerPageNaming.DataBind();
            this.ddlITurretRecording.DataBind();
            this.ddlAYRERecording.DataBind();
            this.ddlARIARecording.DataBind();
            this.ddlID712Recording.DataBind();
            this.ddlSE708Recording.DataBind();
            this.ddlID704Recording.DataBind();
        }

        private void PopulateRecordingMode()
        {
            // This isn't data bound, so we can do this in page load
            if (this.ddlRecordingMode.Items.Count == 0)
            {
                // Items come in the order Enum.GetValues returns, one per enum member.
                foreach (RecordingMode recordingMode in Enum.GetValues(typeof(RecordingMode)))
                {
                    this.ddlRecordingMode.AddItemByEnum(recordingMode);
                }
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            this.PopulateRecordingMode();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Runs on every request, linking each dropdown to its link control with no loading
            // panel; ddlRecordingMode has no link and is not registered.
            WebCommon.AddAjaxSetting(ddlPrivileges, urlPrivileges, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlPreferences, urlPreferences, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlVoicemail, urlVoicemail, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlSpeakerPageNaming, urlSpeakerPageNaming, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlITurretRecording, urlITurretRecording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlAYRERecording, urlAYRERecording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlARIARecording, urlARIARecording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlID712Recording, urlID712Recording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlSE708Recording, urlSE708Recording, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlID704Recording, urlID704Recording, LoadingPanelType.None);
        }
    }
}
