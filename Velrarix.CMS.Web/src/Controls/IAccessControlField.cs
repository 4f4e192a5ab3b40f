/*
 * Contract for a field tied to a parent control, with a minimum write permission and a write-only
 * Enabled flag.
 */
using System.Web.UI;

using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Controls
{
	internal interface IAccessControlField
	{
		Control Parent { get; }
		bool Enabled { set; }
		eWritePermission MinimumRequiredWritePermission { get; set; }
	}
}
