/*
 * Holds a sign-in name together with the client's authentication type and application type.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.ApiWeb.Models.Authentication;

public class SoftClientSigninData
{
    public string SigninName { get; set; }
    public CmsApiAuthenticationType AuthenticationType { get; set; }
    public SoftClientApplicationType ApplicationType { get; set; }
}
