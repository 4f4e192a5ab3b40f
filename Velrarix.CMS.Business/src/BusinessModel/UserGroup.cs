/*
 * Wraps a user-group data row for the API layer, exposing its Guid, row version and editable Name.
 */
using System;
using Velrarix.CMS.Business.Api.Attributes;
using static Velrarix.CMS.Business.DataAccess.UserGroupDataSet;

namespace Velrarix.CMS.BusinessModel
{
	[ApiObjectModel(DataAccessModel = typeof(Velrarix.CMS.DataAccess.Models.Group))]
	public class UserGroup : BaseObject
	{
		private UserGroupRow _userGroupData;

		public int Id => _userGroupData.ID;

		/// <summary>
		/// The Guid, not the integer Id, is published to the API under the name "Id", in both the
		/// default and UserGroupListItem models.
		/// </summary>
		[ApiProperty(Name = "Id")]
		[ApiProperty(ModelName = "UserGroupListItem", Name = "Id")]
		public Guid Guid => _userGroupData.Guid;

		[ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
		public string RowVersion => ConvertRowVersionToString(_userGroupData.rv);

		[ApiProperty]
		[ApiProperty(ModelName = "UserGroupListItem")]
		[Common.DataColumn(typeof(UserGroupDataTable), "NameColumn")]
		public string Name
		{
			get
			{
				return _userGroupData.Name;
			}
			// Writes straight to the row with no change check or event.
			set
			{
				_userGroupData.Name = value;
			}
		}

		public UserGroup(UserGroupRow userGroupData)
		{
			_userGroupData = userGroupData;
		}
	}
}
