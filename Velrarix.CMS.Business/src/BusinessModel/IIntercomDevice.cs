namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Marks the intercom terminals (SE708, ID712, ID704): devices configured through the
    /// intercom profile and intercom configuration files rather than as turrets.
    /// </summary>
    public interface IIntercomDevice
    {
    }
}
