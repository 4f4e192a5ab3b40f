namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Hands out RTP ports in a voice recorder's port-override range that no other stream uses.
    /// An RTP stream takes an even port for RTP and the next odd port for RTCP, so only even ports
    /// are given out and both ports of a pair must be free. Ports are given lowest first, so the
    /// same input always gives the same ports.
    /// </summary>
    internal class UniqueRtpPortAllocator
    {
        private readonly int _minPort;
        private readonly int _maxPort;
        private readonly BusinessModel.UniquePortList _usedPorts;

        /// <param name="minPort">lowest port of the range</param>
        /// <param name="maxPort">highest port of the range</param>
        /// <param name="usedPorts">ports already taken; ports given out are added to it</param>
        public UniqueRtpPortAllocator(int minPort, int maxPort, BusinessModel.UniquePortList usedPorts)
        {
            _minPort = minPort;
            _maxPort = maxPort;
            _usedPorts = usedPorts ?? new BusinessModel.UniquePortList();
        }

        /// <summary>
        /// Gives the lowest free even port of the range whose RTCP port (port + 1) is also free and
        /// in range; false, with a null port, when the range is used up.
        /// </summary>
        public bool TryAllocatePort(out int? port)
        {
            int first = (_minPort % 2 == 0) ? _minPort : _minPort + 1;
            for (int candidate = first; candidate + 1 <= _maxPort; candidate += 2)
            {
                if (!_usedPorts.Contains(candidate) && !_usedPorts.Contains(candidate + 1))
                {
                    _usedPorts.Add(candidate);
                    _usedPorts.Add(candidate + 1);
                    port = candidate;
                    return true;
                }
            }

            port = null;
            return false;
        }
    }
}
