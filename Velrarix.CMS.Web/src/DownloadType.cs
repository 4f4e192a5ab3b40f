/*
 * The kinds of export offered for download, numbered from 0 in declaration order.
 */
namespace Velrarix.CMS.Web
{
	public enum DownloadType
	{
		CorporateDirectoryExport,
		FormsSecurityExport,
		WindowsSecurityExport,
		PersonalDirectoryExport,
		ICSExport,
		AuditLogExport,
		ReportExport,
		APIAccountSecurityExport
	}
}
