namespace Velrarix.CMS.Web.Controls.TurretLayout
{
	/// <summary>
	/// A delegate used for the Goto Page events.
	/// </summary>
	public delegate void PageEventHandler(object sender, PageEventArgs e);
}
