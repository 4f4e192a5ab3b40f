namespace Velrarix.CMS.Web.Users
{
	/// <summary>
	/// Summary description for TurretNavigationBar.
	/// </summary>
	public partial class TurretNavigationBar : System.Web.UI.UserControl
	{
		#region Properties

		/// <summary>
		///		Gets the navigation bar.
		/// </summary>
		/// <value>The navigation bar.</value>
		public Controls.NavigationBarControl NavigationBar
		{
			get
			{
				return TurretNavBar;
			}
		}

		/// <summary>
		///		Sets the active button in the navigation bar.
		/// </summary>
		/// <value>The active button.</value>
		public ButtonType ActiveButton
		{
			set
			{			
				switch (value)
				{
					case TurretNavigationBar.ButtonType.KeyLayout:
						// Only the matching button is marked active. Values not listed leave every
						// button unchanged.
						this.KeyLayoutButton.Active = true;
						break;
					case TurretNavigationBar.ButtonType.TileLayout:
						this.TileLayoutButton.Active = true;
						break;
					case TurretNavigationBar.ButtonType.OwnedPBXAppearances:
						this.OwnedPBXAppearancesButton.Active = true;
						break;
					case TurretNavigationBar.ButtonType.PersonalDirectory:
						this.PersonalDirectoryButton.Active = true;
						break;
					case TurretNavigationBar.ButtonType.Alerts:
						this.AlertsButton.Active = true;
						break;
				}
			}
		}

		/// <summary>
		///		If this object belongs to a user template, then the "Owned PBX Appearances"
		///		button will be disabled.  This, because user templates cannot own appearances.
		/// </summary>
		/// <value><c>true</c> if this instance is user template; otherwise, <c>false</c>.</value>
		public bool IsUserTemplate
		{
			set
			{
				// Templates cannot own appearances, so that button is disabled for them. There is
				// no getter for this property.
				this.OwnedPBXAppearancesButton.Enabled = ! value;		
			}
		}

		#endregion

		#region Enumerations

		/// <summary>
		///		Enumerated type for identifying the active button in the navigation bar.
		/// </summary>
		public enum ButtonType
		{
			KeyLayout,
			TileLayout,
			OwnedPBXAppearances,
			PersonalDirectory,
			Alerts,
		}
		#endregion

	}
}
