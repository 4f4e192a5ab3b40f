/*
 * Data-entry control for one turret recording stream. It has an enable check box, an audio source
 * row, and four source groups: one general group and one speaker channel group for the first set,
 * plus two more speaker channel groups. LoadData hands the stream's audio sources to all four
 * groups. GetAudioSourcesByStream joins their chosen entries into one list, but only for the
 * stream number this control holds.
 */
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.UserPolicies
{
    public class TurretRecordingStreamDataEntry : RecordingStreamDataEntryBase
    {
        protected Label lblEnabled;
        protected CMSCheckBox chkEnabled;
        protected System.Web.UI.HtmlControls.HtmlTableRow StreamAudioSources;
        protected CMSFieldSet fsHandsetSources;
        /// <summary>
        /// The general group covers AudioSource01, AudioSource02 and AudioSource27, the fields
        /// declared right after it.
        /// </summary>
        protected AudioSourcesDataEntry iD808_General_SourcesDEC;
        protected AudioSource AudioSource01;
        protected AudioSource AudioSource02;
        protected AudioSource AudioSource27;
        protected CMSFieldSet fsID808SpeakerSources;
        /// <summary>
        /// Each speaker channel group covers the eight AudioSource fields that follow its
        /// declaration: 03–10 here, then 11–18 and 19–26 for the next two.
        /// </summary>
        protected AudioSourcesDataEntry iD808_SpeakerChannel_SourcesDEC;
        protected AudioSource AudioSource03;
        protected AudioSource AudioSource04;
        protected AudioSource AudioSource05;
        protected AudioSource AudioSource06;
        protected AudioSource AudioSource07;
        protected AudioSource AudioSource08;
        protected AudioSource AudioSource09;
        protected AudioSource AudioSource10;
        protected CMSFieldSet fsID801_1_SpeakerSources;
        protected AudioSourcesDataEntry iE801_1_SpeakerChannel_SourcesDEC;
        protected AudioSource AudioSource11;
        protected AudioSource AudioSource12;
        protected AudioSource AudioSource13;
        protected AudioSource AudioSource14;
        protected AudioSource AudioSource15;
        protected AudioSource AudioSource16;
        protected AudioSource AudioSource17;
        protected AudioSource AudioSource18;
        protected CMSFieldSet fsID801_2_SpeakerSources;
        protected AudioSourcesDataEntry iE801_2_SpeakerChannel_SourcesDEC;
        protected AudioSource AudioSource19;
        protected AudioSource AudioSource20;
        protected AudioSource AudioSource21;
        protected AudioSource AudioSource22;
        protected AudioSource AudioSource23;
        protected AudioSource AudioSource24;
        protected AudioSource AudioSource25;
        protected AudioSource AudioSource26;

        /// <summary>
        /// Tells RecordingSettings to match this control only to turret panels.
        /// </summary>
        public override UserRecordingPolicyType RecordingType { get { return UserRecordingPolicyType.Turret; } }

        /// <summary>
        /// This check box and the row below are what the base class's client script toggles for the
        /// stream.
        /// </summary>
        protected override Controls.CMSCheckBox StreamCheckbox { get { return chkEnabled; } }

        protected override System.Web.UI.HtmlControls.HtmlTableRow StreamContainer { get { return StreamAudioSources; } }

        /// <summary>
        /// The base call sets the enabled flag and the row version first. All four groups get the
        /// same full list of the stream's sources. A null list leaves the groups unchanged.
        /// </summary>
        public override void LoadData(IEnumerable<UserRecordingAudioSource> theStream, UserRecordingStream stream)
        {
            base.LoadData(theStream, stream);

            if (theStream != null)
            {
                //ID808 SPK Main Sources
                iD808_General_SourcesDEC.LoadData(theStream);

                //ID808 SPK Channel Sources
                iD808_SpeakerChannel_SourcesDEC.LoadData(theStream);

                //ID801_1 SPK Channel Sources
                iE801_1_SpeakerChannel_SourcesDEC.LoadData(theStream);

                //ID801_2 SPK Channel Sources
                iE801_2_SpeakerChannel_SourcesDEC.LoadData(theStream);
            }

        }

        /// <summary>
        /// Returns an empty list when streamNumber is not this control's StreamNumber. Otherwise it
        /// returns the four groups' entries in declaration order, general first. For example, [1],
        /// [3], [], [20] give [1, 3, 20]. Repeats are kept.
        /// </summary>
        public override IEnumerable<int> GetAudioSourcesByStream(BusinessProcess.UserPolicies theDomain, int streamNumber)
        {
            if (StreamNumber == streamNumber)
            {
                List<int> selectedSources = iD808_General_SourcesDEC
                                                .GetSelectedAudioSourceEntries()
                                                .ToList();

                selectedSources.AddRange(iD808_SpeakerChannel_SourcesDEC
                                            .GetSelectedAudioSourceEntries());

                selectedSources.AddRange(iE801_1_SpeakerChannel_SourcesDEC
                                            .GetSelectedAudioSourceEntries());

                selectedSources.AddRange(iE801_2_SpeakerChannel_SourcesDEC
                                            .GetSelectedAudioSourceEntries());
                return selectedSources;
            }

            else { return new List<int>(); }
        }
    }
}
