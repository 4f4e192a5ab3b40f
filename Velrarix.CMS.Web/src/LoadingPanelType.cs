/*
 * The kinds of loading panel that can be requested. None is 0, the default value.
 */
namespace Velrarix.CMS.Web
{
	public enum LoadingPanelType
	{
		None,
		SingleControl,
		General,
		Cloak,
		StatusPanel
	}
}
