using System;


namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Custom validator hooked into the server-side validation
    /// for class A, B and C unicast IP addresses.
    ///
    /// For unicast, an address is valid if the first number
    /// is between 0 and 223.
    /// </summary>
    public class UnicastValidator : IPValidator
    {
        /// <summary>
        /// If the value is not an IP address then the validation doesn't work
        /// </summary>
        /// <param name="value">The value to check</param>
        /// <returns>True if it is a valid IP address, false otherwise.</returns>
        protected override bool OnServerValidate(string value)
        {
            bool isValid = false;
            if (base.OnServerValidate(value))
            {
                string[] ipPortions = value.Split('.');
                if (ipPortions[0] != null)
                {
                    int part1 = int.Parse(ipPortions[0]);
                    if (part1 >= 0 && part1 <= 223)
                    {
                        isValid = true;
                    }
                }
            }
            return isValid;
        }
    }
}
