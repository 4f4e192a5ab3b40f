/*
 * Selects whether IPv4, IPv6 or both address families apply. All is 0 and is therefore the default
 * value.
 */
namespace Velrarix.CMS.Web.Controls
{
	public enum UseAddressTypes
	{
		All,
		IP4Only,
		IP6Only
	}
}
