namespace Velrarix.CMS.Common
{
    /// <summary>
    /// The first eight take 0 to 7 by position; None and Unknown are pinned.
    /// </summary>
    public enum SoftClientApplicationType
    {
        Iducd,
        Iduct,
        Iduch,
        Iducs,
        Iduci,
        Cloudbase,
        SoftClient,
        Ayre,
        None = 254,
        Unknown = 255
    }
}
