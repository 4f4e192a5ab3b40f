/*
 * Grid operations a control can expose: rebinding, clearing row selection and changing the page
 * size.
 */
namespace Velrarix.CMS.Web.Controls
{
	internal interface IAdvancedCMSGridMethods
	{
		void SafeRebind();
		void DeselectAllRows();
		void ChangeGridPageSize(int newPageSize);
	}
}
