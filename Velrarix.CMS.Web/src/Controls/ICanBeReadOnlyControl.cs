/*
 * Contract for controls exposing a readable and writable ReadOnly flag.
 */
namespace Velrarix.CMS.Web.Controls
{
	internal interface ICanBeReadOnlyControl
	{
		bool ReadOnly { get; set; }
	}
}
