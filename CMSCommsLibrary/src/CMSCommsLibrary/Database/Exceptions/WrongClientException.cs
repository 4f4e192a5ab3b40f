/*
 * Abstract exception base that pairs an inbound comms message with error text.
 */
namespace Velrarix.CMS.CMSCommsLibrary.Database.Exceptions
{
	using Velrarix.CMS.CMSCommsLibrary.Interface;

	/// <summary>
	/// Being abstract, only derived exception types can be created and thrown.
	/// </summary>
	public abstract class WrongClientException : CommsMessageException
	{
		protected WrongClientException( InboundCommsMessage message, string exceptionMessage ) : base( message, exceptionMessage ) {}
	}
}
