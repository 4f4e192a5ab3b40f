/*
 * KeyEntryException with a fixed localised message that takes no arguments, so callers cannot add
 * detail.
 */
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.Exceptions
{
    public class CannotChangeTileSizeDuringMoveException : KeyEntryException
    {
        public CannotChangeTileSizeDuringMoveException()
            : base(Resources.CannotChangeTileSizeDuringMove) {}
    }
}
