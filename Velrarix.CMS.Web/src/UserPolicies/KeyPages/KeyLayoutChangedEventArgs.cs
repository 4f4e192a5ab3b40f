namespace Velrarix.CMS.Web.UserPolicies.KeyPages
{
	/// <summary>
	/// A delegate used for the Goto Page events.
	/// </summary>
	public delegate void GotoPageEventHandler(object sender, Velrarix.CMS.Web.Controls.TurretLayout.PageEventArgs e);
	/// <summary>
	/// A delegate used for the <see cref="LayoutChanged"/> event.
	/// </summary>
	public delegate void KeyLayoutChangedEventHandler(object sender, KeyLayoutChangedEventArgs e);
}
