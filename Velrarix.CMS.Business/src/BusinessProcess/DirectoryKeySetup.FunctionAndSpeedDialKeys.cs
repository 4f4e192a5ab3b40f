/*
 * Creates and updates phone key entries of several kinds (intercom appearance, function, and speed
 * dials to a corporate directory, a personal directory or a group call), and lists the appearances
 * and group calls a key owner can choose from. Each public update method builds three delegates
 * and passes them to a private settings method: a row-version check that throws
 * ConcurrencyException on a mismatch, a key mover with an empty body, and a position updater bound
 * to the requested page. The settings method loads the key, resolves its references and checks its
 * concrete type. It then compares row versions before changing anything, sets the shared fields,
 * runs the position delegate, applies the type-specific value or link, and calls Update. Create
 * methods set up the new entry and its position for one page inside WrapFuncInTransaction.
 */
using System.Collections.Generic;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessProcess
{
	public partial class DirectoryKeySetup : BusinessProcessUpdater
	{
		#region Intercom Appearance

		public KeyEntry UpdateKeyEntry_IntercomAppearance(int keyEntryId, string keyEntryRowVersion, KeyStyle style, KeyLineMode lineMode,
			bool readOnly, bool alertEnabled, short alertNumber, int appearanceNumber, short keyIndex, short page, KeyTileSize? tileSize)
		{
			// C# compares strings by value with !=, so a stored version "AAB" against a caller's
			// "AAA" throws. Two identical strings, or two nulls, pass.
			RowVersionCheckerDelegate rowVersionChecker = (rowVersion1, rowVersion2) =>
			{
				if (rowVersion1 != rowVersion2)
					throw new ConcurrencyException();
			};
			// The body is empty, so the settings method leaves the key where it is.
			MoveKeyDelegate keyMover = key => { };
			// The position is chosen at call time from the captured page, keyIndex, tileSize and
			// readOnly. GetKeyPositionForPageOrFirst means a page the key has no position on still
			// yields a position to edit.
			KeyPositionUpdateDelegate keyPositionUpdateDelegate = key =>
			{
				KeyPosition keyPosition = key.GetKeyPositionForPageOrFirst(page);
				WireUpKeyEntryUpdate(keyPosition);
				SetKeyPositionSettings(key, keyPosition, keyIndex, page, tileSize, readOnly);
			};

			return UpdateKeyEntrySettings_IntercomAppearance(keyEntryId, rowVersionChecker, keyEntryRowVersion, keyMover,
				style, lineMode, readOnly, alertEnabled, alertNumber, appearanceNumber, keyPositionUpdateDelegate);
		}

		private KeyEntry UpdateKeyEntrySettings_IntercomAppearance(int keyEntryId, RowVersionCheckerDelegate rowVersionChecker,
			string keyEntryRowVersion, MoveKeyDelegate keyMover, KeyStyle style, KeyLineMode lineMode, bool readOnly,
			bool alertEnabled, short alertNumber, int appearanceNumber, KeyPositionUpdateDelegate keyPositionUpdateDelegate)
		{
			// The key is loaded by id alone. Its type is only checked after LoadRefForKeyEntry has
			// returned the entry that is used from then on.
			KeyEntry key = _dataAccess.LoadKeyEntry(keyEntryId);

			key = LoadRefForKeyEntry(key);

			var icomKey = key as IntercomAppearanceKeyEntry;
			if (icomKey == null)
				throw new BadLogicException("Attempting to update non-intercom appearance key in intercom appearance update");

			// The row version is checked before any field is assigned, so a stale caller gets
			// ConcurrencyException and no partial changes are made.
			rowVersionChecker(keyEntryRowVersion, icomKey.RowVersion);

			WireUpKeyEntryUpdate(icomKey);
			keyMover(icomKey);
			icomKey.Style = style;
			icomKey.LineMode = lineMode;
			icomKey.AlertEnabled = alertEnabled;
			icomKey.AlertNumber = alertNumber;

			// The delegate receives the base-typed key, because the position logic is the same for
			// every key type.
			keyPositionUpdateDelegate(key);

			// The appearance number is validated for this owner and key id before it is stored.
			// The key's own id is passed so it can be judged apart from other keys.
			_keyHelperDataAccess.EnsureValidIntercomAppearanceAppearanceKey(icomKey.Owner, icomKey.Id, appearanceNumber);
			key.IntercomAppearanceNumber = appearanceNumber;

			Update();

			return icomKey;
		}

		public IEnumerable<int> ListAvailableIntercomAppearanceNumbers(int? userId, int? keyPageId, int? keyEntryId)
		{
			// The owner is either a user or a key page, depending on which id is supplied. The
			// same pair is used by the other list methods below.
			IKeyOwner owner = new KeyOwner(userId, keyPageId);
			return _keyHelperDataAccess.ListAvailableIntercomAppearanceNumbers(owner, keyEntryId);
		}

		#endregion

		#region Function

		public KeyEntry CreateKeyEntry_Function(int? userId, int? keyPageId, short page, short keyIndex, short pagedKeyIdentity,
			KeyStyle style, KeyLineMode lineMode, bool readOnly, FunctionKeyType functionType, KeyTilePosition? tilePosition,
			KeyTileSize? tileSize, short subIndex = 0)
		{
			return WrapFuncInTransaction(() =>
				{
					// From here on the value returned by GetCalculatePageKeyIdentity replaces the
					// caller's pagedKeyIdentity. That returned value is what CreateKeyEntry
					// receives.
					pagedKeyIdentity = GetCalculatePageKeyIdentity(userId, page, pagedKeyIdentity);

					// Function keys are created with KeyLinkType.NoLink, so no link row is created
					// here, unlike the speed dial variants.
					KeyEntry keyEntry = CreateKeyEntry(KeyLinkType.NoLink, keyIndex, userId, keyPageId, KeyEntryType.Function, page,
						pagedKeyIdentity, out IKeyOwner owner);

					KeyPosition keyPosition = keyEntry.GetKeyPositionForPageOrFirst(page);
					WireUpKeyEntryUpdate(keyEntry);
					keyEntry.Style = style;
					keyEntry.LineMode = lineMode;
					// ReadOnly is set only when the key is created on the fixed-keys page. On any
					// other page the readOnly argument has no effect here.
					if (page == KeyEntry.kFixedKeysPage) keyEntry.ReadOnly = readOnly;
					// The function type's numeric enum value is stored in Shortcut. Reading it
					// back means casting the short to FunctionKeyType.
					keyEntry.Shortcut = (short)functionType;
					keyPosition.SetSubIndex(subIndex);
					keyPosition.TilePosition = tilePosition;
					// The entry type is passed so the tile size can be applied according to the
					// kind of key.
					keyPosition.SetTileSize(KeyEntryType.Function, tileSize);

					Update();

					return keyEntry;
				});
		}

		/// <summary>
		/// Follows the same three-delegate pattern as the intercom update. The function type is
		/// applied after the position delegate has run.
		/// </summary>
		public KeyEntry UpdateKeyEntry_Function(int keyEntryId, string keyEntryRowVersion, KeyStyle style, KeyLineMode lineMode, bool readOnly,
			FunctionKeyType functionType, short keyIndex, short page, KeyTileSize? tileSize)
		{
			RowVersionCheckerDelegate rowVersionChecker = (rowVersion1, rowVersion2) =>
			{
				if (rowVersion1 != rowVersion2)
					throw new ConcurrencyException();
			};
			MoveKeyDelegate keyMover = key => { };
			KeyPositionUpdateDelegate keyPositionUpdateDelegate = key =>
			{
				KeyPosition keyPosition = key.GetKeyPositionForPageOrFirst(page);
				WireUpKeyEntryUpdate(keyPosition);
				SetKeyPositionSettings(key, keyPosition, keyIndex, page, tileSize, readOnly);
			};

			return UpdateKeyEntrySettings_Function(keyEntryId, rowVersionChecker, keyEntryRowVersion, keyMover, style, lineMode, readOnly,
				functionType, keyPositionUpdateDelegate);
		}

		private KeyEntry UpdateKeyEntrySettings_Function(int keyEntryId, RowVersionCheckerDelegate rowVersionChecker, string keyEntryRowVersion,
			MoveKeyDelegate keyMover, KeyStyle style, KeyLineMode lineMode, bool readOnly, FunctionKeyType functionType,
			KeyPositionUpdateDelegate keyPositionUpdateDelegate)
		{
			KeyEntry key = _dataAccess.LoadKeyEntry(keyEntryId);

			key = LoadRefForKeyEntry(key);

			// The cast result is used at the end to set Shortcut and as the return value. The
			// check below refuses any other key type with BadLogicException.
			var functionKey = key as FunctionKeyEntry;
			if (!(key is FunctionKeyEntry))
				throw new BadLogicException("Attempting to update non-function key in function update");

			rowVersionChecker(keyEntryRowVersion, key.RowVersion);

			WireUpKeyEntryUpdate(key);
			keyMover(key);
			key.Style = style;
			key.LineMode = lineMode;

			keyPositionUpdateDelegate(key);

			functionKey.Shortcut = (short)functionType;

			Update();

			return functionKey;
		}

		#endregion

		#region Speed Dial Corporate Directory

		/// <summary>
		/// Creates a speed dial linked to a corporate directory sub-entry. If appearanceId is
		/// given, the entry is also linked to an appearance, and that appearance is checked against
		/// the new key's owner first.
		/// </summary>
		public KeyEntry CreateKeyEntry_SpeedDialCorporateDirectory(int? userId, int? keyPageId, short page, short keyIndex,
			short pagedKeyIdentity, KeyStyle style, KeyLineMode lineMode, bool readOnly, int? appearanceId, int directoryId,
			int subEntryId, bool immediateTransfer, KeyTilePosition? tilePosition, KeyTileSize? tileSize, short subIndex = 0,
			short? ariaClickKeyPosition = null)
		{
			return WrapFuncInTransaction(() =>
				{
					// The recalculated identity is what CreateKeyEntry receives.
					pagedKeyIdentity = GetCalculatePageKeyIdentity(userId, page, pagedKeyIdentity);

					KeyEntry keyEntry = CreateKeyEntry(KeyLinkType.PBXApp_CD, keyIndex, userId, keyPageId, KeyEntryType.SpeedDial, page,
						pagedKeyIdentity, out IKeyOwner owner);

					KeyPosition keyPosition = keyEntry.GetKeyPositionForPageOrFirst(page);
					WireUpKeyEntryUpdate(keyEntry);
					keyEntry.Style = style;
					keyEntry.LineMode = lineMode;
					if (page == KeyEntry.kFixedKeysPage) keyEntry.ReadOnly = readOnly;
					keyPosition.SetSubIndex(subIndex);
					keyPosition.TilePosition = tilePosition;
					keyPosition.ARIAClickKeyPosition = ariaClickKeyPosition;
					keyPosition.SetTileSize(KeyEntryType.SpeedDial, tileSize);
					// With a null appearanceId, no appearance link is created at all.
					if (appearanceId != null)
					{
						// The owner comes from CreateKeyEntry's out parameter. The appearance is
						// checked against the owner that the new key actually got.
						_keyHelperDataAccess.EnsureValidSpeedDialAppearance(owner, (int)appearanceId);

						var appkey = _dataAccess.CreatePBXAppKeyEntry_Link(keyEntry.Id);
						appkey.PBXAppearanceID = (int)appearanceId;
					}

					// The result is not kept. Because the call runs before the link is created,
					// anything it throws stops the key from being linked to the directory.
					LoadCorporateDirectorySubEntry(directoryId, subEntryId);
					_dataAccess.CreateCDKeyEntry_Link(keyEntry.Id, directoryId);

					// SubEntry and ImmediateTransfer are stored on the key entry itself; only the
					// directory id goes into the link.
					keyEntry.SubEntry = subEntryId;
					keyEntry.ImmediateTransfer = immediateTransfer;

					Update();

					return keyEntry;
				});
		}

		/// <summary>
		/// Takes three row versions, one each for the key, its appearance link and its directory
		/// link. A change to any of them by someone else causes a ConcurrencyException.
		/// </summary>
		public KeyEntry UpdateKeyEntry_SpeedDialCorporateDirectory(int keyEntryId, string keyEntryRowVersion,
			string appearanceLinkRowVersion, string directoryLinkRowVersion, KeyStyle style, KeyLineMode lineMode, bool readOnly,
			int? appearanceId, int directoryId, int subEntryId, bool immediateTransfer, short keyIndex, short page, KeyTileSize? tileSize)
		{
			RowVersionCheckerDelegate rowVersionChecker = (rowVersion1, rowVersion2) =>
			{
				if (rowVersion1 != rowVersion2)
					throw new ConcurrencyException();
			};
			MoveKeyDelegate keyMover = key => { };
			KeyPositionUpdateDelegate keyPositionUpdateDelegate = key =>
			{
				KeyPosition keyPosition = key.GetKeyPositionForPageOrFirst(page);
				WireUpKeyEntryUpdate(keyPosition);
				SetKeyPositionSettings(key, keyPosition, keyIndex, page, tileSize, readOnly);
			};

			return UpdateKeyEntrySettings_SpeedDialCorporateDirectory(keyEntryId, rowVersionChecker, keyEntryRowVersion, appearanceLinkRowVersion,
				directoryLinkRowVersion, keyMover, style, lineMode, readOnly, appearanceId, directoryId, subEntryId, immediateTransfer,
				keyPositionUpdateDelegate);
		}

		private KeyEntry UpdateKeyEntrySettings_SpeedDialCorporateDirectory(int keyEntryId, RowVersionCheckerDelegate rowVersionChecker,
			string keyEntryRowVersion, string appearanceLinkRowVersion, string directoryLinkRowVersion, MoveKeyDelegate keyMover,
			KeyStyle style, KeyLineMode lineMode, bool readOnly, int? appearanceId, int directoryId, int subEntryId, bool immediateTransfer,
			KeyPositionUpdateDelegate keyPositionUpdateDelegate)
		{
			KeyEntry key = _dataAccess.LoadKeyEntry(keyEntryId);

			key = LoadRefForKeyEntry(key);

			var cdKey = key as SpeedDialCorporateDirectoryKeyEntry;
			if (cdKey == null)
				throw new BadLogicException("Attempting to update wrong key type in speed dial corporate directory update");

			// All three versions are compared before the key is modified. A mismatch on either
			// link also aborts the whole update.
			rowVersionChecker(keyEntryRowVersion, key.RowVersion);
			rowVersionChecker(appearanceLinkRowVersion, cdKey.AppearanceLinkRowVersion);
			rowVersionChecker(directoryLinkRowVersion, cdKey.DirectoryLinkRowVersion);

			WireUpKeyEntryUpdate(key);
			keyMover(key);
			key.Style = style;
			key.LineMode = lineMode;

			keyPositionUpdateDelegate(key);

			// Creates, updates or deletes the appearance link so that it matches appearanceId.
			UpdateSpeedDialAppearanceLink(key, appearanceId);

			LoadCorporateDirectorySubEntry(directoryId, subEntryId);
			// The directory link is loaded and repointed rather than recreated, so it must already
			// exist for this key.
			LoadCDKeyEntry_Link(key.Id).CorporateDirectoryID = directoryId;

			key.SubEntry = subEntryId;
			key.ImmediateTransfer = immediateTransfer;

			Update();

			return cdKey;
		}

		#endregion

		#region Speed Dial Personal Directory

		/// <summary>
		/// Personal directory speed dials belong to a user only. userId is a plain int, and
		/// keyPageId is passed to CreateKeyEntry as null.
		/// </summary>
		public KeyEntry CreateKeyEntry_SpeedDialPersonalDirectory(int userId, short page, short keyIndex, short pagedKeyIdentity,
			KeyStyle style, KeyLineMode lineMode, bool readOnly, int? appearanceId, int directoryId, int subEntryId, bool immediateTransfer,
			KeyTilePosition? tilePosition, KeyTileSize? tileSize, short subIndex = 0, short? ariaClickKeyPosition = null)
		{
			return WrapFuncInTransaction(() =>
				{
					pagedKeyIdentity = GetCalculatePageKeyIdentity(userId, page, pagedKeyIdentity);

					KeyEntry keyEntry = CreateKeyEntry(KeyLinkType.PBXApp_PD, keyIndex, userId, null, KeyEntryType.SpeedDial, page,
						pagedKeyIdentity, out IKeyOwner owner);

					KeyPosition keyPosition = keyEntry.GetKeyPositionForPageOrFirst(page);
					WireUpKeyEntryUpdate(keyEntry);
					keyEntry.Style = style;
					keyEntry.LineMode = lineMode;
					if (page == KeyEntry.kFixedKeysPage) keyEntry.ReadOnly = readOnly;
					keyPosition.SetSubIndex(subIndex);
					keyPosition.TilePosition = tilePosition;
					keyPosition.ARIAClickKeyPosition = ariaClickKeyPosition;
					keyPosition.SetTileSize(KeyEntryType.SpeedDial, tileSize);
					if (appearanceId != null)
					{
						_keyHelperDataAccess.EnsureValidSpeedDialAppearance(owner, (int)appearanceId);

						var appkey = _dataAccess.CreatePBXAppKeyEntry_Link(keyEntry.Id);
						appkey.PBXAppearanceID = (int)appearanceId;
					}

					LoadPersonalDirectorySubEntry(directoryId, subEntryId);
					_dataAccess.CreatePDKeyEntry_Link(keyEntry.Id, directoryId);

					keyEntry.SubEntry = subEntryId;
					keyEntry.ImmediateTransfer = immediateTransfer;

					Update();

					return keyEntry;
				});
		}

		/// <summary>
		/// Creates a personal directory entry and one sub-entry, then a speed dial that points at
		/// them. subIndex and ariaClickKeyPosition fall back to the defaults of the called method,
		/// 0 and null.
		/// </summary>
		public KeyEntry CreateKeyEntry_SpeedDialNewPersonalDirectory(int userId, short page, short keyIndex,
			short pagedKeyIdentity, KeyStyle style, KeyLineMode lineMode, bool readOnly, int? appearanceId, string longlabel, string shortlabel,
			DirectoryEntryType subEntryType, string subEntryAddress, bool immediateTransfer, KeyTilePosition? tilePosition,
			KeyTileSize? tileSize)
		{
			var directoryEntry = CreatePersonalDirectoryEntry(userId, longlabel, shortlabel);
			// The sub-entry is attached to the entry just created. Its id becomes the key's
			// SubEntry.
			var directorySubEntry = CreatePersonalDirectorySubEntry(directoryEntry.Id, subEntryAddress, subEntryType, true);

			//Needed to ensure the two entries above are in the database before creating the key (which references the entries above).
			Update();

			// Creation continues in the other overload, using the ids of the new directory
			// records.
			return CreateKeyEntry_SpeedDialPersonalDirectory(userId, page, keyIndex, pagedKeyIdentity, style, lineMode, readOnly, appearanceId,
				directoryEntry.Id, directorySubEntry.Id, immediateTransfer, tilePosition, tileSize);
		}

		/// <summary>
		/// Same flow as the corporate directory update, checking the key, appearance link and
		/// directory link versions.
		/// </summary>
		public KeyEntry UpdateKeyEntry_SpeedDialPersonalDirectory(int keyEntryId, string keyEntryRowVersion, string appearanceLinkRowVersion,
			string directoryLinkRowVersion, KeyStyle style, KeyLineMode lineMode, bool readOnly, int? appearanceId, int directoryId,
			int subEntryId, bool immediateTransfer, short keyIndex, short page, KeyTileSize? tileSize)
		{
			RowVersionCheckerDelegate rowVersionChecker = (rowVersion1, rowVersion2) =>
			{
				if (rowVersion1 != rowVersion2)
					throw new ConcurrencyException();
			};
			MoveKeyDelegate keyMover = key => { };
			KeyPositionUpdateDelegate keyPositionUpdateDelegate = key =>
			{
				KeyPosition keyPosition = key.GetKeyPositionForPageOrFirst(page);
				WireUpKeyEntryUpdate(keyPosition);
				SetKeyPositionSettings(key, keyPosition, keyIndex, page, tileSize, readOnly);
			};

			return UpdateKeyEntrySettings_SpeedDialPersonalDirectory(keyEntryId, rowVersionChecker, keyEntryRowVersion, appearanceLinkRowVersion,
				directoryLinkRowVersion, keyMover, style, lineMode, readOnly, appearanceId, directoryId, subEntryId, immediateTransfer,
				keyPositionUpdateDelegate);
		}

		private KeyEntry UpdateKeyEntrySettings_SpeedDialPersonalDirectory(int keyEntryId, RowVersionCheckerDelegate rowVersionChecker, string keyEntryRowVersion,
			string appearanceLinkRowVersion, string directoryLinkRowVersion, MoveKeyDelegate keyMover, KeyStyle style, KeyLineMode lineMode, bool readOnly,
			int? appearanceId, int directoryId, int subEntryId, bool immediateTransfer, KeyPositionUpdateDelegate keyPositionUpdateDelegate)
		{
			KeyEntry key = _dataAccess.LoadKeyEntry(keyEntryId);

			key = LoadRefForKeyEntry(key);

			var pdKey = key as SpeedDialPersonalDirectoryKeyEntry;
			if (pdKey == null)
				throw new BadLogicException("Attempting to update wrong key type in speed dial personal directory update");

			rowVersionChecker(keyEntryRowVersion, key.RowVersion);
			rowVersionChecker(appearanceLinkRowVersion, pdKey.AppearanceLinkRowVersion);
			rowVersionChecker(directoryLinkRowVersion, pdKey.DirectoryLinkRowVersion);

			WireUpKeyEntryUpdate(key);
			keyMover(key);
			key.Style = style;
			key.LineMode = lineMode;

			keyPositionUpdateDelegate(key);

			UpdateSpeedDialAppearanceLink(key, appearanceId);

			LoadPersonalDirectorySubEntry(directoryId, subEntryId);
			// The existing personal directory link is repointed to directoryId. Only after that
			// are the key's SubEntry and ImmediateTransfer set.
			LoadPDKeyEntry_Link(key.Id).PersonalDirectoryID = directoryId;

			key.SubEntry = subEntryId;
			key.ImmediateTransfer = immediateTransfer;

			Update();

			return pdKey;
		}

		#endregion

		#region Speed Dial Group Call

		/// <summary>
		/// Group call speed dials use KeyLinkType.VoiceService. The group call is checked against
		/// the new key's owner before the link is created.
		/// </summary>
		public KeyEntry CreateKeyEntry_SpeedDialGroupCall(int? userId, int? keyPageId, short page, short keyIndex,
			short pagedKeyIdentity, KeyStyle style, KeyLineMode lineMode, bool readOnly, int groupCallId, KeyTilePosition? tilePosition,
			KeyTileSize? tileSize, short subIndex = 0, short? ariaClickKeyPosition = null)
		{
			return WrapFuncInTransaction(() =>
				{
					pagedKeyIdentity = GetCalculatePageKeyIdentity(userId, page, pagedKeyIdentity);

					KeyEntry keyEntry = CreateKeyEntry(KeyLinkType.VoiceService, keyIndex, userId, keyPageId, KeyEntryType.SpeedDial, page,
						pagedKeyIdentity, out IKeyOwner owner);

					KeyPosition keyPosition = keyEntry.GetKeyPositionForPageOrFirst(page);
					WireUpKeyEntryUpdate(keyEntry);
					keyEntry.Style = style;
					keyEntry.LineMode = lineMode;
					if (page == KeyEntry.kFixedKeysPage) keyEntry.ReadOnly = readOnly;
					keyPosition.SetSubIndex(subIndex);
					keyPosition.TilePosition = tilePosition;
					keyPosition.ARIAClickKeyPosition = ariaClickKeyPosition;
					keyPosition.SetTileSize(KeyEntryType.SpeedDial, tileSize);
					// Validation uses the owner from CreateKeyEntry, and it runs before
					// CreateVoiceServiceKeyEntry_Link.
					_keyHelperDataAccess.EnsureValidSpeedDialGroupCall(owner, groupCallId);

					_dataAccess.CreateVoiceServiceKeyEntry_Link(keyEntry.Id, groupCallId);

					Update();
					return keyEntry;
				}
			);
		}

		/// <summary>
		/// Checks two row versions, one for the key and one for its group call link.
		/// </summary>
		public KeyEntry UpdateKeyEntry_SpeedDialGroupCall(int keyEntryId, string keyEntryRowVersion, string groupCallLinkRowVersion,
			KeyStyle style, KeyLineMode lineMode, bool readOnly, int groupCallId, short keyIndex, short page, KeyTileSize? tileSize)
		{
			RowVersionCheckerDelegate rowVersionChecker = (rowVersion1, rowVersion2) =>
			{
				if (rowVersion1 != rowVersion2)
					throw new ConcurrencyException();
			};
			MoveKeyDelegate keyMover = key => { };
			KeyPositionUpdateDelegate keyPositionUpdateDelegate = key =>
			{
				KeyPosition keyPosition = key.GetKeyPositionForPageOrFirst(page);
				WireUpKeyEntryUpdate(keyPosition);
				SetKeyPositionSettings(key, keyPosition, keyIndex, page, tileSize, readOnly);
			};

			return UpdateKeyEntrySettings_SpeedDialGroupCall(keyEntryId, rowVersionChecker, keyEntryRowVersion,
				groupCallLinkRowVersion, keyMover, style, lineMode, readOnly, groupCallId, keyPositionUpdateDelegate);
		}

		private KeyEntry UpdateKeyEntrySettings_SpeedDialGroupCall(int keyEntryId, RowVersionCheckerDelegate rowVersionChecker,
			string keyEntryRowVersion, string groupCallLinkRowVersion, MoveKeyDelegate keyMover, KeyStyle style, KeyLineMode lineMode,
			bool readOnly, int groupCallId, KeyPositionUpdateDelegate keyPositionUpdateDelegate)
		{
			KeyEntry key = _dataAccess.LoadKeyEntry(keyEntryId);

			key = LoadRefForKeyEntry(key);

			var gcKey = key as SpeedDialGroupCallKeyEntry;
			if (gcKey == null)
				throw new BadLogicException("Attempting to update wrong key type in speed dial group call update");

			rowVersionChecker(keyEntryRowVersion, key.RowVersion);
			// The link version is checked right after the key version, before any field is
			// assigned.
			rowVersionChecker(groupCallLinkRowVersion, gcKey.GroupCallLinkRowVersion);

			WireUpKeyEntryUpdate(key);
			keyMover(key);
			key.Style = style;
			key.LineMode = lineMode;

			keyPositionUpdateDelegate(key);

			// The group call is checked against the key's stored owner, so a call that this owner
			// may not use is rejected before GroupCallId changes.
			_keyHelperDataAccess.EnsureValidSpeedDialGroupCall(key.Owner, groupCallId);
			gcKey.GroupCallId = groupCallId;

			Update();

			return gcKey;
		}

		#endregion

		/// <summary>
		/// Brings the appearance link in line with appearanceId. Given an id and an existing link,
		/// the link is revalidated and updated; given an id and no link, a link is created and set.
		/// Given null and an existing link, the link is deleted; given null and no link, nothing
		/// happens.
		/// </summary>
		private void UpdateSpeedDialAppearanceLink(KeyEntry keyEntry, int? appearanceId)
		{
			var appLink = _dataAccess.LoadPBXAppKeyEntry_Link(keyEntry.Id, true);

			if (appearanceId != null)
			{
				// The appearance is checked against the key's owner before any link is created or
				// changed.
				_keyHelperDataAccess.EnsureValidSpeedDialAppearance(keyEntry.Owner, (int)appearanceId);

				if (appLink == null)
				{
					appLink = _dataAccess.CreatePBXAppKeyEntry_Link(keyEntry.Id);
				}

				// Both new and loaded links are wired up before PBXAppearanceID is assigned.
				WireUpKeyLinkEntryUpdate(appLink);
				appLink.PBXAppearanceID = (int)appearanceId;
			}
			else
			{
				if (appLink != null)
				{
					// FileBuilder is told about the link first, and only then is the link deleted.
					FileBuilder.OnKeyEntryLinkDeleted(keyEntry.Id);
					_dataAccess.DeletePBXAppKeyEntry_Link(keyEntry.Id);
				}
			}
		}

		/// <summary>
		/// The appearanceType argument narrows the list to one line type for the owner built from
		/// userId and keyPageId.
		/// </summary>
		public IEnumerable<IDatabaseRecord> ListAvailableSpeedDialAppearances(int? userId, int? keyPageId, PBXLineType appearanceType)
		{
			IKeyOwner owner = new KeyOwner(userId, keyPageId);
			return _keyHelperDataAccess.ListAvailableSpeedDialAppearances(owner, appearanceType);
		}

		public IEnumerable<IDatabaseRecord> ListAvailableSpeedDialGroupCalls(int? userId, int? keyPageId)
		{
			IKeyOwner owner = new KeyOwner(userId, keyPageId);
			return _keyHelperDataAccess.ListAvailableSpeedDialGroupCalls(owner);
		}
	}
}
