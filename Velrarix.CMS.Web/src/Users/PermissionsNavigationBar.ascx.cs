namespace Velrarix.CMS.Web.Users
{
	/// <summary>
	/// Summary description for PermissionsNavigationBar.
	/// </summary>
	public partial class PermissionsNavigationBar : System.Web.UI.UserControl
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
				return PermissionsNavBar;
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
				// Only the matching button is marked active. Values not listed leave every button
				// unchanged.
				switch (value)
				{
					case PermissionsNavigationBar.ButtonType.VoiceServices:
						this.VoiceServicesButton.Active = true;
						break;					
					case PermissionsNavigationBar.ButtonType.PBXAppearances:
						this.PBXAppearancesButton.Active = true;
						break;
					case PermissionsNavigationBar.ButtonType.CloudBaseCollections:
						this.CloudBaseCollectionsButton.Active = true;
						break;
				}
			}
		}
		#endregion


		#region Enumerations

		/// <summary>
		///		Enumerated type for identifying the active button in the navigation bar.
		/// </summary>
		public enum ButtonType
		{
			VoiceServices,
			PBXAppearances,
			CloudBaseCollections
		}
		#endregion

	}
}
