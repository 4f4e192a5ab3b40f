using System;

using Velrarix.CMS.Common;

namespace Velrarix.CMS.Business.DataAccess
{
	/// <summary>
	/// Event arguments for a change to group membership.
	/// </summary>
	public class GroupMembershipEventArgs : EventArgs
	{
		private int _userId;
		/// <summary>
		/// Left null by the constructor; it stays null until a handler or the raiser assigns it
		/// through MembershipData.
		/// </summary>
		private UserGroupDataSet.GroupMembersDataTable _ugTable;

		/// <summary>
		/// Gets the user ID.
		/// </summary>
		public int UserId { get { return _userId; } }
		/// <summary>
		/// Gets or sets the table with association records.
		/// </summary>
		public UserGroupDataSet.GroupMembersDataTable MembershipData { get { return _ugTable; } set { _ugTable = value; } }

		/// <summary>
		/// Constructs a new GroupMembershipEventArgs instance.
		/// </summary>
		/// <param name="userId">User whose membership has been changed.</param>
		public GroupMembershipEventArgs(int userId)
			: base()
		{
			// Only the user ID is fixed at construction, so the value cannot change after the
			// event is raised.
			_userId = userId;
		}
	}
}
