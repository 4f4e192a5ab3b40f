/*
 * Edits the short and long label of one corporate directory entry and shows its external id and
 * LDAP source. The hosting page fills it through SetCorporateDirectory when exactly one grid row
 * is selected, and passes null in Add mode to clear it. It then reads ShortLabel and LongLabel
 * back when saving.
 */
using Velrarix.CMS.Audit;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Velrarix.CMS.Web.CorporateDirectory
{
    /// <summary>
    /// Corporate Directory DataEntry control.
    /// </summary>
    public partial class CorporateDirectoryDataEntry : UserControl
    {
		public string ShortLabel
		{
			get { return this.txtShortLabel.Text; }
			set { this.txtShortLabel.Text = value; }
		}

		public string LongLabel
        {
			get { return this.txtLongLabel.Text; }
			set { this.txtLongLabel.Text = value; }
		}

		/// <summary>
		/// Initializes the control and sets the maximum lengths of the text boxes.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Page_Load(object sender, EventArgs e)
		{
			// The limits come from the column lengths declared on CorporateDirectoryEntry, so a
			// box cannot take more characters than its column declares.
			this.txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(CorporateDirectoryEntry), "ShortLabel");
			this.txtLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(CorporateDirectoryEntry), "LongLabel");
		}


		public void SetCorporateDirectory(CorporateDirectoryEntry value, bool bLDAPConfigured)
        {
			if (value != null)
			{
				this.ShortLabel = value.ShortLabel;
				this.LongLabel = value.LongLabel;
				this.txtExternalId.Text = value.ExternalId.ToString();
				this.trExternalId.Visible = true;
				this.txtLDAPSource.Text = value.LDAPSourceName;
				this.trLDAPSource.Visible = true;
				// An entry with a non-empty GuID is locked only while LDAP is configured. For
				// example, the same entry with LDAP off stays editable.
				if ((value.GuID != Guid.Empty) && bLDAPConfigured)
				{
					txtLongLabel.Enabled = false;
					txtShortLabel.Enabled = false;
				}
				else
				{
					txtLongLabel.Enabled = true;
					txtShortLabel.Enabled = true;
				}

			}
			else
			{
				// Null clears every field, hides the external id and LDAP source rows, and unlocks
				// both labels, as Add mode needs.
				this.ShortLabel = string.Empty;
				this.LongLabel = string.Empty;
				this.txtExternalId.Text = string.Empty;
				this.trExternalId.Visible = false;
				this.txtLDAPSource.Text = string.Empty;
				this.trLDAPSource.Visible = false;
				txtLongLabel.Enabled = true;
				txtShortLabel.Enabled = true;
			}
		}
    }
}
