/*
 * AppearanceException with a fixed localised message; its internal constructor means only this
 * assembly can create it.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class IcsAppearanceOnSecondaryPbxException : AppearanceException
    {
        internal IcsAppearanceOnSecondaryPbxException()
            : base(Resources.IcsAppearanceOnSecondaryPbx)
        {
        }
    }
}
