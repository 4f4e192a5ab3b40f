/*
 * PbxException subtype with a public constructor that takes a caller message.
 */
namespace Velrarix.CMS.Exceptions
{
    public class PbxWithUdpSipTrunksConfiguredException : PbxException
    {
        public PbxWithUdpSipTrunksConfiguredException(string message) : base(message)
        {
        }
    }
}
