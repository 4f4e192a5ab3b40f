/*
 * Exposes an ActiveDirectoryDomain data row to the API layer, and each property reads from that
 * wrapped row. Writing Name changes the row itself. The attributes map Guid to the API's Id in
 * both the full and the list-item model, and map Rv to a string row version.
 */
using System;

using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessModel.ExternalAccounts
{
	[ApiObjectModel(Name = "ActiveDirectoryDomain", DataAccessModel = typeof(ActiveDirectoryDomain))]
	public class ActiveDirectoryDomainBusinessModel
	{
		ActiveDirectoryDomain _dataModel;

		public ActiveDirectoryDomainBusinessModel(ActiveDirectoryDomain dataModel)
		{
			_dataModel = dataModel;
		}

		public int Id { get { return _dataModel.Id; } }

		[ApiProperty(Name = "Id")]
		[ApiProperty(ModelName = "ActiveDirectoryDomainListItem", Name = "Id")]
		public Guid Guid { get { return _dataModel.Guid; } }

		[ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
		public string RowVersion
		{
			get
			{
				return BaseObject.ConvertRowVersionToString(_dataModel.Rv);
			}
		}

		[ApiProperty]
		[ApiProperty(ModelName = "ActiveDirectoryDomainListItem")]
		public string Name 
		{ 
			get { return _dataModel.Name; }
			set { _dataModel.Name = value; }
		}
	}
}
