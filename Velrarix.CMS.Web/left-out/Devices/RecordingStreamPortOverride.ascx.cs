using System;
using Velrarix.CMS.Resources;

namespace Velrarix.CMS.Web.Devices
{
    /// <summary>
    /// Web control for setting RecordingStreamPortOverride property
    /// </summary>

    public partial class RecordingStreamPortOverride : System.Web.UI.UserControl
    {
        string streamNumber = "";

        #region Properties

        /// <summary>
        /// Gets or sets AudioCodecRPC
        /// </summary>
        public AudioCodecRPC AudioCodecRPC
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets StreamNumber
        /// </summary>
        public string StreamNumber
        {
            get
            {
                return streamNumber;
            }
            set
            {
                streamNumber = value;
                // The stream number is appended so that several instances on one page get distinct
                // IDs, for example "2" gives "txtPort2".
                txtPort.ID = "txtPort" + StreamNumber;
                validRangePort.ID = "validRangePort" + StreamNumber;
                // The validators still point at the old ID after the rename, so ControlToValidate
                // is reassigned each time the text box ID changes.
                validRangePort.ControlToValidate = txtPort.ID;
                validEvenNumberPort.ID = "validEvenNumberPort" + StreamNumber;
                validEvenNumberPort.ControlToValidate = txtPort.ID;
                txtSecondaryPort.ID = "txtSecondaryPort" + StreamNumber;
                validRangeSecondaryPort.ID = "validRangeSecondaryPort" + StreamNumber;
                validRangeSecondaryPort.ControlToValidate = txtSecondaryPort.ID;
                validEvenNumberSecondaryPort.ID = "validEvenNumberSecondaryPort" + StreamNumber;
                validEvenNumberSecondaryPort.ControlToValidate = txtSecondaryPort.ID;
                lblStreamNumber.Text = "RTP Stream #" + StreamNumber;
                // AudioCodecRPC must be assigned before StreamNumber, because this setter reads
                // the stored overrides straight away. A non-numeric stream number throws here.
                txtPort.Text = Convert.ToString( AudioCodecRPC.GetRecordingStreamPortOverride(Convert.ToInt32(StreamNumber)), ConstantsManager.defaultCultureSettings.Culture );
                txtSecondaryPort.Text = Convert.ToString( AudioCodecRPC.GetRecordingStreamSecondaryPortOverride(Convert.ToInt32(StreamNumber)), ConstantsManager.defaultCultureSettings.Culture ); 
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Event fires when RecordingStreamPortOverride is changed, after property has beens saved on rpc.
        /// </summary>
        public event EventHandler<EventArgs> RecordingStreamPortOverrideChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Saves control data to database
        /// </summary>
        public void SaveData()
        {
            // This assumes the range and even-number validators have passed. An empty box saves
            // no override (null) instead of failing to convert.
            AudioCodecRPC.SetRecordingStreamPortOverride(Convert.ToInt32(StreamNumber), string.IsNullOrEmpty(txtPort.Text) ? (int?)null : Convert.ToInt32(txtPort.Text), true);
            AudioCodecRPC.SetRecordingStreamSecondaryPortOverride(Convert.ToInt32(StreamNumber), string.IsNullOrEmpty(txtSecondaryPort.Text) ? (int?)null : Convert.ToInt32(txtSecondaryPort.Text), true);

            // Subscribers are notified only after both ports have been written.
            if (RecordingStreamPortOverrideChanged != null)
            {
                RecordingStreamPortOverrideChanged(this, new EventArgs());
            }

        }

        /// <summary>
        /// Cancels edit
        /// </summary>
        public void CancelEdit()
        {
            // Reloads both ports from the device, so any unsaved text in the boxes is discarded.
            txtPort.Text = Convert.ToString( AudioCodecRPC.GetRecordingStreamPortOverride( Convert.ToInt32( StreamNumber ) ), ConstantsManager.defaultCultureSettings.Culture );
            txtSecondaryPort.Text = Convert.ToString( AudioCodecRPC.GetRecordingStreamSecondaryPortOverride( Convert.ToInt32( StreamNumber ) ), ConstantsManager.defaultCultureSettings.Culture );
        }

        #endregion
    }
}
