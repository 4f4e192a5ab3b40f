namespace Velrarix.CMS.Common
{
    /// <summary>
    /// The first five take 0 to 4 by position; None and Unknown are pinned.
    /// </summary>
    public enum SoftClientApplicationType
    {
        Iducd,
        Iduct,
        Iduch,
        Iducs,
        Iduci,
        None = 254,
        Unknown = 255
    }
}
