/*
 * Four exceptions raised when deletion is refused, each under a different base, so the catch type
 * decides which ones a handler sees. One is a PbxException with caller text and an internal
 * constructor. One derives directly from VelrarixException, and two derive from
 * AppearanceException with fixed resource messages.
 */
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public class PbxCannotBeDeletedException : PbxException
    {
        internal PbxCannotBeDeletedException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Derives from VelrarixException directly, not PbxException, so catching PbxException does not
    /// catch it.
    /// </summary>
    public class PbxWithSipTrunkCannotBeDeletedException : VelrarixException
    {
        public PbxWithSipTrunkCannotBeDeletedException() : base(Business.Properties.Resources.PbxWithSipTrunkCannotBeDeletedException)
        {
        }
    }

    /// <summary>
    /// This type and the next derive from AppearanceException, so an AppearanceException handler
    /// catches both and a PbxException handler catches neither.
    /// </summary>
    public class PbxWithAppearancesConfiguredCannotBeDeletedException : AppearanceException
    {
        public PbxWithAppearancesConfiguredCannotBeDeletedException() : base(Business.Properties.Resources.PbxWithAppearancesConfiguredCannotBeDeleted)
        {
        }
    }

    public class PbxWithDialPlansConfiguredCannotBeDeletedException : AppearanceException
    {
        public PbxWithDialPlansConfiguredCannotBeDeletedException() : base(Business.Properties.Resources.PbxWithDialPlansConfiguredCannotBeDeleted)
        {
        }
    }
}
