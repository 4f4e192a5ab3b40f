/*
 * Two event-data types with settable Id and PbxId, built empty and then filled by assignment; both
 * values are zero until set.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class SipTrunkUpdateEventArgs : EventArgs
    {
        public int Id { get; set; }
        public int PbxId { get; set; }

        public SipTrunkUpdateEventArgs()
        {
        }
    }

    public class PBX_RTPConnectionLinkEventArgs : EventArgs
    {
        public int Id { get; set; }
        public int PbxId { get; set; }

        public PBX_RTPConnectionLinkEventArgs()
        {
        }
    }
}
