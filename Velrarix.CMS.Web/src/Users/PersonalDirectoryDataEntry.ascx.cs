/*
 * Shows a personal directory entry for editing: its short and long labels go into editable text
 * boxes and its external ID is shown in its own row, while a null entry blanks all three and hides
 * that row. Page_Load limits the label boxes' input length from the entry type's column metadata.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using System.Web.UI;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Users
{
    public partial class PersonalDirectoryDataEntry : UserControl
    {
        #region Properties

        public void SetPersonalDirectory(PersonalDirectoryEntry value)
        {
            if (value != null)
            {
                ShortLabel = value.ShortLabel;
                LongLabel = value.LongLabel;
                txtExternalId.Text = value.ExternalId.ToString();
                trExternalId.Visible = true;
            }
            else
            {
                ShortLabel = string.Empty;
                LongLabel = string.Empty;
                txtExternalId.Text = string.Empty;
                trExternalId.Visible = false;
            }
        }

        /// <summary>
        /// Reads and writes the text box directly, so the getter returns whatever the user has
        /// typed, not a stored copy.
        /// </summary>
        public string ShortLabel
        {
            get { return txtShortLabel.Text; }
            set { txtShortLabel.Text = value; }
        }
        public string LongLabel
        {
            get { return txtLongLabel.Text; }
            set { txtLongLabel.Text = value; }
        }
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            // Each MaxLength is the length declared for that column on PersonalDirectoryEntry, so
            // typed labels cannot exceed it.
            txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PersonalDirectoryEntry), "ShortLabel");
            txtLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PersonalDirectoryEntry), "LongLabel");
        }
    }
}
