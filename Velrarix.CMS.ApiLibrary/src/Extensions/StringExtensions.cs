using System.Net;

namespace Velrarix.CMS.ApiLibrary.Extensions;

public static class StringExtensions
{
    /// <summary>
    /// The address the text holds, or null when it is empty or not an IPv4/IPv6 address.
    /// </summary>
    public static IPAddress? ToIPAddressOrNull(this string? value)
    {
        return !string.IsNullOrWhiteSpace(value) && IPAddress.TryParse(value.Trim(), out var address) ? address : null;
    }
}
