/*
 * Wraps a UserAccountMap data row for the API layer. Its properties read and write the row's
 * columns directly, and the integer AccountType column is converted to ExternalAccountType. The
 * attributes map API fields onto the row and onto its User and ActiveDirectoryDomain navigation
 * properties, using Guids for ids, for both the full model and a list-item model.
 */
using System;

using Velrarix.CMS.Business.Api.Attributes;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessModel.ExternalAccounts
{
	[ApiObjectModel(Name = "UserAccountMap", DataAccessModel = typeof(UserAccountMap))]
	public class UserAccountMappingBusinessModel
	{
		UserAccountMap _dataModel;
		public UserAccountMappingBusinessModel(UserAccountMap dataModel)
		{
			_dataModel = dataModel;
		}

		public int Id { get { return _dataModel.Id; } }

		[ApiProperty(Name = "Id")]
		[ApiProperty(ModelName = "UserAccountMapListItem", Name = "Id")]
		public Guid Guid { get { return _dataModel.Guid; } }

		[ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
		public string RowVersion
		{
			get
			{
				return BaseObject.ConvertRowVersionToString(_dataModel.Rv);
			}
		}

		public int UserId 
		{
			get
			{
				return _dataModel.UserId;
			}
			set
			{
				_dataModel.UserId = value;
			}
		}

		/// <summary>
		/// The attribute maps the API's UserId field to User.Guid, so API callers see a Guid. The
		/// int UserId property above carries no ApiProperty.
		/// </summary>
		[ApiProperty(Name = "UserId", DataAccessNavigationProperty = "User", DataAccessProperty = "Guid")]
		public Guid? UserGuid { get; }

		[ApiProperty(DataAccessNavigationProperty = "User", DataAccessProperty = "Name")]
		[ApiProperty(ModelName = "UserAccountMapListItem", DataAccessNavigationProperty = "User", DataAccessProperty = "Name")]
		public string UserName
		{
			get
			{
				// Reads through the User navigation property, so the row must have User loaded.
				return _dataModel.User.Name;
			}
		}

		[ApiProperty]
		[ApiProperty(ModelName = "UserAccountMapListItem")]
		public string AccountName 
		{ 
			get
			{
				return _dataModel.AccountName;
			}
			set
			{
				_dataModel.AccountName = value;	
			}
		}

		public int? ActiveDirectoryDomainId 
		{ 
			get
			{
				return _dataModel.ActiveDirectoryDomainId;
			}
			set
			{
				_dataModel.ActiveDirectoryDomainId = value;	
			}

		}

		/// <summary>
		/// NullableDataAccessNavigationProperty marks the domain link as optional, matching the
		/// nullable ActiveDirectoryDomainId.
		/// </summary>
		[ApiProperty(Name = "ActiveDirectoryDomainId", DataAccessNavigationProperty = "ActiveDirectoryDomain", NullableDataAccessNavigationProperty = true, DataAccessProperty = "Guid")]
		public Guid? ActiveDirectoryDomainGuid { get;  }

		[ApiProperty(Name = "ActiveDirectoryDomainName", DataAccessNavigationProperty = "ActiveDirectoryDomain", NullableDataAccessNavigationProperty = true, DataAccessProperty = "Name")]
		[ApiProperty(ModelName = "UserAccountMapListItem", Name = "ActiveDirectoryDomainName", DataAccessNavigationProperty = "ActiveDirectoryDomain", NullableDataAccessNavigationProperty = true, DataAccessProperty = "Name")]
		public string DomainName { get;  }

		[ApiProperty(DataAccessProperty = "AccountType")]
		[ApiProperty(ModelName = "UserAccountMapListItem", Name = "AccountType")]
		public ExternalAccountType AccountType 
		{ 
			get
			{
				// A plain cast: a stored int with no matching ExternalAccountType member still
				// casts without error.
				return (ExternalAccountType)_dataModel.AccountType;
			}
			set
			{
				_dataModel.AccountType = (int)value;	
			}
		}
	}
}
