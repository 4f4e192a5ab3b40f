using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// KeyEntry contains properties that are common across key entry types.
    /// </summary>
    public class KeyEntry : BaseObject, IKeyEntryUpdater
    {
        #region constants

        /// <summary>
        /// Key indexes are zero-based. Paged keys run 0..79, so a page holds 80 keys. Physical
        /// fixed keys run 0..71 and virtual fixed keys run 0..151.
        /// </summary>
        public const short kFirstKeyIndex = 0;
        public const short kMaxPagedKeyIndex = 79;
        public const short kMaxPhysicalFixedKeyIndex = 71;
        public const short kMaxVirtualFixedKeyIndex = 151;
        /// <summary>
        /// Page 1000 marks the fixed key page. Pages from 1001 up are virtual, and -1 holds policy
        /// keys that are not yet on a user page.
        /// </summary>
        public const short kFixedKeysPage = 1000;
        public const short kFirstVirtualKeyPage = 1001;
        public const short kPolicyKeysPage = -1;
        public const short kFirstPage = 1;
        public const short kMaxKeyPage = 101;
        // Maximum number of pages a Swtich Tile Turret User is allowed
        private const short kMaxTilePage = 100;

        public const int kFirstSpeakerPage = 1;
        public const int kMaxSpeakerPage = 4;

        // PagedKeyIdentity key constants
        public const short kFixedPagedKeyIdentity = 0;
        /// <summary>
        /// Allocate and fixed identities are both 0. A paged key given 0 asks for an identity to be
        /// allocated, while a fixed key keeps 0.
        /// </summary>
        public const short kAllocatePagedKeyIdentity = 0;
        /// <summary>
        /// Allocated paged key identities fall in 1..608 inclusive, so 0 never names a real paged
        /// key.
        /// </summary>
        public const short kMinPagedKeyIdentity = 1; // Bounds of PagedKey identities, these are inclusive.
        public const short kMaxPagedKeyIdentity = 608;

        // Speaker Channels constants
        public const short kFirstSpeakerGroup = 0;
        public const short kLastSpeakerGroup = 3;

        // Handset and Speaker Channels constants
        public const short kFirstiE801KeyIndex = 56;
        public const short kLastiE801KeyIndex = 71;

        // Speaker Channels constants
        public const short kFirstiD808SpeakerChannelKeyIndex = 8;
        public const short kLastiD808SpeakerChannelKeyIndex = 22;

        /// <summary>
        /// An index of -1 asks for the key index to be generated rather than supplied.
        /// </summary>
        public const short kGenerateKeyIndexIndex = -1;

        // Audio Servers constant
        public const short kMaxSpeakerChannels = 24;

        #endregion constants

        #region Construction

        private readonly Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet.KeyEntryRow keyEntryRow;
        private readonly IEnumerable<KeyPosition> keyPositions;

        /// <summary>
        /// The row and the position list are held by reference, not copied. Changes made through
        /// this object write straight into the dataset row.
        /// </summary>
        public KeyEntry(Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet.KeyEntryRow keyEntryRow, IEnumerable<KeyPosition> keyPositionsList)
        {
            this.keyEntryRow = keyEntryRow;
            keyPositions = keyPositionsList;
        }

        #endregion Construction

        #region Properties and acccessors

        internal Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet.KeyEntryRow KeyEntryRow { get { return keyEntryRow; } }

        /// <summary>
        /// List of key positions that this key is associated with.
        /// </summary>
        public IEnumerable<KeyPosition> KeyPositions { get { return keyPositions; } }

        /// <summary>
        /// Attributes specific to the key entry
        /// </summary>
        public int Id
        {
            get
            {
                return keyEntryRow.ID;
            }
        }

        public string RowVersion
        {
            get { return ConvertRowVersionToString(keyEntryRow.rv); }
        }

        /// <summary>
        /// The user or key page owner.
        /// </summary>
        public IKeyOwner Owner
        {
            get
            {
                // A new KeyOwner is built on every read. Its constructor throws unless exactly one
                // of user, key page and layout is set, so a row with none or several of them set
                // makes this getter throw.
                return new KeyOwner(UserID, KeyPageID, KeyLayoutID);
            }
        }

        /// <summary>
        /// Owning user.
        /// </summary>
        public int? UserID
        {
            get
            {
                if (keyEntryRow.IsUserIDNull())
                {
                    return null;
                }
                else
                {
                    return keyEntryRow.UserID;
                }
            }
        }

        /// <summary>
        /// Owning policy for key page.
        /// </summary>
        public int? KeyPageID
        {
            get
            {
                if (keyEntryRow.IsKeyPageIDNull())
                {
                    return null;
                }
                else
                {
                    return keyEntryRow.KeyPageID;
                }
            }
        }

        // Parent key layout, only useful in Touch turret world,
        // where other entities have access to it.
        private int? KeyLayoutID
        {
            get
            {
                if (keyEntryRow.IsKeyLayoutIDNull())
                {
                    return null;
                }
                else
                {
                    return keyEntryRow.KeyLayoutID;
                }
            }
        }

        /// <summary>
        /// The base policy key from which this key is defaulted.
        /// </summary>
        public int? PolicyKeyID
        {
            get
            {
                if (keyEntryRow.IsPolicyKeyIDNull())
                {
                    return null;
                }
                else
                {
                    return keyEntryRow.PolicyKeyID;
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.AlertNumberColumn))]
        public short AlertNumber
        {
            get
            {
                return keyEntryRow.AlertNumber;
            }
            set
            {
                // Each setter writes and raises keyEntryUpdate only when the value actually
                // changes. Setting the current value again raises no event.
                if (this.AlertNumber != value)
                {
                    // Alert numbers are limited to 0..31.
                    if (value < 0 || value > 31)
                    {
                        throw new BadLogicException(Resources.AlertNumberOutOfRange);
                    }
                    else
                    {
                        keyEntryRow.AlertNumber = value;
                        OnKeyEntryUpdate();
                    }
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.EntryTypeColumn))]
        public KeyEntryType EntryType
        {
            get
            {
                return (KeyEntryType)keyEntryRow.EntryType;
            }
            // The private setter raises no update event. Callers that change the type raise the
            // event themselves where it is needed.
            private set
            {
                if (this.EntryType != value)
                {
                    keyEntryRow.EntryType = (int)value;
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.LineModeColumn))]
        public KeyLineMode LineMode
        {
            get
            {
                return (KeyLineMode)keyEntryRow.LineMode;
            }
            set
            {
                if (this.LineMode != value)
                {
                    keyEntryRow.LineMode = (int)value;
                    OnKeyEntryUpdate();
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.ReadOnlyColumn))]
        public bool ReadOnly
        {
            get
            {
                return keyEntryRow.ReadOnly;
            }
            set
            {
                if (this.ReadOnly != value)
                {
                    keyEntryRow.ReadOnly = value;

                    // The row is always written, but the update event fires only for keys that
                    // have a position on the fixed key page.
                    if (IsFixedKey())
                    {
                        // Changing this key only makes sense when it's a FKP
                        OnKeyEntryUpdate();
                    }
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.SubEntryColumn))]
        public int SubEntry
        {
            get
            {
                return keyEntryRow.SubEntry;
            }
            set
            {
                if (this.SubEntry != value)
                {
                    // A nonzero sub-entry is allowed only on SpeedDial keys. Clearing it to 0 is
                    // allowed for any type.
                    if ((value != 0) && (this.EntryType != KeyEntryType.SpeedDial))
                    {
                        throw new BadLogicException("Only SpeedDials can link to directory sub-entries.");
                    }
                    else
                    {
                        keyEntryRow.SubEntry = value;
                        OnKeyEntryUpdate();
                    }
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.PageShortcutColumn))]
        public short Shortcut
        {
            get
            {
                return keyEntryRow.PageShortcut;
            }
            set
            {
                // The allowed range depends on the current entry type, so set EntryType before
                // Shortcut. Types not listed here store any value unchecked.
                if (this.Shortcut != value)
                {
                    if (this.EntryType == KeyEntryType.PageShortcut)
                    {
                        // For PageShortcut the value is a page number in 1..101. For MenuShortcut
                        // it is 0..4, for DynamicKey 0..6, and for SoftGroupTalk it is a speaker
                        // group in 0..3.
                        if (value < kFirstPage || value > kMaxKeyPage)
                        {
                            throw new BadLogicException("Page value for PageShortcut out of range");
                        }
                    }
                    else if (this.EntryType == KeyEntryType.MenuShortcut)
                    {
                        if (value < 0 || value > 4)
                        {
                            throw new BadLogicException("Menu shortcut value is out of range.");
                        }
                    }
                    else if (this.EntryType == KeyEntryType.DynamicKey)
                    {
                        if (value < 0 || value > 6)
                        {
                            throw new BadLogicException("Dynamic Key Call Population value is out of range.");
                        }
                    }
                    else if (this.EntryType == KeyEntryType.SoftGroupTalk)
                    {
                        if (value < kFirstSpeakerGroup || value > kLastSpeakerGroup)
                        {
                            throw new BadLogicException("Group value for SoftGroupTalk out of range");
                        }
                    }

                    keyEntryRow.PageShortcut = value;
                    OnKeyEntryUpdate();
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.PresenceModeColumn))]
        public bool PresenceMode
        {
            get
            {
                return keyEntryRow.PresenceMode;
            }
            set
            {
                if (this.PresenceMode != value)
                {
                    keyEntryRow.PresenceMode = value;
                    OnKeyEntryUpdate();
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.AlertEnabledColumn))]
        public bool AlertEnabled
        {
            get
            {
                return keyEntryRow.AlertEnabled;
            }
            set
            {
                if (this.AlertEnabled != value)
                {
                    keyEntryRow.AlertEnabled = value;
                    OnKeyEntryUpdate();
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.StyleColumn))]
        public KeyStyle Style
        {
            get
            {
                return (KeyStyle)keyEntryRow.Style;
            }
            set
            {
                if (this.Style != value)
                {
                    // Style must lie in 0..15.
                    if ((int)value < 0 || (int)value > 15)
                    {
                        throw new BadLogicException("Value for Style out of range");
                    }
                    keyEntryRow.Style = (int)value;
                    OnKeyEntryUpdate();
                }
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.LinkTypeColumn))]
        public KeyLinkType LinkType
        {
            get
            {
                return (KeyLinkType)keyEntryRow.LinkType;
            }
            set
            {
                // LinkType is stored without raising an update event. It is also passed to the
                // key-settings validation, so it should be set before changing the type or
                // position.
                if (this.LinkType != value)
                {
                    keyEntryRow.LinkType = (int)value;
                }
            }
        }

        /// <summary>
        /// Identifies a user key with layout variants and transferability across layouts.
        /// </summary>
        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.PagedKeyIdentityColumn))]
        public short PagedKeyIdentity
        {
            // This property is read-only here. It is written only through UpdateKeySettings, from
            // IKeySettings.PagedKeyIdentity.
            get
            {
                return keyEntryRow.PagedKeyIdentity;
            }
        }

        [DataColumn(typeof(DirectoryKeySetupDataSet.KeyEntryDataTable), nameof(DirectoryKeySetupDataSet.KeyEntryDataTable.ImmediateTransferColumn))]
        public bool ImmediateTransfer
        {
            get
            {
                return keyEntryRow.ImmediateTransfer;
            }
            set
            {
                if (this.ImmediateTransfer != value)
                {
                    keyEntryRow.ImmediateTransfer = value;
                    OnKeyEntryUpdate();
                }
            }
        }

        /// <summary>
        /// Not a real database field, used to demultiplex intercom appearances that
        /// share the same star code.
        /// </summary>
        public int IntercomAppearanceNumber
        {
            get
            {
                if (keyEntryRow.IsIntercomAppearanceNumberNull())
                {
                    throw new BadLogicException("Failed to get intercom appearance number");
                }
                else
                {
                    return keyEntryRow.IntercomAppearanceNumber;
                }
            }
            // The first assignment, made while the column is still null, raises no update event.
            // Only a later change to a different value does.
            internal set
            {
                // Value is 1-based
                if (value < 1 || value > 2)
                {
                    throw new BadLogicException("Invalid intercom appearance value");
                }
                if (keyEntryRow.IsIntercomAppearanceNumberNull())
                {
                    keyEntryRow.IntercomAppearanceNumber = value;
                }
                else
                {
                    if (this.IntercomAppearanceNumber != value)
                    {
                        keyEntryRow.IntercomAppearanceNumber = value;
                        OnKeyEntryUpdate();
                    }
                }
            }
        }
        #endregion Properties and acccessors

        #region Methods and Attributes

        /// <summary>
        /// Like UnassignedLabel in LEWorld.
        /// </summary>
        public static string UnassignedKeyLabel
        {
            get { return Velrarix.CMS.Business.Properties.Resources.Unassigned; }
        }

        /// <summary>
        /// Determines if this is a policy key - that is meant to be defaulted by the "owner".
        /// PolicyKeys are defaulted for policies and common layouts.
        /// </summary>
        public bool IsPolicyKey
        {
            get
            {
                // Any row with no user counts as a policy key, whether it belongs to a key page or
                // to a layout.
                return this.keyEntryRow.IsUserIDNull();
            }
        }

        /// <summary>
        /// Determines if this is a policy key defaulted to a key page.
        /// </summary>
        public bool IsKeyPagePolicyKey
        {
            get
            {
                return !this.keyEntryRow.IsKeyPageIDNull();
            }
        }

        /// <summary>
        /// Determines if this is a policy key defaulted to a layout.
        /// </summary>
        public bool IsKeyLayoutPolicyKey
        {
            get
            {
                return !this.keyEntryRow.IsKeyLayoutIDNull();
            }
        }

        /// <summary>
        /// Determines if this is a key defaulted for a user.
        /// </summary>
        public bool IsUserKey
        {
            get
            {
                return !this.keyEntryRow.IsUserIDNull();
            }
        }

        /// <summary>
        /// Determines if this is a user key, that is not a policy key.
        /// </summary>
        public bool IsUserConfigurableKey
        {
            get
            {
                return !this.keyEntryRow.IsUserIDNull() && this.keyEntryRow.IsPolicyKeyIDNull();
            }
        }

        /// <summary>
        /// Determines if this is a user key, that was defaulted from a policy key.
        /// </summary>
        public bool IsUserPolicyKey
        {
            get
            {
                return !this.keyEntryRow.IsUserIDNull() && !this.keyEntryRow.IsPolicyKeyIDNull();
            }
        }

        internal void SetEntryTypeForPosition(KeyEntryType entryType, KeyPosition keyposition)
        {
            // Validation runs before the type is written, so a rejected type leaves the row
            // unchanged.
            ValidateKeySettings(keyposition.KeyIndex, keyposition.Page == kFixedKeysPage, entryType);
            this.EntryType = entryType;
        }

        internal KeyPosition GetKeyPositionForPage(int page)
        {
            return KeyPositions.FirstOrDefault(k => k.Page == page);
        }

        /// <summary>
        /// Get the key position for the given page, or for a virtual page the last key position that
        /// is not on a key page policy and does not have a position on a TilePage, or else the first.
        /// Will always return a position if it exists.
        /// </summary>
        /// <param name="page">The logical page number on the switch.</param>
        /// <returns>The best match key position to the given page, or null if no positions exist at all.</returns>
        public KeyPosition GetKeyPositionForPageOrFirst(int page)
        {
            // Lookup order is the exact page first. For a virtual page it then takes the last
            // position that is neither on a key page policy nor on a tile. Otherwise it takes the
            // first position, or null if there are none.
            KeyPosition thePage = this.GetKeyPositionForPage(page);
            if (thePage == null)
                if (IsVirtualPageNumber((short) page))
                    thePage = this.keyPositions.Where(delegate(KeyPosition k)
                                                          {
                                                              return
                                                                  !(k.OnAKeyPagePolicy || k.HasTilePosition);
                                                              //catches the case where three user keys exist in a layout: one on physical 1, and two on 1001 and 1002. It will get the one on 1002 in this case.
                                                          }).LastOrDefault();
            if (thePage == null)
                thePage = this.keyPositions.FirstOrDefault();
            return thePage;
        }

        public void SetKeySettings(short keyIndex, KeyEntryType type, IKeySettings settings)
        {
            ValidateKeySettings(keyIndex, settings.PageNumber == kFixedKeysPage, type);

            // Only the first position is moved. First() throws when the key has no positions.
            this.KeyPositions.First().KeyIndex = keyIndex;
            this.KeyPositions.First().Page = settings.PageNumber;

            this.UpdateKeySettings(type, settings);
            OnKeyEntryUpdate();
        }

        public void UpdateKeySettings(short keyIndex, short sourcePage, KeyEntryType type, IKeySettings settings)
        {
            // The type is captured before validation because the update event below depends on
            // whether it changed.
            bool typeChanged = (this.EntryType != type);

            ValidateKeySettings(keyIndex, settings.PageNumber == kFixedKeysPage, type);

            // The source position is moved first, so the lookup on the next line finds it under
            // its new page. If either page has no position, this throws a null reference.
            GetKeyPositionForPage(sourcePage).Page = settings.PageNumber;
            GetKeyPositionForPage(settings.PageNumber).KeyIndex = keyIndex;

            // The requested type is passed here, so the entry type is changed on this path.
            this.UpdateKeySettings(type, settings);

            // Don't do this if nothing relevant changed
            if (typeChanged)
            {
                OnKeyEntryUpdate();
            }
        }

        /// <summary>
        /// This writes owner, type and identity directly and raises no update event. The caller
        /// decides whether to raise it.
        /// </summary>
        public void UpdateKeySettings(KeyEntryType type, IKeySettings settings)
        {
            this.SetOwner(settings);
            this.keyEntryRow.EntryType = (int)type;
            this.keyEntryRow.PagedKeyIdentity = settings.PagedKeyIdentity;
        }

        /// <summary>
        /// Only user and key page are written. The key layout column is left unchanged.
        /// </summary>
        private void SetOwner(IKeySettings settings)
        {
            if (!settings.Owner.UserID.HasValue)
            {
                this.keyEntryRow.SetUserIDNull();
            }
            else
            {
                this.keyEntryRow.UserID = settings.Owner.UserID.Value;
            }

            if (!settings.Owner.KeyPageID.HasValue)
            {
                this.keyEntryRow.SetKeyPageIDNull();
            }
            else
            {
                this.keyEntryRow.KeyPageID = settings.Owner.KeyPageID.Value;
            }
        }

        /// <summary>
        /// Determines if PageShortcut, Style, and key index
        /// are valid for the following entry types:
        /// PageShortcut, MenuShortcut, SpeedDial, All Appearances,
        /// DynamicKey, SoftFunction, SoftGroupTalk, and SpeakerChannel.
        /// </summary>
        /// <param name="theKeyIndex">Index to validate</param>
        /// <param name="isFixedKey">Determines if the key is on
        /// the fixed key page or not.</param>
        /// <param name="theType">Type to validate.</param>
        private void ValidateKeySettings(short theKeyIndex, Boolean isFixedKey, KeyEntryType theType)
        {
            KeyEntryValidation.ValidateKeySettings(theKeyIndex, isFixedKey, theType, this.LinkType);
        }

        public virtual string GetLabel()
        {
            switch (this.EntryType)
            {
                case KeyEntryType.NotAvailable:
                    return Velrarix.CMS.Business.Properties.Resources.NotAvailable;
                case KeyEntryType.SoftFunction:
                    return String.Format("{0}", Velrarix.CMS.Business.Properties.Resources.SoftFunction);
                case KeyEntryType.HS1Softkey:
                    return String.Format(Velrarix.CMS.Business.Properties.Resources.HS1Softkey);
                case KeyEntryType.HS2Softkey:
                    return String.Format(Velrarix.CMS.Business.Properties.Resources.HS2Softkey);
                case KeyEntryType.SpeakerChannel:
                    return String.Format("{0}", Velrarix.CMS.Business.Properties.Resources.SpeakerChannelKey);
                case KeyEntryType.DynamicKey:
                    return String.Format("{0}", Velrarix.CMS.Business.Properties.Resources.DynamicKey);
                case KeyEntryType.MenuShortcut:
                    // Shortcut holds the menu choice only for MenuShortcut keys, and that value is
                    // cast to the MenuShortcut enum here.
                    return (Velrarix.CMS.Common.UIDescriptionAttribute.GetString((MenuShortcut)this.Shortcut));
                case KeyEntryType.FloatKey: // Represents a wildcard key - "Any Extension"
                    return String.Empty;
                case KeyEntryType.Unassigned:
                case KeyEntryType.PaginatingKey:
                    return Velrarix.CMS.Business.Properties.Resources.Unassigned;
            }

            // Any type without a case here, such as SpeedDial, reaches this throw. Subclasses that
            // handle those types must override GetLabel.
            throw new BadLogicException(String.Format("GetLabel failed for {0}. Have you loaded references?", this.EntryType));
        }

        /// <summary>
        /// Determines if this key is on the fixed key page of any user
        /// </summary>
        /// <returns>True if this key is on the fixed key page of any user</returns>
        public bool IsFixedKey()
        {
            return this.KeyPositions.Any(k => k.IsFixedKey(k.Page));
        }

        public static bool IsSpeakerChannel(int theKeyIndex)
        {
            return IsSpeakerChannel_iD808(theKeyIndex) || 
                IsSpeakerChannel_iE801(theKeyIndex);
        }

        private static bool IsSpeakerChannel_iD808(int theKeyIndex)
        {
            // iD808 speaker channels sit only on even indexes from 8 to 22. For example 8, 10 and
            // so on up to 22 give 8 channels, while 9 is not one.
            return theKeyIndex >= kFirstiD808SpeakerChannelKeyIndex &&
              theKeyIndex <= kLastiD808SpeakerChannelKeyIndex &&
              theKeyIndex % 2 == 0;
        }

        /// <summary>
        /// Checks the arguments to ensure that they are of a valid key index for an
        /// iE801 speaker channel
        /// </summary>
        /// <param name="theKeyIndex">Key index to test</param>
        public static bool IsSpeakerChannel_iE801(int theKeyIndex)
        {
            // On the iE801 every index from 56 to 71 counts, which is 16 keys.
            return theKeyIndex >= kFirstiE801KeyIndex &&
              theKeyIndex <= kLastiE801KeyIndex;
        }

        /// <summary>
        /// Returns the maximum number of pages the layout is allowed
        /// </summary>
        /// <param name="layoutType">Current layout</param>
        /// <returns>Switch Tile Turret users are allowed 1-100; Key Phone Turret users are allowed 1-101</returns>
        public static short GetMaxPage(TurretLayoutType layoutType)
        {
            switch (layoutType)
            {
                case TurretLayoutType.KeyLayout:
                    return kMaxKeyPage;
                case TurretLayoutType.TileLayout:
                    return kMaxTilePage;
                // Any layout type other than TileLayout gets the key-layout maximum of 101.
                default:
                    return kMaxKeyPage;
            }
        }

        public static bool IsValidTypeForTile(KeyEntryType entryType)
        {
            return entryType != KeyEntryType.PaginatingKey &&
                   entryType != KeyEntryType.MenuShortcut &&
                   entryType != KeyEntryType.PageShortcut &&
                   entryType != KeyEntryType.FloatKey &&
                   entryType != KeyEntryType.Function &&
                   entryType != KeyEntryType.SoftFunction;
        }

        public static bool IsVirtualPageNumber(short pageNumber)
        {
            // Page 1000 is the fixed page, not a virtual one, so the bound starts at 1001.
            return pageNumber >= kFirstVirtualKeyPage;
        }

        /// <summary>
        /// Operator scaling
        /// </summary>
        /// <param name="tileSize"> Nullable -- true if tile</param>
        /// <param name="keyType"> Type of Key</param>
        /// <returns></returns>
        public static bool IsValidTileSizeForType(KeyTileSize? tileSize, KeyEntryType keyType)
        {
            // A null size means the key is not on a tile, so every type passes.
            if (!tileSize.HasValue) return true;

            switch (keyType)
            {
                // Handset softkeys must be exactly 2x2 and speaker channels exactly 2x1. The types
                // in the next group may be 2x1, 1x1 or 1x2.
                case KeyEntryType.HS1Softkey:
                case KeyEntryType.HS2Softkey:
                    return tileSize.Value.Width == 2 && tileSize.Value.Height == 2;
                case KeyEntryType.SpeakerChannel:
                    return tileSize.Value.Width == 2 && tileSize.Value.Height == 1;
                case KeyEntryType.SpeedDial:
                case KeyEntryType.LineAppearance:
                case KeyEntryType.CallAppearance:
                case KeyEntryType.HootAppearance:
                case KeyEntryType.ARDAppearance:
                case KeyEntryType.MRDAppearance:
                case KeyEntryType.DynamicKey:
                case KeyEntryType.SoftGroupTalk:
                case KeyEntryType.VPWAppearance:
                case KeyEntryType.AvayaPWAppearance:
                case KeyEntryType.IntercomAppearance:
                    return
                        (tileSize.Value.Width == 2 && tileSize.Value.Height == 1) ||
                        (tileSize.Value.Width == 1 && tileSize.Value.Height == 1) ||
                        (tileSize.Value.Width == 1 && tileSize.Value.Height == 2);
                default:
                    return false;
            }
        }

        public static bool IsARIAClickKeyPositionSupported(KeyEntryType keyType)
        {
            // This relies on the numeric order of KeyEntryType. Reordering that enum changes which
            // types pass these range checks.
            if ((keyType >= KeyEntryType.LineAppearance && keyType <= KeyEntryType.DynamicKey) || (keyType >= KeyEntryType.VPWAppearance && keyType <= KeyEntryType.AvayaPWAppearance))
            {
                return true;
            }
            return false;
        }
        #endregion Methods and Attributes

        #region Events

        public event EventHandler<KeyEntryUpdateEventArgs> keyEntryUpdate;

        protected void OnKeyEntryUpdate()
        {
            if (keyEntryUpdate != null)
            {
                this.keyEntryUpdate(this, new KeyEntryUpdateEventArgs(this.Id));
            }
        }
        #endregion Events

        #region equality operators

        /// <summary>
        /// Equality and hashing use only the row ID. Two new rows that share an unsaved ID compare
        /// as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return Equals(obj as KeyEntry);
        }
        public bool Equals(KeyEntry other)
        {
            return (other != null && this.Id == other.Id);
        }
        public override int GetHashCode()
        {
            return this.Id;
        }
        #endregion equality operators
    }
}
