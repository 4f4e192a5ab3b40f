/*
 * Base for the per-stream data-entry controls. Subclasses supply the recording type, the enable
 * check box, the row holding the stream's audio sources, and the way chosen audio sources are
 * collected. LoadData copies a stored stream's enabled flag and row version into the control.
 * Before render, a client script block is registered. The check box's client click is then wired
 * to disableStream with the row and check box ids, and the same call is registered as a startup
 * script keyed by stream number.
 */
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Velrarix.CMS.Web.UserPolicies
{
    public abstract class RecordingStreamDataEntryBase : UserControl
    {
        private const String RecordingStreamDataEntry_StartupScriptKey = "RecordingStreamDataEntryStartup";
        private const String RecordingStreamDataEntry_ScriptBlockKey = "RecordingStreamDataEntryScriptBlock";
        private const String RowVersion_ViewStateKey = "RowVersion";
        /// <summary>
        /// The stream number is a plain field, not view state, so it does not last across postbacks
        /// the way RowVersion does.
        /// </summary>
        private Byte _streamNumber;
        public abstract UserRecordingPolicyType RecordingType { get; }

        protected abstract CMSCheckBox StreamCheckbox { get; }

        protected abstract HtmlTableRow StreamContainer { get; }

        public abstract IEnumerable<Int32> GetAudioSourcesByStream(BusinessProcess.UserPolicies theDomain, Int32 streamNumber);

        public Byte StreamNumber { get { return _streamNumber; } set { _streamNumber = value; } }

        public virtual Boolean StreamEnabled { get { return StreamCheckbox.Checked; } set { StreamCheckbox.Checked = value; } }

        /// <summary>
        /// Stored in view state as a byte array. It stays null until LoadData or a caller sets it,
        /// and that value is then sent back with the stream on update.
        /// </summary>
        public Byte[] RowVersion { get { return (Byte[])ViewState[RowVersion_ViewStateKey]; } set { ViewState[RowVersion_ViewStateKey] = value; } }

        /// <summary>
        /// The audio source list is not used here. Overrides pass it to their source groups after
        /// calling this base version.
        /// </summary>
        public virtual void LoadData(IEnumerable<UserRecordingAudioSource> theStream, UserRecordingStream stream)
        {
            StreamEnabled = stream.Enabled;
            RowVersion = stream.RowVersion;
        }

        protected virtual void Page_PreRender(object sender, EventArgs e)
        {
            // Nothing is wired unless a subclass returns both the container row and the check box.
            if (StreamContainer != null && StreamCheckbox != null)
            {
                WebCommon.RegisterClientScriptBlockFormat(RecordingStreamDataEntry_ScriptBlockKey, "~/Scripts/UserRecordingStream.js",
                                                             StreamContainer.ClientID, StreamCheckbox.ClientID);
                
                StreamCheckbox.OnClientClick = "disableStream('" + StreamContainer.ClientID + "','" + StreamCheckbox.ClientID + "');";

                // The startup key ends in the stream number, so stream 3 uses
                // RecordingStreamDataEntryStartup_3 and each stream on the page gets its own key.
                // The script block key above has no number.
                WebCommon.RegisterClientStartupScript(RecordingStreamDataEntry_StartupScriptKey + "_" + StreamNumber.ToString(),
                                                      "disableStream('" + StreamContainer.ClientID + "','" + StreamCheckbox.ClientID + "');", true);
            }
        }
    }
}
