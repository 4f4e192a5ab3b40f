/*
 * Splits a "DOMAIN\account" name at its backslash into the domain and account parts.
 */
using System;

namespace Velrarix.CMS.Common.Helpers
{
    public class ActiveDirectoryIdentityHelper
    {
        public static bool TrySplitActiveDirectoryDomainAccountName(
            in string domainAccountName,
            out string domainName,
            out string accountName)
        {
            // Both outputs are set before any return, so callers get empty strings when false is
            // returned.
            domainName = String.Empty;
            accountName = String.Empty;

            if (String.IsNullOrWhiteSpace(domainAccountName))
            {
                return false;
            }

            var splitted = domainAccountName.Split('\\');

            // No backslash or several fail; "a\b\c" splits into three. "dom\" still succeeds, with
            // an empty account.
            if (splitted.Length != 2)
            {
                return false;
            }

            domainName = splitted[0];
            accountName = splitted[1];

            return true;
        }
    }
}
