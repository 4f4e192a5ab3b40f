/*
 * Groups AudioSource toggles declared as inner markup into one data entry control.
 * ParseChildren(true) with the inner default property fills AudioSources, and OnInit places the
 * toggles in the placeholder. LoadData ticks the toggles present in a stored list, and
 * GetSelectedAudioSourceEntries reads back the ticked types.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel.UserPolicies;
using System.Collections.Generic;

namespace Velrarix.CMS.Web.UserPolicies
{
  /// <summary>
  /// User control to be used for data entry for User Recording Audio Sources.
  /// </summary>
  [ParseChildren(true)]
  [PersistChildren(false)]
  public class AudioSourcesDataEntry : UserControl
  {
    protected Label Label1;
    protected Label Label2;
    protected PlaceHolder audioSrcPH;

    private List<AudioSource> _audioSources = new List<AudioSource>();

    [Description("List of audio sources to add this this data entry control.")]
    [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public List<AudioSource> AudioSources
    {
      get { return _audioSources; }
    }

    /// <summary>
    /// Loads the selected audio sources into the control.
    /// </summary>
    /// <param name="theAudioSourceList">The audio sources to mark as selected.</param>
    public void LoadData(IEnumerable<UserRecordingAudioSource> theAudioSourceList)
    {
      // Every toggle is cleared first and then checked if any list entry has the same type. The
      // list is enumerated once per toggle, and an empty list leaves all toggles unchecked.
      foreach (AudioSource current in AudioSources)
      {
        current.Checked = false;
        foreach(UserRecordingAudioSource audioSrc in theAudioSourceList)
        {
          if(current.Type == audioSrc.AudioSource)
          {
            current.Checked = true;
          }
        }
      }
    }

    public List<int> GetSelectedAudioSourceEntries()
    {
      var ids = new List<int>();
      for (int i = 0; i < _audioSources.Count; i++)
      {
        if (_audioSources[i].Checked)
        {
          // Results are the enum values as ints, in the order the toggles appear in AudioSources.
          ids.Add((int)_audioSources[i].Type);
        }
      }
      return ids;
    }

    protected override void OnInit(System.EventArgs e)
    {
      foreach (AudioSource current in AudioSources)
      {
        // The toggles are added to the placeholder before base.OnInit runs.
        audioSrcPH.Controls.Add(current);
      }

      base.OnInit(e);
    }
  }
}
