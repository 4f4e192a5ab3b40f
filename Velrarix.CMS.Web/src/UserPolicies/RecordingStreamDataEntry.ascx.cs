/*
 * A data-entry control for one recording stream. It holds a stream number, primary and secondary
 * voice recorders with their ports, a codec, a packet size, and VAD and RTCP check boxes. The
 * recording type and the row version are kept in view state, so both last across postbacks.
 * Page_Load sets both port range validators to 1024–65534 on each request. Page_PreRender links
 * each recorder drop-down to its URL control through an AJAX setting.
 */
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.UserPolicies
{
    public class RecordingStreamDataEntry : UserControl
    {
        /// <summary>
        /// Here the row version is stored in view state as a string. The data-entry base class
        /// stores it as a byte array under the same key name.
        /// </summary>
        private const String RowVersion_ViewStateKey = "RowVersion";

        protected Label lblStreamNumber;
        protected CMSNumericTextBox txtStreamNumber;
        protected Label lblVoiceRecorder;
        protected CMSDropDownList ddlVoiceRecorder;
        protected CMSLink urlVoiceRecorder;
        protected CMSSqlDataSource VoiceRecorderList_SqlDS;
        protected Label lblPort;
        protected CMSNumericTextBox txtPort;
        protected RequiredFieldValidator validRequirePort;
        protected RangeValidator validRangePort;
        protected RegularExpressionValidator validEvenNumberPort;
        protected Label lblSecondaryVoiceRecorder;
        protected CMSDropDownList ddlSecondaryVoiceRecorder;
        protected CMSLink urlSecondaryVoiceRecorder;
        protected Label lblSecondaryPort;
        protected CMSNumericTextBox txtSecondaryPort;
        protected RequiredFieldValidator validRequireSecondaryPort;
        protected RangeValidator validRangeSecondaryPort;
        protected RegularExpressionValidator validEvenNumberSecondaryPort;
        protected Label lblCodec;
        protected CMSDropDownList ddlCodec;
        protected HtmlTableRow trPacketSize;
        protected Label lblPacketSize;
        protected CMSDropDownList ddlPacketSize;
        protected Label lblVad;
        protected CMSCheckBox chkVad;
        protected Label lblRtcp;
        protected CMSCheckBox chkRtcp;

        /// <summary>
        /// Reads Turret when nothing is stored yet. Otherwise it reads the value last set, which
        /// view state carries across postbacks.
        /// </summary>
        public UserRecordingPolicyType RecordingType
        {
            get
            {
                return (ViewState[RecordingType_ViewStateKey] == null) ? UserRecordingPolicyType.Turret :
                            (UserRecordingPolicyType)ViewState[RecordingType_ViewStateKey];
            }
            set
            {
                ViewState[RecordingType_ViewStateKey] = value;
            }
        }

        private const String RecordingType_ViewStateKey = "RecordingType";

        /// <summary>
        /// Write-only: it only sets the text box text, so 2 shows as "2". Nothing reads the number
        /// back.
        /// </summary>
        private Byte StreamNumber { set { txtStreamNumber.Text = value.ToString(); } }

        public Int32? VoiceRecorder { get { return ddlVoiceRecorder.SelectedValueAsNullableInt32; } set { this.ddlVoiceRecorder.SelectedValueAsNullableInt32 = value; } }

        /// <summary>
        /// Int32.Parse throws FormatException on empty or non-numeric text and OverflowException
        /// past the Int32 range. It should only be read after the port validators have passed.
        /// </summary>
        public Int32 PortNumber { get { return Int32.Parse(txtPort.Text); } set { txtPort.Text = value.ToString(); } }

        public Int32? SecondaryVoiceRecorder { get { return ddlSecondaryVoiceRecorder.SelectedValueAsNullableInt32; } set { this.ddlSecondaryVoiceRecorder.SelectedValueAsNullableInt32 = value; } }

        /// <summary>
        /// Same parsing rules as PortNumber, applied to the secondary port text box.
        /// </summary>
        public Int32 SecondaryPortNumber { get { return Int32.Parse(txtSecondaryPort.Text); } set { txtSecondaryPort.Text = value.ToString(); } }

        public String RowVersion
        {
            get
            {
                // An unset row version reads as String.Empty rather than null.
                return (ViewState[RowVersion_ViewStateKey] == null) ? String.Empty : Convert.ToString(ViewState[RowVersion_ViewStateKey]);
            }
            set
            {
                ViewState[RowVersion_ViewStateKey] = value;
            }
        }

        /// <summary>
        /// The bounds are set on every load, including postbacks. With these values, 1023 and 65535
        /// fail the range check and 1024 and 65534 pass.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            validRangePort.MinimumValue = 1024.ToString();
            validRangePort.MaximumValue = 65534.ToString();
            validRangePort.ErrorMessage = Constants.InvalidPortMessage.ToString();

            validRangeSecondaryPort.MinimumValue = 1024.ToString();
            validRangeSecondaryPort.MaximumValue = 65534.ToString();
            validRangeSecondaryPort.ErrorMessage = Constants.InvalidPortMessage.ToString();
        }

        /// <summary>
        /// Runs in PreRender, after event handling. Each recorder drop-down is paired with its URL
        /// control, with LoadingPanelType.None.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            WebCommon.AddAjaxSetting(ddlVoiceRecorder, urlVoiceRecorder, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlSecondaryVoiceRecorder, urlSecondaryVoiceRecorder, LoadingPanelType.None);
        }
    }
}
