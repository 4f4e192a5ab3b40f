using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
	/// <summary>
	/// Window for choosing how key page assignments are cleared.
	/// </summary>
	public class ClearKeyPageAssignmentWindow : System.Web.UI.Page
	{
		/// <summary>
		/// Each field is bound by ID to a control in the page markup, so renaming one requires the
		/// matching markup ID to change too.
		/// </summary>
		protected Localize Localize1;
		protected Label lblCopyPolicyKeys;
		/// <summary>
		/// The three radio buttons share one group, so only one option is ever checked; copying is
		/// the default.
		/// </summary>
		protected CMSRadioButton btnCopyPolicyKeys;
		protected CustomValidator validExceptionThrown;
		protected Label lblClearPolicyKeys;
		protected CMSRadioButton btnClearPolicykeys;
		protected Label lblClearPolicyKeysKeepAliases;
		protected CMSRadioButton btnClearPolicyKeysKeepAliases;
	}
}
