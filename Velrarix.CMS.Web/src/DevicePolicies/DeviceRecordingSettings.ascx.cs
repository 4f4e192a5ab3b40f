/*
 * Edits a recording device policy: a primary and a secondary voice recorder with their starting
 * ports, a main and an intercom codec, packet size, RTCP and VAD flags, and two warning tone
 * volumes. Each property reads or writes one control. LoadPolicy fills the controls from a
 * Recording, or from the column defaults declared on Recording when there is none. CreatePolicy
 * and UpdatePolicy read the controls back into a DeviceRecordingParams and pass it to the devices
 * policy domain. Dropdown items are built in Page_Load, each list guarded against duplicates.
 * Setting a starting port also refills the six derived port boxes, and the row version is carried
 * in view state between requests.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Web;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.DevicePolicies
{
    public partial class DeviceRecordingSettings : DevicePolicySettings
    {
        #region Constants

        /// <summary>
        /// View state key under which RowVersion keeps the policy's row version across postbacks.
        /// It is written only when an existing Recording is loaded.
        /// </summary>
        private const string RowVersion_ViewStateKey = "RowVersion";

        #endregion

        #region Properties



        /// <summary>
        /// Edits the primary voice recorder.
        /// </summary>

       public int? PrimaryVoiceRecorder
        {
            get
            {
                // Returns the address id of the selected recorder as a nullable value. LoadPolicy
                // writes null here for a new policy.
                return ddlPrimaryVoiceRecorder.SelectedValueAsNullableInt32;
            }
            set
            {
                ddlPrimaryVoiceRecorder.SelectedValueAsNullableInt32 = value;
            }
        }

        /// <summary>
        /// Primary Recording Starting Port
        /// </summary>
        public int PrimaryStartingPort
        {
            get
            {
                // int.Parse throws FormatException on empty or non-numeric text, so this is only
                // safe to read once the required and range validators on this box have passed.
                return int.Parse(txtPrimaryPort.Text);
            }
            set
            {
                this.txtPrimaryPort.Text = value.ToString();
                // The derived ports are recomputed only here, after the text is written, because
                // the helper reads the port box rather than the value argument. A port typed on
                // the client does not pass through this setter.
                updatePrimaryPortOffsets();
            }
        }

        /// <summary>
        /// Secondary Voice recording server
        /// </summary>
        public int? SecondaryVoiceRecorder
        {
            get
            {
                return ddlSecondaryVoiceRecorder.SelectedValueAsNullableInt32;
            }
            set
            {
                ddlSecondaryVoiceRecorder.SelectedValueAsNullableInt32 = value;
            }
        }

        /// <summary>
        /// Secondary Voice Recording Starting Port
        /// </summary>
        public int SecondaryStartingPort
        {
            get
            {
                // Same parsing rule as the primary port: empty or non-numeric text makes int.Parse
                // throw.
                return int.Parse(txtSecondaryPort.Text);
            }
            set
            {
                txtSecondaryPort.Text = value.ToString();
                // Keeps the six secondary derived port boxes in step with the new starting port.
                updateSecondaryPortOffsets();
            }
        }

        /// <summary>
        /// Codec
        /// </summary>
        public RecordingCodec Codec
        {
            get
            {
                // The selected item's value is read as an integer and cast to the enum. The cast
                // does not check that the number names a defined codec.
                return (RecordingCodec)ddlCodec.SelectedValueAsInt32;
            }
            set
            {
                // Selection goes through the enum's string form, which is compared with the item
                // values built in PopulateCodecs.
                ddlCodec.SelectedValue = value.ConvertToString();
            }
        }

        /// <summary>
        /// Intercom Codec
        /// </summary>
        public RecordingCodec IntercomCodec
        {
            get
            {
                // Read the same way as Codec, from a list that PopulateCodecs fills with G722 and
                // G7221 alone.
                return (RecordingCodec)ddlIntercomCodec.SelectedValueAsInt32;
            }
            set
            {
                ddlIntercomCodec.SelectedValue = value.ConvertToString();
            }
        }


        /// <summary>
        /// Rtcp
        /// </summary>
        public bool Rtcp
        {
            get
            {
                return chkRtcp.Checked;
            }

            set
            {
                chkRtcp.Checked = value;
            }
        }

        /// <summary>
        /// Vad
        /// </summary>
        public bool Vad
        {
            get
            {
                return chkVad.Checked;
            }

            set
            {
                chkVad.Checked = value;
            }
        }

        /// <summary>
        /// PacketSize
        /// </summary>
        public RecordingPacketSize PacketSize
        {
            get
            {
                // Cast from the selected integer value, like the codec lists.
                return (RecordingPacketSize)ddlPacketSize.SelectedValueAsInt32;
            }
            set
            {
                ddlPacketSize.SelectedValue = value.ConvertToString();
            }
        }

        /// <summary>
        /// User Tone Level
        /// </summary>
        public RecordingWarningToneVolume UserRecordingWarningTone
        {
            get
            {
                // The user tone list is filled by PopulateRecordingWarningToneVolume with every
                // RecordingWarningToneVolume value, and the number read back is cast to that enum.
                return (RecordingWarningToneVolume)this.ddlUserRecordingWarningTone.SelectedValueAsInt32;
            }
            set
            {
                this.ddlUserRecordingWarningTone.SelectedValue = value.ConvertToString();
            }
        }

        /// <summary>
        /// Transmit Tone Level
        /// </summary>
        public RecordingWarningToneVolume TramsmitRecordingWarningTone
        {
            get
            {
                // Reads the transmit tone list. LoadPolicy fills it from the model's
                // TransmitRecordingWarningToneVolume.
                return (RecordingWarningToneVolume)this.ddlTransmitRecordingWarningTone.SelectedValueAsInt32;
            }
            set
            {
                this.ddlTransmitRecordingWarningTone.SelectedValue = value.ConvertToString();
            }
        }

        /// <summary>
        /// RowVersion
        /// </summary>
        public string RowVersion
        {
            get
            {
                // With nothing stored, as on a new policy, an empty string is returned instead of
                // null.
                if (this.ViewState[RowVersion_ViewStateKey] == null)
                {
                    return String.Empty;
                }
                else
                    return Convert.ToString(this.ViewState[RowVersion_ViewStateKey]);
            }
            set
            {
                // Stored in view state so the value loaded on the first request is still there
                // when the form posts back.
                this.ViewState[RowVersion_ViewStateKey] = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// LoadPolicy
        /// </summary>
        /// <param name="thePolicy"></param>
        public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
        {
            // The recorder lists are bound before the selections below are assigned, so the ids
            // being selected are matched against freshly loaded items.
            ddlPrimaryVoiceRecorder.DataBind();
            ddlSecondaryVoiceRecorder.DataBind();

            // Any policy that is not a Recording, including null, takes the defaults branch.
            Recording lBC = thePolicy as Recording;

            if (lBC != null)
            {
                this.PrimaryVoiceRecorder = lBC.PrimaryVoiceRecorderAddressId;
                this.PrimaryStartingPort = lBC.PrimaryStartingPort;
                this.SecondaryVoiceRecorder = lBC.SecondaryVoiceRecorderAddressId;
                this.SecondaryStartingPort = lBC.SecondaryStartingPort;
                this.Codec = lBC.Codec;
                this.IntercomCodec = lBC.IntercomCodec;
                this.Rtcp = lBC.Rtcp;
                this.Vad = lBC.Vad;
                this.PacketSize = lBC.PacketSize;
                this.UserRecordingWarningTone = lBC.UserRecordingWarningToneVolume;
                this.TramsmitRecordingWarningTone = lBC.TransmitRecordingWarningToneVolume;
                // Only this branch stores a row version. The defaults branch leaves whatever view
                // state already holds.
                this.RowVersion = lBC.RowVersion;

            }
            else
            {
                // No recorder is preselected for a new policy.
                this.PrimaryVoiceRecorder = null;
                // Defaults come from the DataColumnAttribute on the named Recording property and
                // are parsed to the property's type. A default that does not parse as that type
                // throws here.
                this.PrimaryStartingPort = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(Recording), "PrimaryStartingPort"));
                this.SecondaryVoiceRecorder = null;
                this.SecondaryStartingPort = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(Recording), "SecondaryStartingPort"));
                // Enum defaults are parsed with int.Parse and then cast to the enum type.
                this.Codec = (RecordingCodec)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Recording), "Codec"));
                this.IntercomCodec = (RecordingCodec)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Recording), "IntercomCodec"));
                // bool.Parse accepts only true or false, in any letter case and with surrounding
                // white space; anything else throws FormatException.
                this.Rtcp = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(Recording), "Rtcp"));
                this.Vad = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(Recording), "Vad"));
                this.PacketSize = (RecordingPacketSize)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Recording), "PacketSize"));
                this.UserRecordingWarningTone = (RecordingWarningToneVolume)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Recording), "UserRecordingWarningToneVolume"));
                this.TramsmitRecordingWarningTone = (RecordingWarningToneVolume)int.Parse(DataColumnAttribute.GetDefaultValue(typeof(Recording), "TransmitRecordingWarningToneVolume"));
            }
        }

        /// <summary>
        /// CreatePolicy
        /// </summary>
        /// <param name="theDPDomain"></param>
        /// <param name="name"></param>
        /// <param name="theType"></param>
        /// <returns></returns>
        public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string name, DevicePolicyType theType)
        {

            // The argument order differs from the property order: tones come first and flags last.
            // The two nullable recorder ids and the two int ports alternate, so swapping the two
            // recorders or the two ports would still compile. Reading the ports here runs
            // int.Parse on their boxes.
            DeviceRecordingParams lParam = new DeviceRecordingParams(
                                                                    name,
                                                                    (int)this.UserRecordingWarningTone,
                                                                    (int)this.TramsmitRecordingWarningTone,
                                                                    this.PrimaryVoiceRecorder,
                                                                    this.PrimaryStartingPort,
                                                                    this.SecondaryVoiceRecorder,
                                                                    this.SecondaryStartingPort,
                                                                    this.Codec,
                                                                    this.IntercomCodec,
                                                                    this.PacketSize,
                                                                    this.Rtcp,
                                                                    this.Vad);


            // The domain is cast to DevicePoliciesDomain, which provides CreateRecording. The
            // model it returns is what the caller receives.
            return (theDPDomain as DevicePoliciesDomain).CreateRecording(lParam);

        }

        /// <summary>
        /// UpdatePolicy
        /// </summary>
        /// <param name="theDPDomain"></param>
        /// <param name="theId"></param>
        /// <param name="theName"></param>
        /// <param name="theRowVersion"></param>
        /// <returns></returns>
        public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
        {
            // Same argument order as CreatePolicy, with the name taken from theName.
            DeviceRecordingParams lParam = new DeviceRecordingParams(
                                                                    theName,
                                                                    (int)this.UserRecordingWarningTone,
                                                                    (int)this.TramsmitRecordingWarningTone,
                                                                    this.PrimaryVoiceRecorder,
                                                                    this.PrimaryStartingPort,
                                                                    this.SecondaryVoiceRecorder,
                                                                    this.SecondaryStartingPort,
                                                                    this.Codec,
                                                                    this.IntercomCodec,
                                                                    this.PacketSize,
                                                                    this.Rtcp,
                                                                    this.Vad);

            // The row version passed to UpdateRecording with the id comes from theRowVersion, not
            // from this control's RowVersion property.
            return (theDPDomain as DevicePoliciesDomain).UpdateRecording(theId, theRowVersion, lParam);
        }

        /// <summary>
        /// Populate the dropdowns for codecs.
        /// </summary>
        private void PopulateCodecs()
        {
            // Fill both lists only when one is empty, so the posted selection survives postback
            if (this.ddlCodec.Items.Count == 0 || this.ddlIntercomCodec.Items.Count == 0)
            {
            // Clear both lists before sticking stuff in them
            this.ddlCodec.Items.Clear();
            this.ddlIntercomCodec.Items.Clear();

            // Enum.GetValues yields every RecordingCodec in ascending order of underlying value,
            // so the main list offers all codecs in that order.
            foreach (var lCodec in Enum.GetValues(typeof(RecordingCodec)))
            {
                this.ddlCodec.AddItemByEnum((Enum)lCodec);
            }

            // The intercom list is limited to these two codecs, in this order.
            this.ddlIntercomCodec.AddItemByEnum(RecordingCodec.G722);
            this.ddlIntercomCodec.AddItemByEnum(RecordingCodec.G7221);
            }


            // Add Recording warning tones
            PopulateRecordingWarningToneVolume(this.ddlUserRecordingWarningTone);
            // The tone lists are filled outside the codec check. Each call applies its own
            // empty-list guard, so both lines can run on every request.
            PopulateRecordingWarningToneVolume(this.ddlTransmitRecordingWarningTone);
        }

        /// <summary>
        /// Adds the different Recording Warning Tone Volumes to the given drop down list.
        /// This should be called once for each recording warning tone option.
        /// </summary>
        /// <param name="dropDownList">The user recording warning tones.</param>
        private void PopulateRecordingWarningToneVolume(CMSDropDownList dropDownList)
        {
            // Fills the list only when it is empty, so repeated calls on postback add nothing.
            // The codec and packet size lists follow the same rule.
            if (dropDownList.Items.Count == 0)
            {
                // Every RecordingWarningToneVolume value is added, in ascending order of its
                // underlying value.
                foreach (var volume in Enum.GetValues(typeof(RecordingWarningToneVolume)))
                {
                    dropDownList.AddItemByEnum((Enum)volume);
                }
            }
        }

        /// <summary>
        /// Packet sizes
        /// </summary>
        private void PopulatePacketSizes()
        {
            // Filled only when empty, so a postback whose list still holds its items re-adds
            // nothing.
            if (this.ddlPacketSize.Items.Count == 0)
            {
            this.ddlPacketSize.Items.Clear();

            // Adds every RecordingPacketSize value.
            foreach (var lSize in Enum.GetValues(typeof(RecordingPacketSize)))
            {
                this.ddlPacketSize.AddItemByEnum((Enum)lSize);
            }
            }
        }

        #endregion

        #region Private Methods

        private void updatePrimaryPortOffsets()
        {
            // Does nothing while the starting port box has no value, leaving the derived boxes as
            // they were.
            if (this.txtPrimaryPort.Value.HasValue)
            {
                // Seven ports are requested from the starting port, whose double value the int
                // cast truncates. Index 0 is not copied, and indexes 1 to 6 fill the six derived
                // boxes, so a result shorter than seven entries would throw
                // IndexOutOfRangeException.
                int[] portOffsets = Utils.CalculateStreamPorts((int)this.txtPrimaryPort.Value.Value, 7).ToArray();

                this.txtPrimaryPort2.Value = (double)portOffsets[1];
                this.txtPrimaryPort3.Value = (double)portOffsets[2];
                this.txtPrimaryPort4.Value = (double)portOffsets[3];
                this.txtPrimaryPort5.Value = (double)portOffsets[4];
                this.txtPrimaryPort6.Value = (double)portOffsets[5];
                this.txtPrimaryPort7.Value = (double)portOffsets[6];
            }
        }

        private void updateSecondaryPortOffsets()
        {
            if (this.txtSecondaryPort.Value.HasValue)
            {
                // Same as the primary case, for the secondary starting port and its six derived
                // boxes.
                int[] portOffsets = Utils.CalculateStreamPorts((int)this.txtSecondaryPort.Value.Value, 7).ToArray();

                this.txtSecondaryPort2.Value = (double)portOffsets[1];
                this.txtSecondaryPort3.Value = (double)portOffsets[2];
                this.txtSecondaryPort4.Value = (double)portOffsets[3];
                this.txtSecondaryPort5.Value = (double)portOffsets[4];
                this.txtSecondaryPort6.Value = (double)portOffsets[5];
                this.txtSecondaryPort7.Value = (double)portOffsets[6];
            }
        }
        #endregion
        #region Event Handling

        /// <summary>
        /// Handle page load.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Lists are populated on every request, first load and postback alike. The guards
            // inside keep postbacks from adding duplicates.
            PopulateCodecs();
            PopulatePacketSizes();

            //initialize Port Range validator
            validRangePrimaryPort.MinimumValue = 1024.ToString();
            // Both starting ports share the bounds 1024 to 65334. They are written as strings
            // because RangeValidator holds its bounds as text.
            validRangePrimaryPort.MaximumValue = 65334.ToString();
            validRangePrimaryPort.ErrorMessage = Constants.InvalidRecordingStartingPortMessage.ToString();

            // The secondary port validator gets the same bounds and message.
            validRangeSecondaryPort.MinimumValue = 1024.ToString();
            validRangeSecondaryPort.MaximumValue = 65334.ToString();
            validRangeSecondaryPort.ErrorMessage = Constants.InvalidRecordingStartingPortMessage.ToString();
        }

        #endregion
        

        /// <summary>
        /// handle page pre-render
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            

            
            // Each recorder dropdown is paired with its link control through
            // WebCommon.AddAjaxSetting, with no loading panel. This runs at PreRender on every
            // request.
            WebCommon.AddAjaxSetting(ddlPrimaryVoiceRecorder, urlPrimaryVoiceRecorder, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlSecondaryVoiceRecorder, urlSecondaryVoiceRecorder, LoadingPanelType.None);
        }

    }
}
