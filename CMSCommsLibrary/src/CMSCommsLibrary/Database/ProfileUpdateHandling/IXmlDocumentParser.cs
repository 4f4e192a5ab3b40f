/*
 * Read-only XML lookup that returns a node for a path.
 */
namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    /// <summary>
    /// Declared covariant, so a parser of a derived node type can be used as a parser of its base
    /// type.
    /// </summary>
    public interface IXmlDocumentParser<out T>
    {
        T SelectSingleNode(string path);
    }
}
