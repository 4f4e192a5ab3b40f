/*
 * Exposes a child control that serves as the AJAX update target.
 */
using System.Web.UI;

namespace Velrarix.CMS.Web
{
	public interface IHaveChildAjaxTarget
	{
		Control AjaxTarget { get; }
	}
}
