/*
 * Edits the audio sources of a single ID712 recording stream with one AudioSourcesDataEntry group.
 * There is no stream checkbox or container row, and the stream always reads as enabled. LoadData
 * and GetAudioSourcesByStream pass straight through to that group.
 */
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.UserPolicies
{
  /// <summary>
  /// Control Data Entry handler for the audio sources of a recording stream.
  /// </summary>
  public class ID712RecordingStreamDataEntry : RecordingStreamDataEntryBase
  {
    #region Controls

    protected AudioSourcesDataEntry General_SourcesDEC;
    protected AudioSource AudioSource100;

    #endregion

    #region Properties

    public override UserRecordingPolicyType RecordingType
    {
      get { return UserRecordingPolicyType.ID712; }
    }

    protected override CMSCheckBox StreamCheckbox
    {
      get { return null; }
    }

    protected override System.Web.UI.HtmlControls.HtmlTableRow StreamContainer
    {
      // Both StreamCheckbox and StreamContainer are null here, and StreamEnabled ignores writes.
      get { return null; }
    }

    public override bool StreamEnabled
    {
      get { return true; }
      set {}
    }

    #endregion

    public override void LoadData(IEnumerable<UserRecordingAudioSource> theStream, UserRecordingStream stream)
    {
      base.LoadData(theStream, stream);
      if (theStream != null)
      {
        General_SourcesDEC.LoadData(theStream);
      }
    }

    public override IEnumerable<int> GetAudioSourcesByStream(Velrarix.CMS.BusinessProcess.UserPolicies theDomain, int streamNumber)
    {
      if (StreamNumber == streamNumber)
      {
        // Only the matching stream number returns the group's selected types; any other number
        // returns an empty list.
        return General_SourcesDEC.GetSelectedAudioSourceEntries().ToList();
      }
      return new List<int>();
    }
  }
}
