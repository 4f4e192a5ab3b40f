using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
	/// <summary>
	/// Invalid and NotSet are negative so they stay outside the real sizes, which run from 1 to 4.
	/// </summary>
	public enum TileSize
	{
		/// <summary>
		/// Invalid is the default tile size for key types that have no tile of their own, such as
		/// Paginating, Shortcut and Function.
		/// </summary>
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

	public enum UIKeyDirectoryType
	{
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
	/// attributes; Point-only types cannot be placed in a Radio layout.
	/// </summary>
	public enum UIKeyType
	{
		[UIText("iManager", "UIKeyType_Dynamic")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[DefaultTileSize(TileSize.Wide)]
		Dynamic,
		[UIText("iManager", "UIKeyType_SpeakerChannel")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Wide)]
		SpeakerChannel,
		[UIText("iManager", "UIKeyType_Paginating")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[DefaultTileSize(TileSize.Invalid)]
		Paginating,
		[UIText("iManager", "UIKeyType_PBXAppearance")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Wide)]
		PBXAppearance,
		[UIText("iManager", "UIKeyType_Shortcut")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[DefaultTileSize(TileSize.Invalid)]
		Shortcut,
		[UIText("iManager", "UIKeyType_SoftFunction")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[DefaultTileSize(TileSize.Invalid)]
		SoftFunction,
		[UIText("iManager", "UIKeyType_SpeedDial")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Small)]
		SpeedDial,
		[UIText("iManager", "UIKeyType_Unassigned")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[DefaultTileSize(TileSize.Invalid)]
		Unassigned,
		[UIText("iManager", "UIKeyType_VirtualPrivateWire")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Wide)]
		VirtualPrivateWire,
		[UIText("iManager", "UIKeyType_VoiceService")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Wide)]
		VoiceService,
		[UIText("iManager", "UIKeyType_Float")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[DefaultTileSize(TileSize.Invalid)]
		Float,
		[UIText("iManager", "UIKeyType_SoftGroupTalk")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Small)]
		SoftGroupTalk,
		[UIText("iManager", "UIKeyType_IntercomAppearance")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Wide)]
		IntercomAppearance,
		[UIText("iManager", "UIKeyType_Function")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[DefaultTileSize(TileSize.Invalid)]
		Function,
		/// <summary>
		/// CallActivity is the only type listed only for Radio layouts.
		/// </summary>
		[UIText("iManager", "UIKeyType_CallActivity")]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Wide)]
		CallActivity,
		/// <summary>
		/// Both handsets use Large tiles by default, the largest size, value 4.
		/// </summary>
		[UIText("iManager", "UIKeyType_Handset1")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Large)]
		Handset1,
		[UIText("iManager", "UIKeyType_Handset2")]
		[TurretLayoutType(TurretLayoutType.Point)]
		[TurretLayoutType(TurretLayoutType.Radio)]
		[DefaultTileSize(TileSize.Large)]
		Handset2,
        /// <summary>
        /// Hidden has no DefaultTileSize attribute, so a lookup must handle that attribute being
        /// absent.
        /// </summary>
        [UIText("iManager", "UIKeyType_Hidden")]
        [TurretLayoutType(TurretLayoutType.Point)]
        Hidden
	}

	public enum UIShortcutType
	{
		[UIText("iManager", "Shortcut_Page")]
		Page,
		[UIText("iManager", "Shortcut_Menu")]
		Menu
	}
}
