namespace Velrarix.CMS.CMSBusiness.StpMethods
{
    /// <summary>
    /// The permission a CMS user holds on a voice service, as the 534N sync writes it from a 534N
    /// user's broadcast or group permission.
    /// </summary>
    internal enum Permission
    {
        Normal,
        Supervisor,
        SuperUser,
        SystemController
    }
}
