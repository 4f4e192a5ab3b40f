/*
 * A covariant parser contract: TryParse takes no argument and returns a T.
 */
namespace Velrarix.CMS.Common
{
    public interface IParser<out T>
    {
        T TryParse();
    }
}
