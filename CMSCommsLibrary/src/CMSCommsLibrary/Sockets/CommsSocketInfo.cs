/*
 * Enums describing the send stage of a socket request and the outcome of a send attempt.
 */
using System.Net.Sockets;
using System.Xml.Schema;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.CMSCommsLibrary.Interface;

namespace Velrarix.CMS.CMSCommsLibrary.Sockets
{
    /// <summary>
    /// NotSet is the default value 0, so a request that has not been given a status reads as
    /// NotSet.
    /// </summary>
    public enum RequestInfoStatus
    {
        NotSet,
        WaitingToBeSent,
        BeingSent,
        WaitingForAcknowledge,
        Failure
    }

    /// <summary>
    /// NoError is 0 and is the default value.
    /// </summary>
    public enum SendFailureResult
    {
        NoError,
        NothingToSend,
        ConnectFailure,
        SendFailure,
        OwnershipFailure,
        LogicError,
    }
}
