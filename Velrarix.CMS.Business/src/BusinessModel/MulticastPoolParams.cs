/*
 * Immutable holder for a multicast pool's start address, size and port, set once by the
 * constructor without validation.
 */
using System.Net;

namespace Velrarix.CMS.BusinessModel
{
    public class MulticastPoolParams
    {
        public MulticastPoolParams(IPAddress poolStartAddress, int poolSize, int poolPort)
        {
            StartAddress = poolStartAddress;
            Size = poolSize;
            Port = poolPort;
        }

        public readonly IPAddress StartAddress;

        public readonly int Size;

        public readonly int Port;
    }
}
