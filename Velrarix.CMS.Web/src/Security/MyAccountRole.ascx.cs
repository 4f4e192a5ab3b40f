/*
 * Shows one role's name and, in parentheses, the accounts mapped to it. Both properties are
 * write-only and set label text directly.
 */
using System;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Security
{
    public partial class MyAccountRole : UserControl
    {
        public string RoleName { set { lblRoleName.Text = value; } }

        /// <summary>
        /// An empty collection clears the label, and a null value throws on Count.
        /// </summary>
        public ReadOnlyCollection<string> AccountMappings { set
            {
                if (value.Count > 0)
                {
                    lblMappings.Text = string.Format("({0})", Utils.CreateDelimitedStringList(value).Replace(",", ", "));
                }
                else
                {
                    lblMappings.Text = string.Empty;
                }
            }
        }
    }
}
