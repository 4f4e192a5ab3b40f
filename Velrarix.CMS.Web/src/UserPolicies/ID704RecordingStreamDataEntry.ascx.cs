/*
 * Edits the audio sources of a single ID704 recording stream through two AudioSourcesDataEntry
 * groups, one for general sources and one for speaker channel sources. LoadData fills both groups
 * from the stored sources. GetAudioSourcesByStream merges their selections for the matching stream
 * number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.UserPolicies
{
  /// <summary>
  /// Control Data Entry handler for the audio sources of a recording stream.
  /// </summary>
  public class ID704RecordingStreamDataEntry : RecordingStreamDataEntryBase
  {
    #region Controls

    protected HtmlTableRow StreamAudioSources;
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

    #endregion

    #region Properties

    public override UserRecordingPolicyType RecordingType
    {
      get { return UserRecordingPolicyType.ID704; }
    }

    protected override CMSCheckBox StreamCheckbox
    {
      // This stream has no enable checkbox, so null is handed to the base class.
      get { return null; }
    }

    protected override HtmlTableRow StreamContainer
    {
      get { return StreamAudioSources; }
    }

    public override bool StreamEnabled
    {
      // The stream always reads as enabled, and writes are ignored.
      get { return true; }
      set {}
    }
    
    #endregion


    public override void LoadData(IEnumerable<UserRecordingAudioSource> theStream, UserRecordingStream stream)
    {
      base.LoadData(theStream, stream);
      if (theStream != null)
      {
        // Both groups read the same list, and each ticks only its own toggles whose type appears
        // in it. A null list leaves both groups untouched.
        General_SourcesDEC.LoadData(theStream);
        SpeakerChannel_SourcesDEC.LoadData(theStream);
      }
    }

    public override IEnumerable<int> GetAudioSourcesByStream(Velrarix.CMS.BusinessProcess.UserPolicies theDomain, int streamNumber)
    {
      // Any other stream number yields an empty list. For the matching number, general selections
      // come first, followed by speaker selections.
      if (StreamNumber == streamNumber)
      {
        var result = General_SourcesDEC.GetSelectedAudioSourceEntries().ToList();
        result.AddRange(SpeakerChannel_SourcesDEC.GetSelectedAudioSourceEntries());

        return result;
      }
      return new List<int>();
    }

    protected void Page_Init(object sender, EventArgs e)
    {
      int i = 1;
      // Speaker toggles are labelled from a numbered resource format in list order, so the first
      // gets 1, the second 2, and so on.
      foreach (var srcs in SpeakerChannel_SourcesDEC.AudioSources)
      {
        srcs.LabelOverride = string.Format(GetLocalResourceObject("SpeakerChannelAudioSourceText").ToString(), i);
        i++;
      }
    }
  }
}
