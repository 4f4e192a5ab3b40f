/*
 * Pairs a label with a checkbox for one audio source type. The type is kept as an "audioSrc"
 * attribute on the label, and the label text comes from the type's UI description unless
 * LabelOverride supplies another.
 */
using System;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.UserPolicies
{
  /// <summary>
  /// Control Data Entry handler for an individual audio source toggle.
  /// </summary>
  public class AudioSource : System.Web.UI.UserControl
  {
    #region Constants

    private const string Attribute_AudioSourceType = "audioSrc";

    #endregion

    #region Controls

    protected Label lblAudioSource;
    protected CMSCheckBox chkEnabled;

    #endregion

    #region Member Variables

    private string _labelOverride = string.Empty;

    #endregion

    #region Properties

    public UserRecordingAudioSourceType Type
    {
      // Reads back the attribute written by the setter; if Type was never set, the missing
      // attribute converts to 0.
      get { return (UserRecordingAudioSourceType)Convert.ToInt32(lblAudioSource.Attributes[Attribute_AudioSourceType]); }
      set
      {
        // The description text is written only while LabelOverride is blank, so an override set
        // before Type survives. LabelOverride's setter always replaces the text, even with an
        // empty string.
        if (string.IsNullOrWhiteSpace(LabelOverride))
        {
          lblAudioSource.Text = UIDescriptionAttribute.GetString(value);
        }
        lblAudioSource.Attributes[Attribute_AudioSourceType] = EnumHelper.ConvertToString(value);
      }
    }

    public bool Checked
    {
      get { return chkEnabled.Checked; }
      set { chkEnabled.Checked = value; }
    }

    public bool Enabled
    {
      get { return chkEnabled.Enabled; }
      set { chkEnabled.Enabled = value; }
    }

    /// <summary>
    /// Can be used to override teh default audio source label for a particular toggle.
    /// </summary>
    public string LabelOverride
    {
      get { return _labelOverride; }
      set
      {
        _labelOverride = value;
        lblAudioSource.Text = _labelOverride;
      }
    }

    #endregion
  }
}
