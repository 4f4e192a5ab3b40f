/*
 * Data-entry control for one SE708 recording stream. It has an enable check box, a row of audio
 * sources, and two source groups: general and speaker channel. LoadData hands the stream's audio
 * sources to both groups, and GetAudioSourcesByStream joins both groups' chosen entries. Page_Init
 * gives each speaker channel source a numbered label built from a local resource.
 */
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.UserPolicies
{
    public class SE708RecordingStreamDataEntry : RecordingStreamDataEntryBase
    {
        protected Label lblEnabled;
        protected CMSCheckBox chkEnabled;
        protected System.Web.UI.HtmlControls.HtmlTableRow StreamAudioSources;
        protected CMSFieldSet fsHandsetSources;
        protected AudioSourcesDataEntry General_SourcesDEC;
        protected AudioSource AudioSource01;
        protected AudioSource AudioSource27;
        protected CMSFieldSet fsSpeakerSources;
        protected AudioSourcesDataEntry SpeakerChannel_SourcesDEC;
        protected AudioSource AudioSource03;
        protected AudioSource AudioSource04;
        protected AudioSource AudioSource05;
        protected AudioSource AudioSource06;
        protected AudioSource AudioSource07;
        protected AudioSource AudioSource08;
        protected AudioSource AudioSource09;
        protected AudioSource AudioSource10;

        public override UserRecordingPolicyType RecordingType { get { return UserRecordingPolicyType.SE708; } }

        /// <summary>
        /// The base class's client script uses this check box and the row below to enable or
        /// disable the stream's audio sources.
        /// </summary>
        protected override CMSCheckBox StreamCheckbox { get { return chkEnabled; } }
        protected override System.Web.UI.HtmlControls.HtmlTableRow StreamContainer { get { return StreamAudioSources; } }

        /// <summary>
        /// The base call sets the enabled flag and the row version first. A null source list leaves
        /// both groups unchanged.
        /// </summary>
        public override void LoadData(IEnumerable<UserRecordingAudioSource> theStream, UserRecordingStream stream)
        {
            base.LoadData(theStream, stream);

            if (theStream != null)
            {
                // Sources
                General_SourcesDEC.LoadData(theStream);
                SpeakerChannel_SourcesDEC.LoadData(theStream);
            }
        }

        /// <summary>
        /// Returns an empty list when streamNumber is not this control's own StreamNumber.
        /// Otherwise it returns the general entries followed by the speaker channel entries. For
        /// example, general [1] and speaker [3, 4] give [1, 3, 4]. Repeats are kept.
        /// </summary>
        public override IEnumerable<int> GetAudioSourcesByStream(BusinessProcess.UserPolicies theDomain, int streamNumber)
        {
            if (StreamNumber == streamNumber)
            {
                List<Int32> selectedSources = General_SourcesDEC
                                                    .GetSelectedAudioSourceEntries()
                                                    .ToList();

                selectedSources.AddRange(SpeakerChannel_SourcesDEC
                                             .GetSelectedAudioSourceEntries());
                return selectedSources;
            }

            else { return new List<int>(); }
        }

        /// <summary>
        /// Labels are numbered in the order of AudioSources, starting at 1. The third source is
        /// formatted with 3. GetLocalResourceObject returns null if the resource is missing, and
        /// ToString then throws.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            int count = 1;

            foreach (AudioSource audioSource in SpeakerChannel_SourcesDEC.AudioSources)
            {
                audioSource.LabelOverride = String.Format(GetLocalResourceObject("SpeakerChannelAudioSourceText").ToString(), count);
                ++count;
            }
        }
    }
}
