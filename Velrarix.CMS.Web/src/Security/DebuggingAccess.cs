/*
 * Debugging access levels, numbered Off = 0, On = 1, Developer = 2.
 */
namespace Velrarix.CMS.Web.Security
{
	public enum DebuggingAccess
	{
		Off,
		On,
		Developer
	}
}
