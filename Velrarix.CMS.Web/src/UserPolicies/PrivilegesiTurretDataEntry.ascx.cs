/*
 * Provides data entry for the Privileges user policy. Each boolean property is a direct view of
 * one checkbox: reading it returns the checkbox's current state, and setting it ticks or clears
 * the box. LoadPolicy fills every box either from a Privileges object or, when given null, from
 * the default values declared for the Privileges columns. Callers read the edited settings back
 * through the same properties.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.UserPolicies
{
  /// <summary>
  /// User control to be used for data entry for Privileges UserPolicies.
  /// </summary>
  public class PrivilegesiTurretDataEntry : UserControl
  {
    #region Controls

    /// <summary>
    /// Each label and checkbox pair covers one privilege; this class never changes the labels.
    /// </summary>
    protected Label lblGroupTalkBarge;
    protected CMSCheckBox chkGroupTalkBarge;
    protected Label lblCallForwardingPrivilege;
    protected CMSCheckBox chkCallForwardingPrivilege;
    protected Label lblCompliantCallForwarding;
    protected CMSCheckBox chkCompliantCallForwarding;
    protected Label lblHashToDial;
    protected CMSCheckBox chkHashToDial;
    protected Label lblDoNotDisturb;
    protected CMSCheckBox chkDoNotDisturb;
    protected Label lblUserPageEditing;
    protected CMSCheckBox chkUserPageEditing;
    protected Label lblFixedKeyEditing;
    protected CMSCheckBox chkFixedKeyEditing;
    protected Label lblAlertProfileEditing;
    protected CMSCheckBox chkAlertProfileEditing;
    protected Label lblPersonalDirectoryEditing;
    protected CMSCheckBox chkPersonalDirectoryEditing;
    protected Label lblSIPTAPI;
    protected CMSCheckBox chkSIPTAPI;
    protected Label lblRecordingToneControl;
    protected CMSCheckBox chkRecordingToneControl;

    #endregion

    #region Properties

    /// <summary>
    /// Group Talk/Barge
    /// </summary>
    public bool GroupTalkBarge   {
      // Reads and writes chkGroupTalkBarge.Checked directly, with no separate field, and every
      // other property here does the same with its own checkbox.
      get { return chkGroupTalkBarge.Checked; }
      set { chkGroupTalkBarge.Checked = value;   }
    }

    /// <summary>
    /// Call Forwarding toggle
    /// </summary>
    public bool CallForwardingPrivilege {
      get { return chkCallForwardingPrivilege.Checked; }
      set { chkCallForwardingPrivilege.Checked = value; }
    }

    /// <summary>
    /// Compliant Call Forwarding Toggle
    /// </summary>
    public bool CompliantCallForwarding
    {
      get { return chkCompliantCallForwarding.Checked; }
      set { chkCompliantCallForwarding.Checked = value; }
    }

    /// <summary>
    /// Hash To Dial toggle
    /// </summary>
    public bool HashToDial
    {
      get { return chkHashToDial.Checked; }
      set { chkHashToDial.Checked = value; }
    }

    /// <summary>
    /// Do Not Disturb toggle
    /// </summary>
    public bool DoNotDisturb
    {
      get { return chkDoNotDisturb.Checked; }
      set { chkDoNotDisturb.Checked = value; }
    }

    /// <summary>
    /// This property and the five after it have no summary; each is a pass-through to its matching
    /// checkbox's Checked value.
    /// </summary>
    public bool UserPageEditing
    {
      get { return chkUserPageEditing.Checked; }
      set { chkUserPageEditing.Checked = value; }
    }
    public bool FixedKeyEditing
    {
      get { return chkFixedKeyEditing.Checked; }
      set { chkFixedKeyEditing.Checked = value; }
    }
    public bool AlertProfileEditing
    {
      get { return chkAlertProfileEditing.Checked; }
      set { chkAlertProfileEditing.Checked = value; }
    }

    public bool PersonalDirectoryEditing
    {
      get { return chkPersonalDirectoryEditing.Checked; }
      set { chkPersonalDirectoryEditing.Checked = value; }
    }

    /// <summary>
    /// EnableSIPTAPI is backed by chkSIPTAPI, so the property and control names differ. LoadPolicy
    /// maps it from the policy's EnableSIPTAPI and from the default column of the same name.
    /// </summary>
    public bool EnableSIPTAPI
    {
      get { return chkSIPTAPI.Checked; }
      set { chkSIPTAPI.Checked = value; }
    }

    public bool RecordingToneControl
    {
      get { return chkRecordingToneControl.Checked; }
      set { chkRecordingToneControl.Checked = value; }
    }
    #endregion

    /// <summary>
    /// Loads the Privileges policy into the control.
    /// </summary>
    /// <param name="thePolicy">The policy to load, or null to load the default
    /// policy as defined in the data model.</param>
    public void LoadPolicy(Privileges thePolicy)
    {
      if (thePolicy != null)
      {
        // With a policy, each of the eleven properties is copied one to one from the matching
        // policy member.
        GroupTalkBarge = thePolicy.GroupTalkBarge;
        CallForwardingPrivilege = thePolicy.CallForwardingPrivilege;
        CompliantCallForwarding = thePolicy.CompliantCallForwarding;
        HashToDial              = thePolicy.HashToDial;
        DoNotDisturb            = thePolicy.DoNotDisturb;
        UserPageEditing         = thePolicy.UserPageEditing;
        FixedKeyEditing         = thePolicy.FixedKeyEditing;
        AlertProfileEditing     = thePolicy.AlertProfileEditing;
        PersonalDirectoryEditing = thePolicy.PersonalDirectoryEditing;
        EnableSIPTAPI           = thePolicy.EnableSIPTAPI;
        RecordingToneControl    = thePolicy.RecordingToneControl;
      }
      else 
      {
        // With null, each default is looked up by name on Privileges through DataColumnAttribute
        // and converted with Convert.ToBoolean, so a null default becomes false. The name strings
        // must match the declared columns, and a new privilege needs a line in both branches.
        GroupTalkBarge = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "GroupTalkBarge"));
        CallForwardingPrivilege = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "CallForwardingPrivilege"));
        CompliantCallForwarding = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "CompliantCallForwarding"));
        HashToDial              = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "HashToDial"));
        DoNotDisturb            = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "DoNotDisturb"));
        UserPageEditing = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "UserPageEditing"));
        FixedKeyEditing = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "FixedKeyEditing"));
        AlertProfileEditing = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "AlertProfileEditing"));
        PersonalDirectoryEditing = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "PersonalDirectoryEditing"));
        EnableSIPTAPI = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "EnableSIPTAPI"));
        RecordingToneControl = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(Privileges), "RecordingToneControl"));
      }
    }
  }
}
