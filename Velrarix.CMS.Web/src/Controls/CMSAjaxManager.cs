using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
	/// <summary>
	/// The site's AJAX manager. An AJAX request argument is made of parts joined by
	/// kRequestPart_Delimiter, the same '|' that BaseLayout gives CMSAjaxRequests.js to put
	/// between a command and its argument.
	/// </summary>
	public class CMSAjaxManager : RadAjaxManager
	{
		public const char kRequestPart_Delimiter = '|';
	}
}
