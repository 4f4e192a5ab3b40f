/*
 * Wraps one row of the Privileges table as a business object, and every property reads straight
 * from that row. Each settable Boolean first compares the new value with the row and writes only
 * when it differs. Most of them then raise PrivilegesUpdate with the row ID, a fixed tag string
 * and the value converted to text. Name and the four Aria permission flags at the end write the
 * row without raising anything. Subscribers reach the event only through IPrivilegesUpdater, which
 * forwards to a private event field.
 */
using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel.UserPolicies
{
    /// <summary>
    /// The only state is the row reference, so two Privileges objects built over the same row see
    /// each other's writes at once.
    /// </summary>
    [ApiObjectModel]
    public class Privileges : IPrivilegesUpdater
    {
        #region Private Fields

        /// <summary>
        /// Backing typed row for every getter and setter; it is assigned only in the constructor
        /// and never replaced.
        /// </summary>
        UserPoliciesDataSet.PrivilegesRow _row;

        #endregion

        #region Constructors

        /// <summary>
        /// The row is stored as given without a check, so a null row fails only later, when a
        /// property first reads _row.
        /// </summary>
        public Privileges(UserPoliciesDataSet.PrivilegesRow row)
        {
            _row = row;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Integer key of the row; this, not Guid, is the identifier put into every
        /// PrivilegesUpdateEventArgs.
        /// </summary>
        public Int32 ID
        {
            get
            {
                return _row.ID;
            }
        }

        #endregion

        #region Data Mapped Properties

        /// <summary>
        /// Read-only; published under the API name Id in both the default model and the
        /// PrivilegesListItem model, so API clients see the Guid and not the integer ID.
        /// </summary>
        [ApiProperty(Name = "Id")]
        [ApiProperty(Name = "Id", ModelName = "PrivilegesListItem")]
        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "GuidColumn")]
        public Guid Guid
        {
            get
            {
                return _row.Guid;
            }
        }

        /// <summary>
        /// The same property is published in the full model and in the PrivilegesListItem model;
        /// only the setter is internal.
        /// </summary>
        [ApiProperty]
        [ApiProperty(ModelName = "PrivilegesListItem")]
        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "NameColumn")]
        public String Name
        {
            get
            {
                return _row.Name;
            }
            internal set
            {
                // String inequality is ordinal and case-sensitive, so renaming "Desk" to "desk"
                // writes the row. Unlike the privilege flags, a rename raises no update event.
                if (this.Name != value)
                {
                    _row.Name = value;
                }
            }
        }

        /// <summary>
        /// Has no DataColumn attribute; the API maps it to the Rv data access property, and the
        /// row's rv bytes are turned into a string for clients.
        /// </summary>
        [ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
        public string RowVersion
        {
            get
            {
                return BaseObject.ConvertRowVersionToString(_row.rv);
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "LogOnOffPermissionColumn")]
        public Boolean LogOnOffPermission
        {
            get
            {
                return _row.LogOnOffPermission;
            }
            // Pattern shared by the flags below: compare with the row, write only on change, then
            // notify. The row is written before the event, so a handler that reads the sender back
            // sees the new value. Setting true when it is already true touches nothing and raises
            // nothing.
            set
            {
                if (this.LogOnOffPermission != value)
                {
                    _row.LogOnOffPermission = value;
                    // The tag does not echo the property name, and handlers receive text: the bool
                    // is cast to OnOffBool and that is cast to string.
                    OnPrivilegesUpdate("PIN_MODE", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "GroupTalkBargeColumn")]
        public Boolean GroupTalkBarge
        {
            get
            {
                return _row.GroupTalkBarge;
            }
            set
            {
                if (this.GroupTalkBarge != value)
                {
                    _row.GroupTalkBarge = value;
                    // Each flag has its own tag, so a handler keyed on one tag is not triggered by
                    // changes to any other flag.
                    OnPrivilegesUpdate("UI_GROUP_TALK_BARGE", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "EnableMenuShortcutColumn")]
        public Boolean EnableMenuShortcut
        {
            get
            {
                return _row.EnableMenuShortcut;
            }
            set
            {
                if (this.EnableMenuShortcut != value)
                {
                    _row.EnableMenuShortcut = value;
                    OnPrivilegesUpdate("UI_MENU_SHORTCUT", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "CallForwardingPrivilegeColumn")]
        public Boolean CallForwardingPrivilege
        {
            get
            {
                return _row.CallForwardingPrivilege;
            }
            set
            {
                if (this.CallForwardingPrivilege != value)
                {
                    _row.CallForwardingPrivilege = value;
                    // CallForwardingPrivilege and CompliantCallForwarding are separate columns
                    // with separate tags; setting one never writes or reports the other.
                    OnPrivilegesUpdate("UI_CALL_FORWARD_AVAILABLE", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "CompliantCallForwardingColumn")]
        public Boolean CompliantCallForwarding
        {
            get
            {
                return _row.CompliantCallForwarding;
            }
            set
            {
                if (this.CompliantCallForwarding != value)
                {
                    _row.CompliantCallForwarding = value;
                    OnPrivilegesUpdate("UI_COMPLIANT_FORWARD_AVAILABLE", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "AriaDiagnosticsAccessColumn")]
        public Boolean AriaDiagnosticsAccess
        {
            get
            {
                return _row.AriaDiagnosticsAccess;
            }
            set
            {
                if (this.AriaDiagnosticsAccess != value)
                {
                    _row.AriaDiagnosticsAccess = value;
                    // AriaDiagnosticsAccess is the only Aria-prefixed flag whose change is
                    // reported; the four Aria permissions further down are not.
                    OnPrivilegesUpdate("UI_ARIA_ALLOW_DIAGNOSTICS_ACCESS", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "HashToDialColumn")]
        public Boolean HashToDial
        {
            get
            {
                return _row.HashToDial;
            }
            // Only this flag's setter is internal, so code outside the assembly can read
            // HashToDial but not change it. A change made inside the assembly is still reported
            // like the public flags.
            internal set
            {
                if (this.HashToDial != value)
                {
                    _row.HashToDial = value;
                    OnPrivilegesUpdate("UI_HASH_TO_DIAL", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "SpeedDialProgrammingColumn")]
        public Boolean SpeedDialProgramming
        {
            get
            {
                return _row.SpeedDialProgramming;
            }
            set
            {
                if (this.SpeedDialProgramming != value)
                {
                    _row.SpeedDialProgramming = value;
                    OnPrivilegesUpdate("UI_SPEEDDIAL_PROGRAMMING", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "SpeakerChannelProgrammingColumn")]
        public Boolean SpeakerChannelProgramming
        {
            get
            {
                return _row.SpeakerChannelProgramming;
            }
            set
            {
                if (this.SpeakerChannelProgramming != value)
                {
                    _row.SpeakerChannelProgramming = value;
                    OnPrivilegesUpdate("UI_SPEAKER_PROGRAMMING", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "DoNotDisturbColumn")]
        public Boolean DoNotDisturb
        {
            get
            {
                return _row.DoNotDisturb;
            }
            set
            {
                if (this.DoNotDisturb != value)
                {
                    _row.DoNotDisturb = value;
                    // Same change check and event as above; the tag is fixed text that handlers
                    // match on, so it has to stay as written if the property is renamed.
                    OnPrivilegesUpdate("UI_DND_AVAILABLE", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "UserPageEditingColumn")]
        public Boolean UserPageEditing
        {
            get
            {
                return _row.UserPageEditing;
            }
            set
            {
                if (this.UserPageEditing != value)
                {
                    _row.UserPageEditing = value;
                    OnPrivilegesUpdate("UI_USER_PAGE_EDITING_AVAILABLE", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "FixedKeyEditingColumn")]
        public Boolean FixedKeyEditing
        {
            get
            {
                return _row.FixedKeyEditing;
            }
            set
            {
                if (this.FixedKeyEditing != value)
                {
                    _row.FixedKeyEditing = value;
                    OnPrivilegesUpdate("UI_FIXED_KEY_EDITING_AVAILABLE", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "AlertProfileEditingColumn")]
        public Boolean AlertProfileEditing
        {
            get
            {
                return _row.AlertProfileEditing;
            }
            set
            {
                if (this.AlertProfileEditing != value)
                {
                    _row.AlertProfileEditing = value;
                    OnPrivilegesUpdate("UI_ALERT_PROFILE_EDITING_AVAILABLE", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "PersonalDirectoryEditingColumn")]
        public Boolean PersonalDirectoryEditing
        {
            get
            {
                return _row.PersonalDirectoryEditing;
            }
            set
            {
                if (this.PersonalDirectoryEditing != value)
                {
                    _row.PersonalDirectoryEditing = value;
                    OnPrivilegesUpdate("UI_PERSONAL_DIR_EDITING_AVAILABLE", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "EnableSIPTAPIColumn")]
        public Boolean EnableSIPTAPI
        {
            get
            {
                return _row.EnableSIPTAPI;
            }
            set
            {
                if (this.EnableSIPTAPI != value)
                {
                    _row.EnableSIPTAPI = value;
                    // The tag differs from the property name, so searching handlers for
                    // EnableSIPTAPI will not find where this change is consumed.
                    OnPrivilegesUpdate("UI_CLICK2DIAL_AUTO_ANSWER", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "EnableCtiColumn")]
        public Boolean EnableCti
        {
            get
            {
                return _row.EnableCti;
            }
            set
            {
                if (this.EnableCti != value)
                {
                    _row.EnableCti = value;
                    OnPrivilegesUpdate("UI_CTI_ENABLED", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "RecordingToneControlColumn")]
        public Boolean RecordingToneControl
        {
            get
            {
                return _row.RecordingToneControl;
            }
            set
            {
                if (this.RecordingToneControl != value)
                {
                    _row.RecordingToneControl = value;
                    OnPrivilegesUpdate("UI_RECORDING_TONE_CONTROL", (string)(OnOffBool)value);
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "AriaAccessPermissionColumn")]
        public Boolean AriaAccessPermission
        {
            get
            {
                return _row.AriaAccessPermission;
            }
            // This setter and the three after it only write the row. No PrivilegesUpdate is
            // raised, so subscribers learn these values only by reading the object.
            set
            {
                if (this.AriaAccessPermission != value)
                {
                    _row.AriaAccessPermission = value;
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "AriaITurretLogonAllowedColumn")]
        public Boolean AriaITurretLogonAllowed
        {
            get
            {
                return _row.AriaITurretLogonAllowed;
            }
            set
            {
                if (this.AriaITurretLogonAllowed != value)
                {
                    _row.AriaITurretLogonAllowed = value;
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "AriaActiveDirectoryAllowedColumn")]
        public Boolean AriaActiveDirectoryAllowed
        {
            get
            {
                return _row.AriaActiveDirectoryAllowed;
            }
            set
            {
                if (this.AriaActiveDirectoryAllowed != value)
                {
                    _row.AriaActiveDirectoryAllowed = value;
                }
            }
        }

        [DataColumn(typeof(UserPoliciesDataSet.PrivilegesDataTable), "AriaMicrosoftAllowedColumn")]
        public Boolean AriaMicrosoftAllowed
        {
            get
            {
                return _row.AriaMicrosoftAllowed;
            }
            set
            {
                if (this.AriaMicrosoftAllowed != value)
                {
                    _row.AriaMicrosoftAllowed = value;
                }
            }
        }

        #endregion

        #region Event Passthroughs

        /// <summary>
        /// Builds the arguments from the current row ID, the tag and the text value, then invokes
        /// the private event with this object as sender. With no subscribers nothing is built and
        /// the call does nothing.
        /// </summary>
        void OnPrivilegesUpdate(String tag, String value)
        {
            if (PrivilegesUpdateEvent != null)
            {
                PrivilegesUpdateEventArgs privilegesUpdateEventArgs = new PrivilegesUpdateEventArgs(ID, tag, value);
                PrivilegesUpdateEvent(this, privilegesUpdateEventArgs);
            }
        }

        /// <summary>
        /// Private backing event; because it is reachable only through the explicit interface event
        /// below, a caller must hold the object as IPrivilegesUpdater to subscribe.
        /// </summary>
        private event EventHandler<PrivilegesUpdateEventArgs> PrivilegesUpdateEvent;

        #endregion

        #region IPrivilegesUpdater Members

        /// <summary>
        /// Explicit implementation that forwards add and remove to the private event, so the
        /// subscriber list lives in this object.
        /// </summary>
        event EventHandler<PrivilegesUpdateEventArgs> IPrivilegesUpdater.PrivilegesUpdate
        {
            add { this.PrivilegesUpdateEvent += value; }
            remove { this.PrivilegesUpdateEvent -= value; }
        }

        #endregion
    }
}
