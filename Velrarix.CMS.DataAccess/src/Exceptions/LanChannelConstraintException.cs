/*
 * Constraint error for LAN channels, built with no message or inner exception.
 */
namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class LanChannelConstraintException : DataConstraintException
    {
        public LanChannelConstraintException()
        {
        }
    }
}
