/*
 * Supplies a Telerik loading panel for the requested LoadingPanelType.
 */
using Telerik.Web.UI;

namespace Velrarix.CMS.Web
{
	public interface IAjaxLoadingPanelProvider
	{
		RadAjaxLoadingPanel GetLoadingPanel(LoadingPanelType thePanelType);
	}
}
