namespace Velrarix.CMS.Web.Controls.TurretLayout
{
	/// <summary>
	/// A delegate used for the <see cref="LayoutChanged"/> event.
	/// </summary>
	public delegate void LayoutChangedEventHandler(object sender, LayoutChangedEventArgs e);
}
