/*
 * Binds a Privileges user policy to this control's checkboxes and back again. LoadPolicy fills
 * each checkbox from an existing Privileges object. When given null, it uses the default value
 * declared on each Privileges property through DataColumnAttribute instead. Either way it passes
 * the same object, or null, on to the iTurret data-entry child control. CreatePolicy and
 * UpdatePolicy both build one PrivilegesParams through GetPrivilegesParams, which merges the flags
 * held here with those read from the iTurret child. CopyPolicy only forwards the id to the domain
 * and reads nothing from the form.
 */
using System;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel.UserPolicies;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.UserPolicies
{
   public partial class PrivilegesSettings : UserPolicySettings
   {
      /// <summary>
      /// Scans the controls from GetDataEntryControls on every access and returns the first
      /// PrivilegesiTurretDataEntry found, or null if there is none. Load and save both go through
      /// it, so the iTurret flags live in that child control rather than here.
      /// </summary>
      private PrivilegesiTurretDataEntry iTurretDEC
      {
         get
         {
            foreach ( System.Web.UI.UserControl control in GetDataEntryControls( ) )
            {
               if ( control is PrivilegesiTurretDataEntry )
               {
                  return control as PrivilegesiTurretDataEntry;
               }
            }

            return null;
         }
      }

      public bool EnableMenuShortcut { get { return chkEnableMenuShortcut.Checked; } set { chkEnableMenuShortcut.Checked = value; } }

      public bool EnableCti { get { return chkCtiEnabled.Checked; } set { chkCtiEnabled.Checked = value; } }

      /// <summary>
      /// Unlike the other flags this one is private, but it is still loaded in LoadPolicy and saved
      /// in GetPrivilegesParams like the rest.
      /// </summary>
      private bool LogOnOffPermission { get { return chkLogOnOff.Checked; } set { chkLogOnOff.Checked = value; } }

      public bool SpeedDialProgramming { get { return chkSpeedDialProgramming.Checked; } set { chkSpeedDialProgramming.Checked = value; } }

      public bool SpeakerChannelProgramming { get { return chkSpeakerChannelProgramming.Checked; } set { chkSpeakerChannelProgramming.Checked = value; } }

      public bool AriaAccessPermission { get { return chkAriaAccess.Checked; } set { chkAriaAccess.Checked = value; } }
      public bool AriaITurretLogonAllowed { get { return chkAriaITurretLogonAllowed.Checked; } set { chkAriaITurretLogonAllowed.Checked = value; } }
      public bool AriaActiveDirectoryAllowed { get { return chkAriaActiveDirectoryAllowed.Checked; } set { chkAriaActiveDirectoryAllowed.Checked = value; } }
      public bool AriaDiagnosticsAccessAllowed { get { return chkAriaDiagnosticsAccessAllowed.Checked; } set { chkAriaDiagnosticsAccessAllowed.Checked = value; } }
      public bool AriaMicrosoftAllowed { get { return chkAriaMicrosoftAllowed.Checked; } set { chkAriaMicrosoftAllowed.Checked = value; } }
      

      public override void LoadPolicy( object thePolicy )
      {
         if ( thePolicy != null )
         {
            // Each assignment copies one model property into the checkbox with the same role, so
            // adding a privilege means adding a line here, in the default branch and in
            // GetPrivilegesParams.
            Privileges privileges = thePolicy as Privileges;
            LogOnOffPermission = privileges.LogOnOffPermission;
            EnableMenuShortcut = privileges.EnableMenuShortcut;
            EnableCti = privileges.EnableCti;
            SpeedDialProgramming = privileges.SpeedDialProgramming;
            SpeakerChannelProgramming = privileges.SpeakerChannelProgramming;
            AriaAccessPermission = privileges.AriaAccessPermission;
            AriaITurretLogonAllowed = privileges.AriaITurretLogonAllowed;
            AriaActiveDirectoryAllowed = privileges.AriaActiveDirectoryAllowed;
            // The model property is named AriaDiagnosticsAccess while the checkbox property ends
            // in Allowed; the default lookup and PrivilegesParams use the model's name.
            AriaDiagnosticsAccessAllowed = privileges.AriaDiagnosticsAccess;
            AriaMicrosoftAllowed = privileges.AriaMicrosoftAllowed;

            // Called after the local checkboxes are set, so the child control loads from the same
            // Privileges object.
            iTurretDEC.LoadPolicy( privileges );
         }
         else
         {
            // Defaults are looked up by property name as a string, so each literal must match a
            // Privileges property exactly, and Convert.ToBoolean turns the attribute's default
            // value into the checkbox state.
            LogOnOffPermission = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue( typeof( Privileges ), @"LogOnOffPermission" ) );
            EnableMenuShortcut = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue( typeof( Privileges ), "EnableMenuShortcut" ) );
            EnableCti = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue( typeof( Privileges ), "EnableCti" ) );
            SpeedDialProgramming = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue( typeof( Privileges ), "SpeedDialProgramming" ) );
            SpeakerChannelProgramming = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue( typeof( Privileges ), "SpeakerChannelProgramming" ) );
            AriaAccessPermission = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue( typeof( Privileges ), "AriaAccessPermission" ) );
            AriaITurretLogonAllowed = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue(typeof(Privileges), "AriaITurretLogonAllowed" ) );
            AriaActiveDirectoryAllowed = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue(typeof(Privileges), "AriaActiveDirectoryAllowed" ) );
            AriaDiagnosticsAccessAllowed = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue( typeof(Privileges), "AriaDiagnosticsAccess" ) );
            AriaMicrosoftAllowed = Convert.ToBoolean( DataColumnAttribute.GetDefaultValue(typeof(Privileges), "AriaMicrosoftAllowed" ) );

            // Passing null makes the child control apply its own defaults, mirroring the branch
            // above.
            iTurretDEC.LoadPolicy( null );
         }
      }

      public override object CreatePolicy( BusinessProcess.UserPolicies thePolicyDomain, string theName, UserPolicyType theType )
      {
         // The policy is built from whatever the form currently shows; theType is not consulted.
         PrivilegesParams parameters = GetPrivilegesParams( theName );

         return thePolicyDomain.CreatePrivileges( parameters );
      }

      private PrivilegesParams GetPrivilegesParams( string theName )
      {
         // Fields read from this control's checkboxes and fields read from the iTurret child are
         // interleaved here; this object carries the values that CreatePrivileges and
         // UpdatePrivileges receive.
         return new PrivilegesParams
         {
           Name = theName,
           LogOnOffPermission = LogOnOffPermission,
           GroupTalkBarge = iTurretDEC.GroupTalkBarge,
           EnableMenuShortcut = EnableMenuShortcut,
           CallForwardingPrivilege = iTurretDEC.CallForwardingPrivilege,
           CompliantCallForwarding = iTurretDEC.CompliantCallForwarding,
           HashToDial = iTurretDEC.HashToDial,
           SpeedDialProgramming = SpeedDialProgramming,
           SpeakerChannelProgramming = SpeakerChannelProgramming,
           DoNotDisturb = iTurretDEC.DoNotDisturb,
           UserPageEditing = iTurretDEC.UserPageEditing,
           FixedKeyEditing = iTurretDEC.FixedKeyEditing,
           AlertProfileEditing = iTurretDEC.AlertProfileEditing,
           PersonalDirectoryEditing = iTurretDEC.PersonalDirectoryEditing,
           EnableSiptapi = iTurretDEC.EnableSIPTAPI,
           EnableCti = EnableCti,
           RecordingToneControl = iTurretDEC.RecordingToneControl,
           AriaAccessPermission = AriaAccessPermission,
           AriaITurretLogonAllowed = AriaITurretLogonAllowed,
           AriaActiveDirectoryAllowed = AriaActiveDirectoryAllowed,
           AriaDiagnosticsAccess = AriaDiagnosticsAccessAllowed,
           AriaMicrosoftAllowed = AriaMicrosoftAllowed
         };
      }

      /// <summary>
      /// Same parameters as create, plus the id and row version passed through to UpdatePrivileges.
      /// </summary>
      public override object UpdatePolicy( BusinessProcess.UserPolicies thePolicyDomain, int theId, string theName, string theRowVersion )
      {
         PrivilegesParams parameters = GetPrivilegesParams( theName );

         return thePolicyDomain.UpdatePrivileges( theId, theRowVersion, parameters );
      }

      public override object CopyPolicy( BusinessProcess.UserPolicies thePolicyDomain, int theId )
      {
         return thePolicyDomain.CopyPrivileges( theId );
      }
   }
}
