namespace Velrarix.CMS.BusinessProcess.Pbxs
{
    /// <summary>
    /// A domain that owns PBXs of some type: the SIP PBX domain and the repositories of each PBX
    /// type (which also implement IPbxRepository). Settings.GetDomain hands out the one for a
    /// PBX type.
    /// </summary>
    public interface ISipDomain
    {
    }
}
