/*
 * Wraps a key entry that speed-dials a personal directory entry, reusing the base key entry's row
 * and positions. The label and ids come from the directory entry, while the optional appearance
 * and link supply row versions. A null appearance means the default appearance is in use. In that
 * case the appearance type and id getters throw BadLogicException.
 */
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
	public class SpeedDialPersonalDirectoryKeyEntry : KeyEntry
	{
		private PBXAppKeyEntry_Link _appearanceLink;
		private PBXAppearance		_appearance;
		private PDKeyEntry_Link		_directoryLink;
		private PersonalDirectoryEntry	_directoryEntry;

		public SpeedDialPersonalDirectoryKeyEntry( KeyEntry keyEntry, PBXAppKeyEntry_Link appearanceLink, PBXAppearance appearance, PDKeyEntry_Link directoryLink, PersonalDirectoryEntry directoryEntry )
		 : base( keyEntry.KeyEntryRow, keyEntry.KeyPositions )
		{
			_appearanceLink = appearanceLink;
			_appearance = appearance;
			_directoryLink = directoryLink;
			_directoryEntry = directoryEntry;
		}

		override public string GetLabel()
		{
			// The label comes from the directory entry's short label, not from the key entry row.
			return _directoryEntry.ShortLabel;
		}

		public bool UsingDefaultAppearance
		{
			get { return _appearance == null; }
		}

		public PBXLineType AppearanceType
		{
			get 
			{
				if ( _appearance == null )
				{
					throw new BadLogicException("AppearanceType not available when using default appearance" );
				}
                return _appearance.Type;
			}
		}

		public int AppearanceId
		{
			get 
			{
				if ( _appearance == null )
				{
					throw new BadLogicException( "AppearanceId not available when using default appearance" );
				}
                return _appearance.Id;
			}
		}

		public string AppearanceLinkRowVersion
		{
			get
			{
				if ( _appearanceLink == null )
				{
					// With no appearance link, the row version is an empty string rather than
					// null.
					return string.Empty;
				}
				return _appearanceLink.RowVersion;
			}
		}

		public int DirectoryEntryId
		{
			get { return _directoryEntry.Id; }
		}

		public int DirectorySubEntryId
		{
			// The sub-entry is read from the key entry row, not from the directory entry.
			get { return KeyEntryRow.SubEntry; }
		}

		public string DirectoryLinkRowVersion
		{
			get { return _directoryLink.RowVersion; }
		}

	}
}
