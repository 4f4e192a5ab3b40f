/*
 * Provides the settings panel for a speed-dial turret key. The user picks a directory type
 * (corporate, personal, new personal entry or group call), then an entry and a sub-entry or the
 * fields of a new entry, then a PBX appearance and whether immediate transfer applies. Dropdown
 * selections hold all the state: the private properties read them back, and the populate methods
 * rebuild dependent lists whenever a parent choice changes. LoadSettingsFromKeyEntry fills the
 * controls from a stored key, and CreateKeyEntry and UpdateKeyEntry turn them into key entries
 * through the directory key setup domain. PreRender wires the AJAX refresh pairs and client row
 * visibility, then enables only the validators that match the final selection.
 */
using System;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class SpeedDialKeySettings : KeySettings
    {
        /// <summary>
        /// Value of the extra "default" item in the appearance type list.
        /// IsDefaultAppearanceTypeSelected compares its string form with the selection. While it is
        /// selected, the appearance list holds only the user's stored default, and saved keys get a
        /// null appearance id.
        /// </summary>
        private const int DEFAULT_APPEARANCE_TYPE = -2;

        // Script key names
        private const string iD808SpeedDial_ScriptBlockKey = "iD808SpeedDial";
        /// <summary>
        /// Keys for the startup calls registered in Page_PreRender. Each call passes the current
        /// numeric enum value to a script function of the same name.
        /// </summary>
        private const string SetSpeedDialFieldsVisibility_StartupScriptKey = "SetSpeedDialFieldsVisibility";
        private const string SetSpeedDialSubEntryFieldsVisibility_StartupScriptKey = "SetSpeedDialSubEntryFieldsVisibility";

        #region Control Members

        #region Controls

        protected System.Web.UI.WebControls.Label lblType;
        protected HtmlTableCell dirTypeCell;
        protected CMSDropDownList ddlDirType;
        protected Panel dirTypeStatusPanel;
        protected HtmlTableRow dirEntryRow;
        protected System.Web.UI.WebControls.Label lblDirEntries;
        /// <summary>
        /// One list reused for corporate entries, personal entries or group calls, depending on
        /// DirectoryType. The populate methods also set its DirectoryEntryType.
        /// </summary>
        protected DirectoryEntryDropDownList ddlDirEntries;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredEntry;
        protected CMSLink urlDirEntries;
        protected HtmlTableRow dirEntryNameRow;
        protected System.Web.UI.WebControls.Label lblDirEntryName;
        protected CMSTextBox textDirEntryName;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredEntryName;
        protected HtmlTableRow dirSubEntriesRow;
        protected System.Web.UI.WebControls.Label lblDirSubEntries;
        protected DirectorySubEntryDropDownList ddlDirSubEntries;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredSubEntry;
        protected HtmlTableRow longLabelRow;
        protected System.Web.UI.WebControls.Label lblDirLongLabel;
        protected CMSTextBox textLongLabel;
        protected HtmlTableRow dirEntryTypeRow;
        protected System.Web.UI.WebControls.Label lblDirEntryType;
        /// <summary>
        /// Holds every DirectoryEntryType value. It is read only when DirectoryType is
        /// Personal_New.
        /// </summary>
        protected CMSDropDownList ddlDirSubEntryType;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredSubEntryType;
        protected Panel dirSubEntryTypeStatusPanel;
        protected HtmlTableRow dirEntryAddressRow;
        protected System.Web.UI.WebControls.Label lblDirEntryAddress;
        protected CMSTextBox textEntryAddress;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredAddress;
        protected System.Web.UI.WebControls.CustomValidator validSubEntryAddress;
        protected HtmlTableRow pbxAppTypeRow;
        protected System.Web.UI.WebControls.Label lblPBXAppType;
        protected CMSDropDownList ddlPBXAppType;
        protected HtmlTableRow pbxAppsRow;
        protected System.Web.UI.WebControls.Label lblPBXApps;
        /// <summary>
        /// Item values are appearance ids as strings. In default mode it holds a single item, and
        /// that item's value is "0" when the user has no default appearance.
        /// </summary>
        protected CMSDropDownList ddlPBXApps;
        protected System.Web.UI.WebControls.RequiredFieldValidator validRequiredPBXApp;
        protected CMSLink urlPBXApps;
        protected HtmlTableRow immediateTransferRow;
        protected System.Web.UI.WebControls.Label lblImmediateTransfer;
        protected CMSCheckBox chkImmediateTransfer;

        #endregion

        #region Properties

        /// <summary>
        /// Casts the selected value of ddlDirType to the enum. The setter selects by string, so
        /// PopulateDirectoryEntryTypes must already have added the matching item.
        /// </summary>
        private UIKeyDirectoryType DirectoryType
        {
            get { return (UIKeyDirectoryType)ddlDirType.SelectedValueAsInt32; }
            set { ddlDirType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private int DirectoryEntryId
        {
            get { return ddlDirEntries.SelectedId; }
            set { ddlDirEntries.SelectedId = value; }
        }

        /// <summary>
        /// Only Corporate and Personal keys have an existing sub-entry. Any other type throws
        /// BadLogicException on read, which is why the create and update paths read this only
        /// inside those branches. The setter has no such check.
        /// </summary>
        private int DirectorySubEntryId
        {
            get
            {
                switch (DirectoryType)
                {
                    case UIKeyDirectoryType.Corporate:
                    case UIKeyDirectoryType.Personal:
                        return ddlDirSubEntries.SelectedId;

                    default:
                        throw new BadLogicException(string.Format("Trying to get the DirectorySubEntryId when the DirectoryType is set to {0}.", DirectoryType.ToString()));
                }
            }

            set { ddlDirSubEntries.SelectedId = value; }
        }

        /// <summary>
        /// For Personal_New the user chooses the type of the sub-entry being created. For every
        /// other type the value comes from the sub-entry selected in ddlDirSubEntries.
        /// </summary>
        private DirectoryEntryType DirectorySubEntryType
        {
            get
            {
                switch (DirectoryType)
                {
                    case UIKeyDirectoryType.Personal_New:
                        return (DirectoryEntryType)ddlDirSubEntryType.SelectedValueAsInt32;

                    case UIKeyDirectoryType.Personal:
                    case UIKeyDirectoryType.Corporate:
                    default:
                        return ddlDirSubEntries.SelectedDirectoryEntryType;
                }
            }
        }

        /// <summary>
        /// Intercom and group call speed dials use no PBX resource, so reading the type for them is
        /// treated as a logic error. The setter only selects the matching item.
        /// </summary>
        private PBXLineType PBXAppearanceType
        {
            get
            {
                if (IsIntercomSpeedDialSelected())
                    throw new BadLogicException("Trying to get the PBXAppearanceType when the directory type is an intercom type.");

                return (PBXLineType)ddlPBXAppType.SelectedValueAsInt32;
            }
            set { ddlPBXAppType.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        /// <summary>
        /// The selection is parsed as an int. PopulateAppearances sets this in default mode to the
        /// single item it adds: the default appearance id, or 0.
        /// </summary>
        private int PBXAppearanceId
        {
            get { return ddlPBXApps.SelectedValueAsInt32; }
            set { ddlPBXApps.SelectedValue = value.ToString(); }
        }

        /// <summary>
        /// Reports false whenever the option does not apply, whatever the checkbox shows. This
        /// keeps a leftover checked box from being saved for intercom, group call or App speed
        /// dials. The setter writes the checkbox unconditionally.
        /// </summary>
        private bool EnableImmediateTransfer
        {
            get
            {
                if (!IsImmediateTransferConfigurable())
                {
                    return false;
                }
                else
                {
                    return chkImmediateTransfer.Checked;
                }
            }

            set
            {
                chkImmediateTransfer.Checked = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Corporate and GroupCall are always offered. Personal and Personal_New are offered only
        /// when a user id is present, because personal directories are listed per user. For
        /// example, a key page with no user gets only the first two items.
        /// </summary>
        private void PopulateDirectoryEntryTypes(UIKeyType theKeyType, int? theUserId, int? theKeyPageId)
        {
            ddlDirType.Items.Clear();

            ddlDirType.AddItemByEnum(UIKeyDirectoryType.Corporate);
            ddlDirType.AddItemByEnum(UIKeyDirectoryType.GroupCall);

            if (theUserId.HasValue)
            {
                ddlDirType.AddItemByEnum(UIKeyDirectoryType.Personal);
                ddlDirType.AddItemByEnum(UIKeyDirectoryType.Personal_New);
            }
        }

        /// <summary>
        /// Rebuilds the list with the default item first and selected, then refills the
        /// appearances. After this call the control is in default mode and the appearance list is
        /// disabled.
        /// </summary>
        private void PopulatePBXAppearanceTypes(UIKeyType theKeyType, int? theUserId, int? theKeyPageId)
        {
            ddlPBXAppType.Items.Clear();
            ddlPBXAppType.AddItem(Resources.iManager.DefaultText, DEFAULT_APPEARANCE_TYPE.ToString());
            ddlPBXAppType.AddItemByEnum(PBXLineType.LineAppearance);
            ddlPBXAppType.AddItemByEnum(PBXLineType.CallAppearance);
            ddlPBXAppType.SelectedValue = DEFAULT_APPEARANCE_TYPE.ToString();

            PopulateAppearances(theUserId, theKeyPageId);
        }

        /// <summary>
        /// Refills the entry list for the current DirectoryType. Personal_New and None add no
        /// entries here. The sub-entries are then rebuilt for whatever entry is now selected.
        /// </summary>
        private void PopulateDirectoryEntries(int? theUserId, int? theKeyPageId)
        {
            ddlDirEntries.Items.Clear();

            switch (DirectoryType)
            {
                case UIKeyDirectoryType.Corporate:
                    PopulateCorporateDirectoryEntries();
                    break;

                case UIKeyDirectoryType.Personal:
                    PopulatePersonalDirectoryEntries(theUserId);
                    break;

                case UIKeyDirectoryType.GroupCall:
                    PopulateGroupCallDirectoryEntries(theUserId, theKeyPageId);
                    break;
            }

            // Always populate the sub entries based on the selected directory type and entry properties.
            PopulateDirectorySubEntries();
        }

        /// <summary>
        /// Each populate method opens and disposes its own RequestSettings. Besides the items, it
        /// also sets the link target record type and the list's entry type, so these must be kept
        /// consistent with the kind of items listed.
        /// </summary>
        private void PopulateCorporateDirectoryEntries()
        {
            using (RequestSettings lRequestSettings = new RequestSettings())
            {
                // List all corporate directory entries.
                foreach (CorporateDirectoryEntry lCorporateDirectoryEntry in lRequestSettings.GetDirectoryKeySetupDomain().ListCorporateDirectory())
                {
                    ddlDirEntries.AddListItem(lCorporateDirectoryEntry);
                }

                urlDirEntries.NavigationTargetRecordType = CMSRecordType.CorporateDirectory;
                ddlDirEntries.DirectoryEntryType = BusinessModel.DirectoryType.CorporateDirectory;
            }
        }

        /// <summary>
        /// userId.Value requires a user id. This path is reached for Personal, which
        /// PopulateDirectoryEntryTypes offers only when a user id exists.
        /// </summary>
        private void PopulatePersonalDirectoryEntries(int? userId)
        {
            using (RequestSettings lRequestSettings = new RequestSettings())
            {
                // List all personal directory entries.
                foreach (PersonalDirectoryEntry lPersonalDirectoryEntry in lRequestSettings.GetDirectoryKeySetupDomain().ListPersonalDirectoryForUser(userId.Value))
                {
                    ddlDirEntries.AddListItem(lPersonalDirectoryEntry);
                }

                urlDirEntries.NavigationTargetRecordType = CMSRecordType.PersonalDirectory;
                ddlDirEntries.DirectoryEntryType = BusinessModel.DirectoryType.PersonalDirectory;
            }
        }

        /// <summary>
        /// The user and the key page may each be null here. Group calls share the corporate link
        /// target and corporate entry type.
        /// </summary>
        private void PopulateGroupCallDirectoryEntries(int? userId, int? theKeyPageId)
        {
            using (RequestSettings lRequestSettings = new RequestSettings())
            {
                // List all available group calls.
                foreach (IDatabaseRecord lGroupCallEntry in lRequestSettings.GetDirectoryKeySetupDomain().ListAvailableSpeedDialGroupCalls(userId, theKeyPageId))
                {
                    ddlDirEntries.AddListItem(lGroupCallEntry);
                }

                urlDirEntries.NavigationTargetRecordType = CMSRecordType.CorporateDirectory;
                ddlDirEntries.DirectoryEntryType = BusinessModel.DirectoryType.CorporateDirectory;
            }
        }

        /// <summary>
        /// Both sub-entry methods read DirectoryEntryId, so the entry must be selected before this
        /// is called. That is why LoadSettingsFromKeyEntry calls it again after assigning the
        /// stored entry id. GroupCall and Personal_New leave the list empty.
        /// </summary>
        private void PopulateDirectorySubEntries()
        {
            ddlDirSubEntries.Items.Clear();

            // Only populate the sub entries when there is a valid directory entry selected
            if (!ddlDirEntries.IsNoSelectionItemSelected)
            {
                switch (DirectoryType)
                {
                    case UIKeyDirectoryType.Corporate:
                        PopulateCorporateDirectorySubEntries();
                        break;
                    case UIKeyDirectoryType.Personal:
                        PopulatePersonalDirectorySubEntries();
                        break;
                }
            }
        }

        /// <summary>
        /// Lists the sub-entries of the corporate entry currently selected in ddlDirEntries.
        /// </summary>
        private void PopulateCorporateDirectorySubEntries() {
            using (RequestSettings lRequestSettings = new RequestSettings()) {
                // List all corporate sub-entries for the given corporate entry
                foreach (IDirectorySubEntry lDirSubEntry in lRequestSettings.GetDirectoryKeySetupDomain().ListCorporateDirectorySubEntriesByCD_ID(DirectoryEntryId)) {
                    ddlDirSubEntries.AddListItem(lDirSubEntry);
                }
            }
        }

        /// <summary>
        /// Lists the sub-entries of the personal entry currently selected in ddlDirEntries.
        /// </summary>
        private void PopulatePersonalDirectorySubEntries() {
            using (RequestSettings lRequestSettings = new RequestSettings()) {
                // List all personal sub-entries for the given personal entry
                foreach (IDirectorySubEntry lDirSubEntry in lRequestSettings.GetDirectoryKeySetupDomain().ListPersonalDirectorySubEntriesByPD_ID(DirectoryEntryId)) {
                    ddlDirSubEntries.AddListItem(lDirSubEntry);
                }
            }
        }

        /// <summary>
        /// Loads the entry together with its sub-entries and returns the id of its default
        /// sub-entry. The branch is chosen by the currently selected DirectoryType. Any type other
        /// than Corporate or Personal reaches the throw after the RequestSettings is disposed.
        /// </summary>
        private int GetDefaultSubEntryId(UIKeyDirectoryType dirType, int dirEntryId)
        {
            using (RequestSettings lRequestSettings = new RequestSettings())
            {
                DirectoryKeySetup lDirKeySetup = lRequestSettings.GetDirectoryKeySetupDomain();

                switch (DirectoryType)
                {
                    case UIKeyDirectoryType.Corporate:
                        return lDirKeySetup.LoadCorporateDirectoryEntryAndSubEntries(dirEntryId).GetDefaultSubEntry().GetID();

                    case UIKeyDirectoryType.Personal:
                        return lDirKeySetup.LoadPersonalDirectoryEntryAndSubEntries(dirEntryId).GetDefaultSubEntry().GetID();
                }
            }

            throw new BadLogicException("Invalid directory type specified when trying to get the default sub entry id");
        }

        /// <summary>
        /// In default mode the list gets exactly one item and is disabled, so the user cannot
        /// change it. For example, a user whose DefaultAppearanceEntry is 40 gets appearance 40's
        /// name with value "40" selected. A user without a default, or no user at all, gets the "no
        /// default" text with value 0. Otherwise the list shows every appearance of the selected
        /// PBXLineType available to the user and page, and is enabled.
        /// </summary>
        private void PopulateAppearances(int? userId, int? theKeyPageId)
        {
            ddlPBXApps.Items.Clear();

            using (RequestSettings lRequestSettings = new RequestSettings())
            {
                // Typical "default" behavior found in most of iManager, which assumes the default
                // appearance stored for the user is the same as the one being used on the page.
                if (IsDefaultAppearanceTypeSelected())
                {
                    BusinessProcess.User lUserDomain = lRequestSettings.GetUserDomain();
                    BusinessModel.User lUser = (userId != null) ? lUserDomain.LoadUser(userId.Value) : null;
                    if (lUser != null && lUser.DefaultAppearanceEntry != null)
                    {
                        PBXAppearance lDefaultAppearance = lRequestSettings.GetSIP_PBXDomain().LoadPBXAppearance(lUser.DefaultAppearanceEntry.Value);
                        ddlPBXApps.AddItem(lDefaultAppearance.Name, lDefaultAppearance.Id.ToString());
                        PBXAppearanceId = lDefaultAppearance.Id;
                    }
                    else if (lUser != null && lUser.DefaultAppearanceEntry == null)
                    {
                        ddlPBXApps.AddItem(this.GetLocalResourceObject("NoDefaultApperanceText").ToString(), 0.ToString());
                        PBXAppearanceId = 0;
                    }
                    else if (lUser == null)
                    {
                        ddlPBXApps.AddItem(this.GetLocalResourceObject("NoDefaultApperanceText").ToString(), 0.ToString());
                        PBXAppearanceId = 0;
                    }

                    ddlPBXApps.Enabled = false;
                }
                else // Use the specific PBX resource type
                {
                    DirectoryKeySetup lDirKeySetup = lRequestSettings.GetDirectoryKeySetupDomain();
                    // Reads the raw selection rather than PBXAppearanceType, which would throw for
                    // intercom selections.
                    PBXLineType lAppearanceType = (PBXLineType)ddlPBXAppType.SelectedValueAsInt32;

                    // List the available PBX resources of the selected type.
                    foreach (IDatabaseRecord lPBXAppearance in lDirKeySetup.ListAvailableSpeedDialAppearances(userId, theKeyPageId, lAppearanceType))
                    {
                        ddlPBXApps.AddItem(lPBXAppearance.Name, lPBXAppearance.Id.ToString());
                    }

                    ddlPBXApps.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Used mostly to determine which fields should be shown or not, this method comes in handy when the
        /// <see cref="DirectorySubEntryType"/> is irrelevant.
        /// For example, group calls are considered intercom speed dials even though they don't have a <see cref="DirectorySubEntryType"/>.
        /// </summary>
        /// <returns>True if the selected directory entry is configured as an intercom speed dial, otherwise false.</returns>
        private bool IsIntercomSpeedDialSelected()
        {
            // With no directory type chosen there is nothing to classify yet, so all fields count
            // as non-intercom.
            if (ddlDirType.IsNoSelectionItemSelected)
                return false;

            // If the type of group call changes to an Intercom, remember to add it to this condition.
            if (DirectoryType == UIKeyDirectoryType.GroupCall)
                return true;

            // For Corporate and Personal this reads the selected existing sub-entry; for
            // Personal_New it reads the chosen type.
            DirectoryEntryType lDirectorySubEntryType = DirectorySubEntryType;
            // Only group call and intercom sub-entries count as intercom; a group
            // call counts regardless of sub-entry.
            if (lDirectorySubEntryType == DirectoryEntryType.GroupCall || lDirectorySubEntryType == DirectoryEntryType.Intercom)
                return true;

            return false;
        }

        private bool IsImmediateTransferConfigurable()
        {
            // Nothing to configure if this is an intercom speed dial or a conference dialing speed dial.
            if (IsIntercomSpeedDialSelected())
                return false;

            // App speed dials also have no immediate transfer to set.
            if (DirectorySubEntryType == DirectoryEntryType.App)
                return false;

            // For example, a corporate sub-entry that is neither intercom, group call nor App
            // shows the checkbox value.
            return true;
        }

        private bool IsDefaultAppearanceTypeSelected()
        {
            // A string comparison, so it works whatever enum values the other items carry.
            return (ddlPBXAppType.SelectedValue == DEFAULT_APPEARANCE_TYPE.ToString());
        }

        /// <summary>
        /// Lists every member of DirectoryEntryType, including Unknown, in the order Enum.GetValues
        /// returns them, which is by underlying value.
        /// </summary>
        private void PopulateSubEntryTypes()
        {
            ddlDirSubEntryType.Items.Clear();

            foreach (DirectoryEntryType lDirectoryEntrySubType in Enum.GetValues(typeof(DirectoryEntryType)))
            {
                ddlDirSubEntryType.AddItemByEnum(lDirectoryEntrySubType);
            }
        }

        /// <summary>
        /// Maps the directory type to three flags. The new-entry flag also drives the sub-entry
        /// type and address validators and the embedded validators of the three text boxes, so the
        /// new-entry fields are checked only for Personal_New. For example, GroupCall requires an
        /// entry and nothing else. A type not listed in the switch keeps all three flags true.
        /// </summary>
        private void ConfigureDirectoryEntryValidators()
        {
            bool lRequiredEntryEnabled = true;
            bool lRequiredSubEntryEnabled = true;
            bool lRequiredEntryNameEnabled = true;

            switch (DirectoryType)
            {
                case UIKeyDirectoryType.None:
                    lRequiredEntryEnabled = true;
                    lRequiredSubEntryEnabled = false;
                    lRequiredEntryNameEnabled = false;
                    break;

                case UIKeyDirectoryType.Corporate:
                    lRequiredEntryEnabled = true;
                    lRequiredSubEntryEnabled = true;
                    lRequiredEntryNameEnabled = false;
                    break;

                case UIKeyDirectoryType.Personal:
                    lRequiredEntryEnabled = true;
                    lRequiredSubEntryEnabled = true;
                    lRequiredEntryNameEnabled = false;
                    break;

                case UIKeyDirectoryType.Personal_New:
                    lRequiredEntryEnabled = false;
                    lRequiredSubEntryEnabled = false;
                    lRequiredEntryNameEnabled = true;
                    break;

                case UIKeyDirectoryType.GroupCall:
                    lRequiredEntryEnabled = true;
                    lRequiredSubEntryEnabled = false;
                    lRequiredEntryNameEnabled = false;
                    break;
            }

            validRequiredEntry.Enabled = lRequiredEntryEnabled;
            validRequiredSubEntry.Enabled = lRequiredSubEntryEnabled;
            validRequiredEntryName.Enabled = lRequiredEntryNameEnabled;
            validRequiredSubEntryType.Enabled = lRequiredEntryNameEnabled;
            validRequiredAddress.Enabled = lRequiredEntryNameEnabled;
            textDirEntryName.EnableEmbeddedValidator = lRequiredEntryNameEnabled;
            textLongLabel.EnableEmbeddedValidator = lRequiredEntryNameEnabled;
            textEntryAddress.EnableEmbeddedValidator = lRequiredEntryNameEnabled;

            // Makes leaving the no-selection item chosen count as an empty value, so the required
            // sub-entry check fails.
            validRequiredSubEntry.InitialValue = ddlDirSubEntries.NoSelectionItemValue;
        }

        /// <summary>
        /// The PBX appearance is required unless the sub-entry type is Unknown, Intercom or
        /// GroupCall. The address check runs only when a new personal entry is being created.
        /// </summary>
        private void ConfigureDirectorySubEntryValidators()
        {
            // Required by default
            validRequiredPBXApp.Enabled = true;

            switch (DirectorySubEntryType)
            {
                // Hide validators for PBX app selection, as these SPDs don't use any PBX resource.
                case DirectoryEntryType.Unknown:
                case DirectoryEntryType.Intercom:
                case DirectoryEntryType.GroupCall:
                    validRequiredPBXApp.Enabled = false;
                    break;
            }

            validSubEntryAddress.Enabled = (DirectoryType == UIKeyDirectoryType.Personal_New);
        }

        /// <summary>
        /// Order matters here. The appearance type is selected first, then the list is refilled for
        /// that type, and only then is the stored appearance id selected, because its item exists
        /// only after the refill. In default mode PopulateAppearances selects the default itself.
        /// Other key entry types leave the appearance controls untouched.
        /// </summary>
        private void LoadAppearanceSettings(BusinessModel.KeyEntry theKeyEntry)
        {
            if (theKeyEntry is SpeedDialCorporateDirectoryKeyEntry)
            {
                SpeedDialCorporateDirectoryKeyEntry lEntry = theKeyEntry as SpeedDialCorporateDirectoryKeyEntry;

                if (lEntry.UsingDefaultAppearance)
                {
                    ddlPBXAppType.SelectedValue = DEFAULT_APPEARANCE_TYPE.ToString();
                }
                else
                {
                    PBXAppearanceType = lEntry.AppearanceType;
                }

                PopulateAppearances(theKeyEntry.UserID, theKeyEntry.KeyPageID);

                if (!lEntry.UsingDefaultAppearance)
                {
                    PBXAppearanceId = lEntry.AppearanceId;
                }
            }
            else if (theKeyEntry is SpeedDialPersonalDirectoryKeyEntry)
            {
                SpeedDialPersonalDirectoryKeyEntry lEntry = theKeyEntry as SpeedDialPersonalDirectoryKeyEntry;

                if (lEntry.UsingDefaultAppearance)
                {
                    ddlPBXAppType.SelectedValue = DEFAULT_APPEARANCE_TYPE.ToString();
                }
                else
                {
                    PBXAppearanceType = lEntry.AppearanceType;
                }

                PopulateAppearances(theKeyEntry.UserID, theKeyEntry.KeyPageID);

                if (!lEntry.UsingDefaultAppearance)
                {
                    PBXAppearanceId = lEntry.AppearanceId;
                }
            }
        }

        #endregion

        #endregion

        #region Base Class Method Overrides

        /// <summary>
        /// Steps run in dependency order. Types are listed for the key's user before DirectoryType
        /// is set, and entries are listed for that type. For directory keys, the entry id is then
        /// set and the sub-entries are listed again for that entry before the stored sub-entry id
        /// is selected. Group call keys have no sub-entry. Appearance settings come next, and the
        /// stored immediate transfer flag is written to the checkbox as is.
        /// </summary>
        public override void LoadSettingsFromKeyEntry(BusinessModel.KeyEntry theKeyEntry)
        {
            PopulateDirectoryEntryTypes(TurretLayoutHelper.ConvertKeyEntryTypeToUIKeyType(theKeyEntry.EntryType, GetLayoutType()), theKeyEntry.UserID, theKeyEntry.KeyPageID);
            DirectoryType = TurretLayoutHelper.ConvertKeyLinkTypeToUIDirectoryType(theKeyEntry.LinkType);

            PopulateDirectoryEntries(theKeyEntry.UserID, theKeyEntry.KeyPageID);

            // Check what kind of SpeedDial is available on the key entry and populate the controls accordingly.
            if (theKeyEntry is SpeedDialCorporateDirectoryKeyEntry)
            {
                SpeedDialCorporateDirectoryKeyEntry lEntry = theKeyEntry as SpeedDialCorporateDirectoryKeyEntry;
                DirectoryEntryId = lEntry.DirectoryEntryId;
                PopulateDirectorySubEntries();
                DirectorySubEntryId = lEntry.SubEntry;
            }
            else if (theKeyEntry is SpeedDialPersonalDirectoryKeyEntry)
            {
                SpeedDialPersonalDirectoryKeyEntry lEntry = theKeyEntry as SpeedDialPersonalDirectoryKeyEntry;
                DirectoryEntryId = lEntry.DirectoryEntryId;
                PopulateDirectorySubEntries();
                DirectorySubEntryId = lEntry.SubEntry;
            }
            else if (theKeyEntry is SpeedDialGroupCallKeyEntry)
            {
                SpeedDialGroupCallKeyEntry lEntry = (SpeedDialGroupCallKeyEntry)theKeyEntry;
                DirectoryEntryId = lEntry.GroupCallId;
            }

            LoadAppearanceSettings(theKeyEntry);

            EnableImmediateTransfer = theKeyEntry.ImmediateTransfer;
        }

        /// <summary>
        /// The appearance id is sent only when a specific appearance type is chosen and the speed
        /// dial is not intercom; otherwise it is null. For example, LineAppearance with appearance
        /// 7 on a plain corporate sub-entry sends 7, while the default type sends null.
        /// Personal_New sends the typed fields and needs a user id. Group calls send neither
        /// appearance nor transfer. A type matching no branch, such as None, returns null.
        /// </summary>
        public override BusinessModel.KeyEntry CreateKeyEntry(CreateUIKeyParams createKeyParams)
        {
            int? lPBXAppearanceId = (!IsDefaultAppearanceTypeSelected() && !IsIntercomSpeedDialSelected()) ? PBXAppearanceId : (int?)null;

            using (RequestSettings lRequestSettings = new RequestSettings())
            {
                DirectoryKeySetup lDirectorySetup = lRequestSettings.GetDirectoryKeySetupDomain();

                if (DirectoryType == UIKeyDirectoryType.Personal_New)
                {
                    return lDirectorySetup.CreateKeyEntry_SpeedDialNewPersonalDirectory(createKeyParams.UserId.Value, createKeyParams.Page, createKeyParams.KeyIndex, createKeyParams.PagedKeyIdentity,
                                                                                        createKeyParams.Style, createKeyParams.LineMode, createKeyParams.ReadOnly, lPBXAppearanceId,
                                                                                        textLongLabel.Text, textDirEntryName.Text, DirectorySubEntryType, textEntryAddress.Text, EnableImmediateTransfer,
                                                                                        createKeyParams.TilePosition, createKeyParams.TileSize);
                }
                else if (DirectoryType == UIKeyDirectoryType.Corporate)
                {
                    return lDirectorySetup.CreateKeyEntry_SpeedDialCorporateDirectory(createKeyParams.UserId, createKeyParams.KeyPageId, createKeyParams.Page, createKeyParams.KeyIndex, createKeyParams.PagedKeyIdentity,
                                                                                      createKeyParams.Style, createKeyParams.LineMode, createKeyParams.ReadOnly, lPBXAppearanceId,
                                                                                      DirectoryEntryId, DirectorySubEntryId, EnableImmediateTransfer,
                                                                                      createKeyParams.TilePosition, createKeyParams.TileSize);
                }
                else if (DirectoryType == UIKeyDirectoryType.Personal)
                {
                    return lDirectorySetup.CreateKeyEntry_SpeedDialPersonalDirectory(createKeyParams.UserId.Value, createKeyParams.Page, createKeyParams.KeyIndex, createKeyParams.PagedKeyIdentity,
                                                                                     createKeyParams.Style, createKeyParams.LineMode, createKeyParams.ReadOnly, lPBXAppearanceId,
                                                                                     DirectoryEntryId, DirectorySubEntryId, EnableImmediateTransfer,
                                                                                     createKeyParams.TilePosition, createKeyParams.TileSize);
                }
                else if (DirectoryType == UIKeyDirectoryType.GroupCall)
                {
                    return lDirectorySetup.CreateKeyEntry_SpeedDialGroupCall(createKeyParams.UserId, createKeyParams.KeyPageId, createKeyParams.Page, createKeyParams.KeyIndex, createKeyParams.PagedKeyIdentity,
                                                                             createKeyParams.Style, createKeyParams.LineMode, createKeyParams.ReadOnly, DirectoryEntryId,
                                                                             createKeyParams.TilePosition, createKeyParams.TileSize);
                }
            }

            return null;
        }

        /// <summary>
        /// When the link type changes, or a new personal entry is requested, the existing key is
        /// deleted and a new one is created with the same page, index and tile values. For example,
        /// switching a corporate key to Personal gives different link types, so the key is deleted
        /// and recreated. Otherwise the key is updated in place with the row versions from
        /// updateKeyParams; the group call update passes only the primary link row version. A type
        /// matching no branch returns the current entry unchanged.
        /// </summary>
        public override BusinessModel.KeyEntry UpdateKeyEntry(UpdateUIKeyParams updateKeyParams)
        {
            KeyLinkType lCurrentKeyLinkType = updateKeyParams.CurrentKeyEntry.LinkType;
            KeyLinkType lSelectedKeyLinkType = TurretLayoutHelper.ConvertUIDirectoryTypeToKeyLinkType(DirectoryType);
            bool isNewPersonalType = (DirectoryType == UIKeyDirectoryType.Personal_New);

            int? lPBXAppearanceId = (!IsDefaultAppearanceTypeSelected() && !IsIntercomSpeedDialSelected()) ? PBXAppearanceId : (int?)null;

            using (RequestSettings lRequestSettings = new RequestSettings())
            {
                DirectoryKeySetup lDirectorySetup = lRequestSettings.GetDirectoryKeySetupDomain();

                // Delete current key entry an create a new one since the link type is changing
                if (lCurrentKeyLinkType != lSelectedKeyLinkType || isNewPersonalType)
                {
                    lDirectorySetup.DeleteKeyEntry(updateKeyParams.KeyEntryId);

                    // Create the new key
                    if (isNewPersonalType)
                    {
                        return lDirectorySetup.CreateKeyEntry_SpeedDialNewPersonalDirectory(updateKeyParams.UserId.Value, updateKeyParams.Page, updateKeyParams.KeyIndex, updateKeyParams.PagedKeyIdentity,
                                                                                     updateKeyParams.Style, updateKeyParams.LineMode, updateKeyParams.ReadOnly, lPBXAppearanceId,
                                                                                     textLongLabel.Text, textDirEntryName.Text, DirectorySubEntryType, textEntryAddress.Text, EnableImmediateTransfer,
                                                                                     updateKeyParams.TilePosition, updateKeyParams.TileSize);
                    }
                    else if (DirectoryType == UIKeyDirectoryType.Corporate)
                    {
                        return lDirectorySetup.CreateKeyEntry_SpeedDialCorporateDirectory(updateKeyParams.UserId, updateKeyParams.KeyPageId, updateKeyParams.Page, updateKeyParams.KeyIndex, updateKeyParams.PagedKeyIdentity,
                                                                                   updateKeyParams.Style, updateKeyParams.LineMode, updateKeyParams.ReadOnly, lPBXAppearanceId,
                                                                                   DirectoryEntryId, DirectorySubEntryId, EnableImmediateTransfer,
                                                                                   updateKeyParams.TilePosition, updateKeyParams.TileSize);
                    }
                    else if (DirectoryType == UIKeyDirectoryType.Personal)
                    {
                        return lDirectorySetup.CreateKeyEntry_SpeedDialPersonalDirectory(updateKeyParams.UserId.Value, updateKeyParams.Page, updateKeyParams.KeyIndex, updateKeyParams.PagedKeyIdentity,
                                                                                  updateKeyParams.Style, updateKeyParams.LineMode, updateKeyParams.ReadOnly, lPBXAppearanceId,
                                                                                  DirectoryEntryId, DirectorySubEntryId, EnableImmediateTransfer,
                                                                                  updateKeyParams.TilePosition, updateKeyParams.TileSize);
                    }
                    else if (DirectoryType == UIKeyDirectoryType.GroupCall)
                    {
                        return lDirectorySetup.CreateKeyEntry_SpeedDialGroupCall(updateKeyParams.UserId, updateKeyParams.KeyPageId, updateKeyParams.Page, updateKeyParams.KeyIndex, updateKeyParams.PagedKeyIdentity,
                                                                          updateKeyParams.Style, updateKeyParams.LineMode, updateKeyParams.ReadOnly, DirectoryEntryId,
                                                                          updateKeyParams.TilePosition, updateKeyParams.TileSize);
                    }
                }
                else // Update the current key
                {
                    if (DirectoryType == UIKeyDirectoryType.Corporate)
                    {
                        return lDirectorySetup.UpdateKeyEntry_SpeedDialCorporateDirectory(updateKeyParams.KeyEntryId, updateKeyParams.RowVersion, updateKeyParams.PrimaryLinkEntryRowVersion, updateKeyParams.SecondaryLinkEntryRowVersion,
                                                                                   updateKeyParams.Style, updateKeyParams.LineMode, updateKeyParams.ReadOnly, lPBXAppearanceId,
                                                                                   DirectoryEntryId, DirectorySubEntryId, EnableImmediateTransfer, updateKeyParams.KeyIndex, updateKeyParams.Page, updateKeyParams.TileSize);
                    }
                    else if (DirectoryType == UIKeyDirectoryType.Personal)
                    {
                        return lDirectorySetup.UpdateKeyEntry_SpeedDialPersonalDirectory(updateKeyParams.KeyEntryId, updateKeyParams.RowVersion, updateKeyParams.PrimaryLinkEntryRowVersion, updateKeyParams.SecondaryLinkEntryRowVersion,
                                                                                  updateKeyParams.Style, updateKeyParams.LineMode, updateKeyParams.ReadOnly, lPBXAppearanceId,
                                                                                  DirectoryEntryId, DirectorySubEntryId, EnableImmediateTransfer, updateKeyParams.KeyIndex, updateKeyParams.Page, updateKeyParams.TileSize);
                    }
                    else if (DirectoryType == UIKeyDirectoryType.GroupCall)
                    {
                        return lDirectorySetup.UpdateKeyEntry_SpeedDialGroupCall(updateKeyParams.KeyEntryId, updateKeyParams.RowVersion, updateKeyParams.PrimaryLinkEntryRowVersion,
                                                                              updateKeyParams.Style, updateKeyParams.LineMode, updateKeyParams.ReadOnly, DirectoryEntryId, updateKeyParams.KeyIndex, updateKeyParams.Page, updateKeyParams.TileSize);
                    }
                }
            }

            return updateKeyParams.CurrentKeyEntry;
        }

        /// <summary>
        /// Fills every list for a blank key: directory types, entries for the type selected
        /// afterwards, all sub-entry types, and appearance types in default mode. The checkbox
        /// takes the default value declared for ImmediateTransfer on KeyEntry. The base call runs
        /// last, after the lists exist.
        /// </summary>
        public override void Initialise(UIKeyType theKeyType)
        {
            PopulateDirectoryEntryTypes(theKeyType, UserID, KeyPageID);
            PopulateDirectoryEntries(UserID, KeyPageID);
            PopulateSubEntryTypes();
            PopulatePBXAppearanceTypes(theKeyType, UserID, KeyPageID);
            EnableImmediateTransfer = Convert.ToBoolean(DataColumnAttribute.GetDefaultValue(typeof(BusinessModel.KeyEntry), "ImmediateTransfer"));

            base.Initialise(theKeyType);
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// The limits come from the column attributes of the new personal entry fields, so typed
        /// text fits the stored lengths.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            textDirEntryName.MaxLength = DataColumnAttribute.GetLength(typeof(BusinessModel.PersonalDirectoryEntry), "ShortLabel");
            textLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(BusinessModel.PersonalDirectoryEntry), "LongLabel");
            textEntryAddress.MaxLength = DataColumnAttribute.GetLength(typeof(BusinessModel.PersonalDirectorySubEntry), "Address");
        }

        /// <summary>
        /// Each AddAjaxSetting pair names a trigger control and a control it refreshes. The script
        /// block receives the row client ids, and the two startup calls pass the current numeric
        /// type values to pick which rows to show. Validators are configured here, after any change
        /// handler of this postback, so they match the final selection.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            // Configure the Loading panel for some of the controls
            WebCommon.AddAjaxSetting(ddlDirType, ddlDirEntries, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlDirType, ddlDirSubEntries, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlDirType, dirTypeStatusPanel, LoadingPanelType.StatusPanel);
            WebCommon.AddAjaxSetting(ddlDirEntries, ddlDirSubEntries, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlDirEntries, urlDirEntries, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlDirType, urlDirEntries, LoadingPanelType.None);

            WebCommon.AddAjaxSetting(ddlDirSubEntryType, dirSubEntryTypeStatusPanel, LoadingPanelType.StatusPanel);

            WebCommon.AddAjaxSetting(ddlPBXAppType, ddlPBXApps, LoadingPanelType.SingleControl);
            WebCommon.AddAjaxSetting(ddlPBXApps, urlPBXApps, LoadingPanelType.None);
            WebCommon.AddAjaxSetting(ddlPBXAppType, urlPBXApps, LoadingPanelType.SingleControl);

            // Enable row visibility based on drop down box options
            WebCommon.RegisterClientScriptBlockFormat(iD808SpeedDial_ScriptBlockKey, "~/Scripts/iD808SpeedDial.js",
                                    dirEntryRow.ClientID, dirSubEntriesRow.ClientID, dirEntryNameRow.ClientID,
                                    longLabelRow.ClientID, dirEntryTypeRow.ClientID, dirEntryAddressRow.ClientID,
                                    pbxAppTypeRow.ClientID, pbxAppsRow.ClientID, immediateTransferRow.ClientID);

            WebCommon.RegisterClientStartupScript(SetSpeedDialFieldsVisibility_StartupScriptKey,
                                    string.Format("SetSpeedDialFieldsVisibility('{0}');", ((int)DirectoryType).ToString()), true);

            WebCommon.RegisterClientStartupScript(SetSpeedDialSubEntryFieldsVisibility_StartupScriptKey,
                                    string.Format("SetSpeedDialSubEntryFieldsVisibility('{0}');", ((int)DirectorySubEntryType).ToString()), true);

            ConfigureDirectoryEntryValidators();
            ConfigureDirectorySubEntryValidators();
        }

        /// <summary>
        /// A new directory type invalidates the entry and sub-entry lists, so both are rebuilt for
        /// it.
        /// </summary>
        protected void ddlDirType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateDirectoryEntries(UserID, KeyPageID);
            ProcessingKeySettingsAjaxRequest(true);
        }

        /// <summary>
        /// For directory entries the sub-entries are rebuilt and one is preselected. With no entry
        /// chosen, the no-selection item is selected. Otherwise the entry's default sub-entry is
        /// loaded, for example sub-entry 17 for a corporate entry whose default is 17. Group calls
        /// and new entries only refresh.
        /// </summary>
        protected void ddlDirEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only autoselect a default sub entry for corporate and personal directories
            if (DirectoryType == UIKeyDirectoryType.Corporate || DirectoryType == UIKeyDirectoryType.Personal)
            {
                PopulateDirectorySubEntries();
                if (ddlDirEntries.IsNoSelectionItemSelected)
                {
                    // Default shows first in list, so select the first element here.
                    ddlDirSubEntries.SelectedValue = ddlDirSubEntries.NoSelectionItemValue;
                }
                else
                {
                    int lDefaultSubEntryId = GetDefaultSubEntryId(DirectoryType, DirectoryEntryId);
                    DirectorySubEntryId = lDefaultSubEntryId;
                }
            }

            ProcessingKeySettingsAjaxRequest(true);
        }

        protected void ddlDirSubEntryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessingKeySettingsAjaxRequest(true);
        }

        /// <summary>
        /// Switching to a specific type lists its appearances and enables the list; switching back
        /// to default shows the single default item and disables it again.
        /// </summary>
        protected void ddlPBXAppType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateAppearances(UserID, KeyPageID);
            ProcessingKeySettingsAjaxRequest(true);
        }

        protected void ddlPBXApps_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProcessingKeySettingsAjaxRequest(true);
        }

        /// <summary>
        /// Checks the typed address against the chosen sub-entry type with
        /// DirectoryKeySetup.IsValidSubEntryAddress. On failure, the returned message becomes the
        /// validator text; otherwise args stays valid. This validator is enabled only for
        /// Personal_New.
        /// </summary>
        protected void ValidateSubEntryAddress(object source, ServerValidateEventArgs args)
        {
            string lErrorMessage;

            if (!DirectoryKeySetup.IsValidSubEntryAddress(DirectorySubEntryType, textEntryAddress.Text, out lErrorMessage))
            {
                ProcessingKeySettingsAjaxRequest(true);
                validSubEntryAddress.ErrorMessage = lErrorMessage;
                args.IsValid = false;
            }
        }

        #endregion
    }
}
