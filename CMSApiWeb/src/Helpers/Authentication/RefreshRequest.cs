/*
 * Request model carrying the refresh token string a client submits.
 */
using System.ComponentModel.DataAnnotations;

namespace Velrarix.CMS.ApiWeb.Helpers.Authentication;

public class RefreshRequest
{
    public string RefreshToken { get; set; }
}
