/*
 * KeyEntryException with a fixed localised message and a public parameterless constructor.
 */
using Velrarix.CMS.Business.Properties;
namespace Velrarix.CMS.Exceptions
{
    public class NoFreePositionForInsertException : KeyEntryException
    {
        public NoFreePositionForInsertException()
            :base(Resources.NoFreePositionForInsert)
        {}
    }
}
