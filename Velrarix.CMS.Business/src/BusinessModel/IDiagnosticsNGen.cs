namespace Velrarix.CMS.BusinessModel
{
	/// <summary>
	/// Generation 1 (NGEN), defines attributes relating to logging the network traffic
	/// </summary>
	public interface IDiagnosticsNGen
	{
		/// <summary>
		/// Should log the network traffic activities to the device?
		/// </summary>
		bool NetworkTrace { get; set;}
	}
}
