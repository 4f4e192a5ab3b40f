namespace Velrarix.CMS.BusinessModel
{
	/// <summary>
	/// Generation 1 (NGEN), Extended version of diagnostic interface.
	/// </summary>
	public interface IExtendedDiagnosticsNGen:IDiagnosticsNGen
	{
		/// <summary>
		/// The row version is a byte array, matching GatewayDeviceRowVersion.
		/// </summary>
		byte[] NGenDeskstationDeviceRowVersion { get; }

		bool SIPLogs { get; set; }

		bool OtherLogs { get; set; }

		/// <summary>
		/// Three separate filters are offered, each set independently.
		/// </summary>
		LoggingFilter LogFilter1 { get; set; }

		LoggingFilter LogFilter2 { get; set; }

		LoggingFilter LogFilter3 { get; set; }
	}
}
