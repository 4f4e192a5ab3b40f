/*
 * Contract for controls whose Enabled state can be set but not read through it.
 */
namespace Velrarix.CMS.Web.Controls
{
	internal interface ICanBeEnabledControl
	{
		bool Enabled { set; }
	}
}
