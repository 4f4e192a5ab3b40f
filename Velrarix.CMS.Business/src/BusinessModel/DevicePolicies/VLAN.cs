/*
 * Wraps one VLAN row. The ID and the two priorities are range-checked, written to the row and then
 * reported through a VLANUpdate event carrying this policy's Id, a device tag and the value as
 * text. The name is stored without an event. The event is reachable only through IVLANUpdater.
 */
using System;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.Properties;

namespace Velrarix.CMS.BusinessModel.DevicePolicies
{
	public class VLAN : IVLANUpdater, IDevicePolicyBusinessModel 
	{
		public const int kMinVLANID = 0x01;
		/// <summary>
		/// 0x1000 is 4096, so valid IDs run from 1 to 4096 inclusive.
		/// </summary>
		public const int kMaxVLANID = 0x1000;
		public const int kMinPriority = 0X00;
		public const int kMaxPriority = 0X07;

		DevicePoliciesDataSet.VLANRow _row;

		/// <summary>
		/// Built on each read from the resource format, with the minimum and maximum IDs as its two
		/// arguments.
		/// </summary>
		public static string InvalidVLANIDMessage
		{
			get
			{
				return String.Format(Resources.BadVLANID, kMinVLANID, kMaxVLANID);
			}
		}

		public VLAN(DevicePoliciesDataSet.VLANRow row)
		{
			_row = row;
		}

		[DataColumn(typeof(DevicePoliciesDataSet.VLANDataTable), "IDColumn")]
		public int Id
		{
			get { return _row.ID; }
		}
		
		[DataColumn(typeof(DevicePoliciesDataSet.VLANDataTable), "NameColumn")]		
		public string Name
		{
			get { return _row.Name; }
			set
			{
				if (Name != value)
					_row.Name = value;
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.VLANDataTable), "VLANIDColumn")]		
		public int VLANID
		{
			get { return _row.VLANID; }
			set
			{
				if (VLANID != value)
				{
					// Validation runs before the write, so an out-of-range ID such as 0 or 4097
					// throws and leaves the row and listeners untouched.
					EnsureValidVLANID(value);
					_row.VLANID = value;
					OnVLANUpdate("VLAN_PRIMARY_ID", value);
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.VLANDataTable), "VoicePriorityColumn")]		
		public int VoicePriority
		{
			get { return _row.VoicePriority; }
			set
			{
				if (VoicePriority != value)
				{
					// Both priorities share the 0 to 7 check, so 8 throws.
					EnsureValidPriority(value);
					_row.VoicePriority = value;
					OnVLANUpdate("VLAN_PRIMARY_PRIORITY_VOICE", value);
				}
			}
		}

		[DataColumn(typeof(DevicePoliciesDataSet.VLANDataTable), "DataPriorityColumn")]		
		public int DataPriority
		{
			get { return _row.DataPriority; }
			set
			{
				if (DataPriority != value)
				{
					EnsureValidPriority(value);
					_row.DataPriority = value;
					OnVLANUpdate("VLAN_PRIMARY_PRIORITY_DATA", value);
				}
			}
		}

		public string RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_row.rv); }
		}

		private static void EnsureValidPriority(int priority)
		{
			if (priority < kMinPriority || priority > kMaxPriority)
                throw new ArgumentException("Priority value out of range");
		}

		private static void EnsureValidVLANID(int vLanId)
		{
			if (vLanId < kMinVLANID || vLanId > kMaxVLANID)
                throw new ArgumentException("VLAN ID value out of range");
		}

		void OnVLANUpdate(string tag, int value)
		{
			// Without subscribers the change is still stored; only the notification is skipped.
			if (VLANUpdate != null)
			{
				VLANUpdate(this, new VLANUpdateEventArgs(Id, tag, value.ToString()));
			}
		}

		private event EventHandler<VLANUpdateEventArgs> VLANUpdate;

		event EventHandler<VLANUpdateEventArgs> IVLANUpdater.VLANUpdate
		{
			add { VLANUpdate += value; }
			remove { VLANUpdate -= value; }
		}
	}
}
