/*
 * Data entry control for a domain's name: Name reads and writes the text box, and its maximum
 * length follows the length declared for the Domain model's Name column.
 */
namespace Velrarix.CMS.Web.Domains
{
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.Common;
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Telerik.Web.UI;

    public partial class DomainsDataEntry : UserControl
    {
        public String Name
        {
            get { return txtName.Text; }
            set { txtName.Text = value; }
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
            // Set on every load, so the limit always comes from the column metadata, not from
            // markup.
            txtName.MaxLength = DataColumnAttribute.GetLength(typeof(Domain), "Name");
        }
    }
}
