/*
 * Parameterless KeyEntryException whose message is a single fixed localised resource string.
 */
using Velrarix.CMS.Business.Properties;
namespace Velrarix.CMS.Exceptions
{
    public class KeyAlreadyExistsException : KeyEntryException
    {
        public KeyAlreadyExistsException()
            :base(Resources.KeyAlreadyExists)
        {}
    }
}
