/*
 * Exposes sync and maintenance timestamps from a system configuration row as nullable values. A
 * null database column becomes a C# null.
 */
using System;
using Velrarix.CMS.Business.DataAccess;


namespace Velrarix.CMS.BusinessModel
{
	public class SyncDuration
	{
		private SystemConfigurationDataSet.SyncDurationRow _row;

		public SyncDuration(SystemConfigurationDataSet.SyncDurationRow row)
		{
			_row = row;
		}

		public Nullable<int> LastSB534NSyncDuration
		{
			get
			{
				// The Is...Null check must come first, because typed DataSet column getters throw
				// on DBNull.
				if (_row.IsLastSB534NSyncDurationNull())
				{
					return null;
				}
				return _row.LastSB534NSyncDuration;
			}
		}

		public Nullable<DateTime> LastAutoMaintenance
		{
			get
			{
				if (_row.IsLastAutoMaintenanceNull())
				{
					return null;
				}
				return _row.LastAutoMaintenance;
			}
		}

		public Nullable<DateTime> LastLDAPSync
		{
			get
			{
				if ( _row.IsLastLDAPSyncNull() )
				{
					return null;
				}
				return _row.LastLDAPSync;
			}
		}
	}
}
