namespace Velrarix.CMS.Web.Controls.TurretLayout
{
	/// <summary>
	/// Represents the screen used to display the Turret Layout.
	/// </summary>
	public enum ScreenType
	{
		/// <summary>
		/// Member names are screen model identifiers and should be kept exactly as written.
		/// </summary>
		iD808,
		iE816,
		iE801
	}
}
