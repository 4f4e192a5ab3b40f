namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// A button on a data entry form or a window (for example "Set password" or a window's OK button). Like the
    /// toolbar's buttons it is disabled, and refuses its click, when the administrator's role lacks the required
    /// write permission (AccessControlButton) or the SB534N integration state blocks the action
    /// (SB534NIntegrationButton); it keeps the plain CMS button style.
    /// </summary>
    public class FormButton : SB534NIntegrationButton
    {
    }
}
