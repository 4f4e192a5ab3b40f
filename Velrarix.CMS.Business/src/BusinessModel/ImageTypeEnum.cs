namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// The image types the provisioning data-entry script tells apart. SipTrunk is 2, the value the
    /// voice services' region data entry passes to the same script as a number.
    /// </summary>
    public enum ImageTypeEnum
    {
        SipTrunk = 2
    }
}
