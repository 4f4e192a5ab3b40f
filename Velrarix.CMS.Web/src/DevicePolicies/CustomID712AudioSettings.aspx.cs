/*
 * Backs the settings form for a CustomID712Audio device policy, made up of a numeric speaker boost
 * text box and a gooseneck microphone boost checkbox. LoadPolicy fills both controls from an
 * existing policy or from declared defaults. CreatePolicy and UpdatePolicy read the controls back
 * through GetParams into a CustomID712AudioParams passed to DevicePoliciesDomain. Page_Load sets
 * the validator message and the allowed range from constants on the business model.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.DevicePolicies;
using Velrarix.CMS.BusinessProcess.Parameters;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.DevicePolicies
{
  public partial class CustomID712AudioSettings : DevicePolicySettings
  {
    private short SpeakerDigitalBoost
    {
      // Convert.ToInt16 throws FormatException on empty or non-numeric text and OverflowException
      // outside -32768 to 32767; the validators set up in Page_Load are what keep the text within
      // range.
      get { return Convert.ToInt16(txtSpeakerDigitalBoost.Text); }
      set { txtSpeakerDigitalBoost.Text = value.ToString(); }
    }

    private short GooseneckMicDigitalBoost
    {
      // Checked maps to kGooseneckMicDigitalBoostOnValue and unchecked to the Off value. The
      // setter checks the box only for the On value, so any other value shows as unchecked.
      get { return chkGooseneckMicDigitalBoost.Checked ? Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio.kGooseneckMicDigitalBoostOnValue : Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio.kGooseneckMicDigitalBoostOffValue; }
      set { chkGooseneckMicDigitalBoost.Checked = value == Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio.kGooseneckMicDigitalBoostOnValue; }
    }

    public override void LoadPolicy(IDevicePolicyBusinessModel thePolicy)
    {
      if (thePolicy != null)
      {
        // A policy of another type makes this as-cast null, and the next line then throws
        // NullReferenceException.
        var policy = thePolicy as Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio;

        SpeakerDigitalBoost = policy.SpeakerDigitalBoost;
        GooseneckMicDigitalBoost = policy.GooseneckMicDigitalBoost;
      }
      else
      {
        // With no policy, the form starts from the default values declared for the matching
        // CustomID712Audio properties, looked up by property name.
        DefaultColumn<Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio> defaultColumn = new DefaultColumn<Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio>();

        SpeakerDigitalBoost = defaultColumn.ToInt16(nameof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio.SpeakerDigitalBoost));
        GooseneckMicDigitalBoost = defaultColumn.ToInt16(nameof(Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio.GooseneckMicDigitalBoost));
      }
    }

    public override IDevicePolicyBusinessModel CreatePolicy(IDevicePolicyDomain theDPDomain, string theName, DevicePolicyType theType)
    {
      // theType is not read here; GetParams collects the values currently in the controls.
      return (theDPDomain as DevicePoliciesDomain).CreateCustomID712Audio(theName, GetParams());
    }

    public override IDevicePolicyBusinessModel UpdatePolicy(IDevicePolicyDomain theDPDomain, int theId, string theName, string theRowVersion)
    {
      return (theDPDomain as DevicePoliciesDomain).UpdateCustomID712Audio(theId, theRowVersion, theName, GetParams());

    }

    private CustomID712AudioParams GetParams()
    {
      return new CustomID712AudioParams(SpeakerDigitalBoost, GooseneckMicDigitalBoost);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
      valRequiredSpeakerDigitalBoost.ErrorMessage = Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio.InvalidSpeakerDigitalBoostMessage;

      valRangeSpeakerDigitalBoost.ConfigureRangeValidator(Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio.kMinSpeakerDigitalBoost, Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio.kMaxSpeakerDigitalBoost, Velrarix.CMS.BusinessModel.DevicePolicies.CustomID712Audio.InvalidSpeakerDigitalBoostMessage);
    }
  }
}
