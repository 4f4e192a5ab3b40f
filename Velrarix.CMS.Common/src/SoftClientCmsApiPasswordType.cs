/*
 * Marks whether a soft client CMS API password value is plain text (0) or encrypted (1).
 */
namespace Velrarix.CMS.Common
{
    public enum SoftClientCmsApiPasswordType
    {
        PlainText = 0,
        Encrypted = 1
    }
}
