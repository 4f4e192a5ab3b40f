/*
 * Server-side check for the LDAP directory settings control that rejects the form when any two of
 * the three server host entries (primary and two backups) match, ignoring case. Each non-empty
 * entry is compared with the other two, and any exception during the check marks the input
 * invalid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.NetworkServices
{
    public partial class LDAPDirectorySettings : System.Web.UI.UserControl
    {
        #region Server-Side Validation

        /// <summary>
        /// Only ever sets e.IsValid to false; when no match is found it leaves the value it arrived
        /// with. Example: primary "ldap1" and backup 2 "LDAP1" match at the first check, so the
        /// form fails.
        /// </summary>
        protected void validDuplicateAddress_ServerValidate(object sender, ServerValidateEventArgs e)
        {
            CustomValidator validator = (CustomValidator)sender;

            try
            {
                bool hasDuplicate = false;

                String primaryServer = hostPrimaryServer.HostValue;
                String backupServer1 = hostBackupServer1.HostValue;
                String backupServer2 = hostBackupServer2.HostValue;

                // An entry is compared only when it has text, so a blank field is never the entry
                // under test.
                if (primaryServer != null && primaryServer.Length > 0)
                {
                    if (primaryServer.EqualsIgnoreCase(backupServer1) || primaryServer.EqualsIgnoreCase(backupServer2))
                    {
                        hasDuplicate = true;
                    }
                }

                if (backupServer1 != null && backupServer1.Length > 0)
                {
                    if (backupServer1.EqualsIgnoreCase(primaryServer) || backupServer1.EqualsIgnoreCase(backupServer2))
                    {
                        hasDuplicate = true;
                    }
                }

                if (backupServer2 != null && backupServer2.Length > 0)
                {
                    if (backupServer2.EqualsIgnoreCase(primaryServer) || backupServer2.EqualsIgnoreCase(backupServer1))
                    {
                        hasDuplicate = true;
                    }
                }

                if (hasDuplicate)
                {
                    e.IsValid = false;
                }
            }
            catch (Exception ex)
            {
                // The validator then displays the exception text in place of its configured
                // message.
                validator.ErrorMessage = ex.Message;
                e.IsValid = false;
            }
        }

        #endregion
    }
}
