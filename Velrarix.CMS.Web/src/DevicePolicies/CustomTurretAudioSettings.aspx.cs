/*
 * Backs the settings form for a CustomTurretAudio device policy: a speaker boost, two gooseneck
 * microphone attenuation values and a three-way microphone sensitivity choice. Each setting is a
 * private property that converts between a control and its value. LoadPolicy, which fills the
 * controls from a policy or from declared column defaults, and GetParams, which builds the
 * CustomTurretAudioParams for CreatePolicy and UpdatePolicy, both go through these properties.
 * Page_Load sets each range validator's bounds from the business model's min and max constants and
 * gives a field's required and range validators the same message.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.DevicePolicies
{
  public partial class CustomTurretAudioSettings : DevicePolicySettings
  {
    private int SpeakerDigitalBoost
    {
      // Convert.ToInt32 throws FormatException on empty or non-numeric text and OverflowException
      // beyond Int32; the same holds for both attenuation fields below.
      get { return Convert.ToInt32(txtSpeakerDigitalBoost.Text); }
      set { txtSpeakerDigitalBoost.Text = value.ToString(); }
    }

    private int GooseneckMicAttenuationNormal
    {
      get { return Convert.ToInt32(txtGooseneckMicAttenuationNormal.Text); }
      set { txtGooseneckMicAttenuationNormal.Text = value.ToString(); }
    }

    private int GooseneckMicAttenuationHigh
    {
      get { return Convert.ToInt32(txtGooseneckMicAttenuationHigh.Text); }
      set { txtGooseneckMicAttenuationHigh.Text = value.ToString(); }
    }

    private MicrophoneSensitivity MicrophoneSensitivity
    {
      get
      {
        // Standard is the fallback when neither other button is checked. High is tested last, so
        // if Moderate and High were both checked, High wins.
        MicrophoneSensitivity value = MicrophoneSensitivity.Standard;
        if (btnModerate.Checked)
          value = MicrophoneSensitivity.Moderate;
        if (btnHigh.Checked)
          value = MicrophoneSensitivity.High;
        return value;
      }
      set
      {
        // Each case sets all three buttons so that exactly one is checked; a value outside the
        // three listed leaves the buttons as they were.
        switch (value)
        {
          case MicrophoneSensitivity.Standard:
            btnStandard.Checked = true;
            btnModerate.Checked = false;
            btnHigh.Checked = false;
            break;
          case MicrophoneSensitivity.Moderate:
            btnStandard.Checked = false;
            btnModerate.Checked = true;
            btnHigh.Checked = false;
            break;
          case MicrophoneSensitivity.High:
            btnStandard.Checked = false;
            btnModerate.Checked = false;
            btnHigh.Checked = true;
            break;
        }
      }
    }

    public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
    {
      if (thePolicy != null)
      {
        // If thePolicy is not a CustomTurretAudio, the as-cast gives null and the next line throws
        // NullReferenceException.
        var policy = thePolicy as Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio;

        SpeakerDigitalBoost = policy.SpeakerDigitalBoost;
        GooseneckMicAttenuationNormal = policy.GooseneckMicAttenuationNormal;
        GooseneckMicAttenuationHigh = policy.GooseneckMicAttenuationHigh;
        MicrophoneSensitivity = policy.MicrophoneSensitivity;
      }
      else
      {
        // Defaults are read from the DataColumnAttribute on each CustomTurretAudio property, found
        // by property name, and converted to int.
        SpeakerDigitalBoost = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio), nameof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.SpeakerDigitalBoost)));
        GooseneckMicAttenuationNormal = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio), nameof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.GooseneckMicAttenuationNormal)));
        GooseneckMicAttenuationHigh = Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio), nameof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.GooseneckMicAttenuationHigh)));
        // The default is turned into the enum with MicrophoneSensitivity.Standard passed as the
        // default argument.
        MicrophoneSensitivity = DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio), nameof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.MicrophoneSensitivity)).ToEnumValue<MicrophoneSensitivity>(MicrophoneSensitivity.Standard, false);
      }
    }

    public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
    {
      // theType is not read; the values come from the controls through GetParams.
      return (theDPDomain as DevicePoliciesDomain).CreateCustomTurretAudio(theName, GetParams());
    }

    public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
    {
      return (theDPDomain as DevicePoliciesDomain).UpdateCustomTurretAudio(theId, theRowVersion, theName, GetParams());
    }

    private CustomTurretAudioParams GetParams()
    {
      // Reads every control at call time, so the three numeric text boxes must hold valid integers
      // when this runs.
      return new CustomTurretAudioParams(SpeakerDigitalBoost, GooseneckMicAttenuationNormal, GooseneckMicAttenuationHigh, MicrophoneSensitivity);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
      // RangeValidator takes its bounds as strings, so the model's constants are converted with
      // ToString.
      valRangeSpeakerDigitalBoost.MinimumValue = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.kMinSpeakerDigitalBoost.ToString();
      valRangeSpeakerDigitalBoost.MaximumValue = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.kMaxSpeakerDigitalBoost.ToString();
      valRangeSpeakerDigitalBoost.ErrorMessage = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.InvalidSpeakerDigitalBoostMessage;
      // The required and range validators share one message, so an empty field and an out-of-range
      // value show the same text.
      valRequiredSpeakerDigitalBoost.ErrorMessage = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.InvalidSpeakerDigitalBoostMessage;

      valRangeGooseneckMicAttenuationNormal.MinimumValue = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.kMinGooseneckMicAttenuationNormal.ToString();
      valRangeGooseneckMicAttenuationNormal.MaximumValue = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.kMaxGooseneckMicAttenuationNormal.ToString();
      valRangeGooseneckMicAttenuationNormal.ErrorMessage = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.InvalidGooseneckMicAttenuationNormalMessage;
      valRequiredGooseneckMicAttenuationNormal.ErrorMessage = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.InvalidGooseneckMicAttenuationNormalMessage;

      valRangeGooseneckMicAttenuationHigh.MinimumValue = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.kMinGooseneckMicAttenuationHigh.ToString();
      valRangeGooseneckMicAttenuationHigh.MaximumValue = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.kMaxGooseneckMicAttenuationHigh.ToString();
      valRangeGooseneckMicAttenuationHigh.ErrorMessage = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.InvalidGooseneckMicAttenuationHighMessage;
      valRequiredGooseneckMicAttenuationHigh.ErrorMessage = Velrarix.CMS.BusinessModel.DevicePolicies.CustomTurretAudio.InvalidGooseneckMicAttenuationHighMessage;
    }
  }
}
