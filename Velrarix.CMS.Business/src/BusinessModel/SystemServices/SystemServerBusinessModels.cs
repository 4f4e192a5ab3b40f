using System;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessModel.SystemServices
{
	using IntegrationServer = Velrarix.CMS.DataAccess.Models.IntegrationServer;
	using MaintenanceServer = Velrarix.CMS.DataAccess.Models.MaintenanceServer;
	using SchedulerServer = Velrarix.CMS.DataAccess.Models.SchedulerServer;

	/// <summary>
	/// The iCMS scheduler server: its name, host name and when it last reported in.
	/// </summary>
	public class CMSSchedulerServerBusinessModel : ISystemServiceBusinessModel
	{
		private readonly SchedulerServer _server;

		public CMSSchedulerServerBusinessModel(SchedulerServer server)
		{
			_server = server;
		}

		public int ID { get { return _server.Id; } }

		public string Name
		{
			get { return _server.Name; }
			set { _server.Name = value; }
		}

		public string Hostname { get { return _server.Hostname; } }

		public int PollingInterval { get { return _server.PollingInterval; } }

		/// <summary>
		/// DateTime's default value when the server has never reported in.
		/// </summary>
		public DateTime LastContacted
		{
			get { return _server.SchedulerServerStatus?.LastContacted ?? new DateTime(); }
		}

		public string RowVersion { get { return BaseObject.ConvertRowVersionToString(_server.Rv); } }

		public SystemServiceType SystemServiceType { get { return SystemServiceType.CMSSchedulerServer; } }
	}

	/// <summary>
	/// An integration server, named by the PC it runs on.
	/// </summary>
	public class IntegrationServerBusinessModel : ISystemServiceBusinessModel
	{
		private readonly IntegrationServer _server;

		public IntegrationServerBusinessModel(IntegrationServer server)
		{
			_server = server;
		}

		public int ID { get { return _server.Id; } }

		public string Name { get { return _server.Pcname; } }

		public int PollingInterval { get { return _server.PollingInterval; } }

		/// <summary>
		/// DateTime's default value when the server has never reported in.
		/// </summary>
		public DateTime LastContacted { get { return _server.LastContacted ?? new DateTime(); } }

		public SystemServiceType SystemServiceType { get { return SystemServiceType.IntegrationServer; } }
	}

	/// <summary>
	/// A maintenance server, named by the PC it runs on.
	/// </summary>
	public class MaintenanceServerBusinessModel : ISystemServiceBusinessModel
	{
		private readonly MaintenanceServer _server;

		public MaintenanceServerBusinessModel(MaintenanceServer server)
		{
			_server = server;
		}

		public int ID { get { return _server.Id; } }

		public string Name { get { return _server.Pcname; } }

		public int PollingInterval { get { return _server.PollingInterval; } }

		/// <summary>
		/// DateTime's default value when the server has never reported in.
		/// </summary>
		public DateTime LastContacted { get { return _server.LastContacted ?? new DateTime(); } }

		public SystemServiceType SystemServiceType { get { return SystemServiceType.MaintenanceServer; } }
	}
}
