/*
 * Exposes a child control that serves as the AJAX initiator.
 */
using System.Web.UI;

namespace Velrarix.CMS.Web
{
	public interface IHaveChildAjaxInitiator
	{
		Control AjaxInitiator { get; }
	}
}
