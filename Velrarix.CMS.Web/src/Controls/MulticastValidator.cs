using System;
using System.Net;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Custom validator hooked into the server-side validation
    /// for class D multicast IP addresses.
    ///
    /// For class D multicast, an address is valid...
    ///	(224.x.x.x .. 224.0.0.x) exclusive or (224.1.1.x .. 239.255.x.x)
    /// </summary>
    public class MulticastValidator : IPValidator
    {
        // parameters
        private const string AllowIP6_ViewStateKey = "AllowIP6";
        public bool AllowIP6
        {
            get
            {
                // Only the presence of the key matters; any stored value counts as true.
                if (ViewState[AllowIP6_ViewStateKey] == null)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            set
            {
                if (value == false)
                {
                    // Clearing the entry instead of storing "False" keeps false as the absent
                    // default.
                    ViewState[AllowIP6_ViewStateKey] = null;
                }
                else
                {
                    ViewState[AllowIP6_ViewStateKey] = true.ToString();
                }
            }
        }

        // event handling
        /// <summary>
        /// If the value is not an IP address then the validation doesn't work
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <returns>True if it is a valid IP address, false otherwise.</returns>
        protected override bool OnServerValidate(string value)
        {
            bool isValid = false;

            IPAddress ipAddress;

            try
            {
                // Anything IPAddress.Parse rejects fails validation at once, before any IPv6
                // check.
                ipAddress = IPAddress.Parse(value);
            }
            catch
            {
                return false;
            }

            // With IPv6 allowed, the whole decision goes to NetworkAddress, and the octet checks
            // below are skipped.
            if (AllowIP6)
            {
                return NetworkAddress.ValidIp4OrIp6MulticastAddress(ipAddress.ToString());
            }

            // The octet checks below assume the base IPValidator has confirmed a dotted IPv4 form.
            if (base.OnServerValidate(value))
            {
                string[] ipPortions = value.Split('.');
                if (ipPortions[0] != null)
                {
                    int part1 = int.Parse(ipPortions[0]);
                    if (part1 == 224)
                    {
                        if (ipPortions[1] != null)
                        {
                            if (int.Parse(ipPortions[1]) == 0)
                            {
                                if (ipPortions[2] != null &&
                                    int.Parse(ipPortions[2]) > 0)
                                {
                                    // 224.0.1.x - 224.0.255.x valid
                                    isValid = true;
                                }
                            }
                            else
                            {
                                // 224.1.x.x - 224.255.255.255 valid
                                isValid = true;
                            }
                        }
                    }
                    else if (part1 > 224 && part1 <= 239)
                    {
                        isValid = true;
                    }
                }
            }
            return isValid;
        }
    }
}
