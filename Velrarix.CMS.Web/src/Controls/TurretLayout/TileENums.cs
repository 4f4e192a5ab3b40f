/*
 * Defines the tile sizes, directory types, key types and shortcut types used by the turret layout
 * controls. Attributes carry the display text resources, images, allowed layouts and default tile
 * size for each member. Every key type whose default tile size is TileSize.Invalid is listed for
 * KeyLayout only, though KeyLayout-only types such as Dynamic can still name a real size.
 */
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
	/// <summary>
	/// Invalid and NotSet are negative and carry no description or image, leaving Small to Large (1
	/// to 4) as the described sizes. No member has the value 0, so default(TileSize) matches no
	/// named size.
	/// </summary>
	public enum TileSize
	{
		Invalid = -2,
		NotSet = -1,
	[UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyTileSize_Small")]
		[ImageUrl("~/Images/TurretLayout/TileSizeSmall.png")]
		Small = 1,
	[UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyTileSize_Wide")]
		[ImageUrl("~/Images/TurretLayout/TileSizeWide.png")]
		Wide = 2,
		[UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyTileSize_Tall")]
		[ImageUrl("~/Images/TurretLayout/TileSizeTall.png")]
		Tall = 3,
	[UIDescription("Velrarix.CMS.Business.Properties.Resources", "KeyTileSize_Large")]
		[ImageUrl("~/Images/TurretLayout/TileSizeLarge.png")]
		Large = 4
	}

	/// <summary>
	/// Because None is set to -1, the real directory types number from 0: Corporate = 0, Personal =
	/// 1, Personal_New = 2, GroupCall = 3.
	/// </summary>
	public enum UIKeyDirectoryType
	{
		/// <summary>
		/// The directory type list's no-selection item.
		/// </summary>
		None = -1,
		[UIText("iManager", "Directory_Corporate")]
		Corporate,
		[UIText("iManager", "Directory_Personal")]
		Personal,
        [UIText("iManager", "Directory_Personal_New")]
        Personal_New,
		[UIText("iManager", "Directory_GroupCall")]
		GroupCall,
	}
	/// <summary>
	/// Each key type lists every layout it may appear in through repeated TurretLayoutType
	/// attributes; KeyLayout-only types cannot be placed in a TileLayout.
	/// </summary>
	public enum UIKeyType
	{
		/// <summary>
		/// Dynamic is KeyLayout-only yet still names Wide as its default tile size.
		/// </summary>
		[UIText("iManager", "UIKeyType_Dynamic")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[DefaultTileSize(TileSize.Wide)]
		Dynamic,
		[UIText("iManager", "UIKeyType_SpeakerChannel")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Wide)]
		SpeakerChannel,
		/// <summary>
		/// An Invalid default, as here and on Shortcut, SoftFunction, Unassigned, Float and
		/// Function, always goes with a KeyLayout-only entry.
		/// </summary>
		[UIText("iManager", "UIKeyType_Paginating")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[DefaultTileSize(TileSize.Invalid)]
		Paginating,
		[UIText("iManager", "UIKeyType_PBXAppearance")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Wide)]
		PBXAppearance,
		[UIText("iManager", "UIKeyType_Shortcut")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[DefaultTileSize(TileSize.Invalid)]
		Shortcut,
		[UIText("iManager", "UIKeyType_SoftFunction")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[DefaultTileSize(TileSize.Invalid)]
		SoftFunction,
		/// <summary>
		/// Among the tile-capable types, SpeedDial and SoftGroupTalk default to Small, the two
		/// handsets to Large, and all the rest to Wide. No type defaults to Tall.
		/// </summary>
		[UIText("iManager", "UIKeyType_SpeedDial")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Small)]
		SpeedDial,
		[UIText("iManager", "UIKeyType_Unassigned")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[DefaultTileSize(TileSize.Invalid)]
		Unassigned,
		[UIText("iManager", "UIKeyType_VirtualPrivateWire")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Wide)]
		VirtualPrivateWire,
		[UIText("iManager", "UIKeyType_VoiceService")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Wide)]
		VoiceService,
		[UIText("iManager", "UIKeyType_Float")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[DefaultTileSize(TileSize.Invalid)]
		Float,
		[UIText("iManager", "UIKeyType_SoftGroupTalk")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Small)]
		SoftGroupTalk,
		[UIText("iManager", "UIKeyType_IntercomAppearance")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Wide)]
		IntercomAppearance,
		[UIText("iManager", "UIKeyType_Function")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[DefaultTileSize(TileSize.Invalid)]
		Function,
		/// <summary>
		/// CallActivity is the only type listed only for TileLayout.
		/// </summary>
		[UIText("iManager", "UIKeyType_CallActivity")]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Wide)]
		CallActivity,
		/// <summary>
		/// Handset1 and Handset2 are the only types whose default tile size is Large.
		/// </summary>
		[UIText("iManager", "UIKeyType_Handset1")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Large)]
		Handset1,
		[UIText("iManager", "UIKeyType_Handset2")]
		[TurretLayoutType(TurretLayoutType.KeyLayout)]
		[TurretLayoutType(TurretLayoutType.TileLayout)]
		[DefaultTileSize(TileSize.Large)]
		Handset2,
        /// <summary>
        /// Hidden is the only key type with no DefaultTileSize attribute, so a lookup of that
        /// attribute finds nothing for it.
        /// </summary>
        [UIText("iManager", "UIKeyType_Hidden")]
        [TurretLayoutType(TurretLayoutType.KeyLayout)]
        Hidden
	}

	/// <summary>
	/// Page = 0 and Menu = 1, each with its own text resource.
	/// </summary>
	public enum UIShortcutType
	{
		[UIText("iManager", "Shortcut_Page")]
		Page,
		[UIText("iManager", "Shortcut_Menu")]
		Menu
	}
}
