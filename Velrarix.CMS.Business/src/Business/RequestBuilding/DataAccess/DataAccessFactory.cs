/*
 * Builds a new data-access object on each call, each wrapping the caller's SqlConnection; the
 * factory itself keeps no state.
 */
using System.Data.SqlClient;

namespace Velrarix.CMS.Business.RequestBuilding.DataAccess
{
	class DataAccessFactory
	{
		/// <summary>
		/// This factory neither opens nor disposes the connection it passes on.
		/// </summary>
		public DeviceDataAccess GetDeviceDataAccess(SqlConnection connection)
		{
			return new DeviceDataAccess(connection);
		}
		public FileBuilderDataAccess GetFileBuilderDataAccess(SqlConnection connection)
		{
			return new FileBuilderDataAccess(connection);
		}
		public ICSFileBuilderDataAccess GetICSFileBuilderDataAccess(SqlConnection connection)
		{
			return new ICSFileBuilderDataAccess(connection);
		}
	}
}
