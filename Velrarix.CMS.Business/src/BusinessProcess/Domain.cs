using System;
using System.Data.Common;
using System.Collections.ObjectModel;

using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessProcess
{
	/// <summary>
	/// <code>Domain</code> contains all the predefined business concerns.  These appear as methods
	/// that allow you to update and create domains and get out domain collections.  In addition,
	/// there are methods for adding and removing domain members.  <code>Domain</code> is also the mechanism
	/// used to enlist objects in a shared transaction.
	/// </summary>
	public class Domain : BusinessProcessUpdater
	{
        private Business.DataAccess.Domain _dataAccess;

		internal Domain(BusinessProcessHandler handler)
			: base(handler)
		{
			_dataAccess = Handler.DataAccess.GetDomain(Connection);
		}

		/// <summary>
		/// Load a domain.
		/// </summary>
		/// <param name="id">id of the domain to be loaded</param>
		/// <returns>Velrarix.CMS.BusinessModel.Domain instance</returns>
        public BusinessModel.Domain LoadDomain(int id)
		{
			return _dataAccess.LoadDomain(id);
		}

		/// <summary>
		/// Create a new domain in the data store.
		/// </summary>
		/// <param name="name"></param>
		/// <returns>new Velrarix.CMS.BusinessModel.Domain instance</returns>
        public BusinessModel.Domain CreateDomain(string name)
        {
            BusinessModel.Domain domain = _dataAccess.CreateDomain(name);
			Domains.ICSFileBuilder.OnDomainCreated();
			Update();
			return domain;
		}

		/// <summary>
		/// Update a domain.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="rowVersion"></param>
		/// <param name="name"></param>
		/// <returns>the updated Velrarix.CMS.BusinessModel.Domain instance</returns>
        public BusinessModel.Domain UpdateDomain(int id, string rowVersion, string name)
		{
            BusinessModel.Domain domain = LoadDomain(id);

			BaseObject.CheckRowVersionsEqual(rowVersion, domain.RowVersion);

			WireDomainEvents(domain);
			domain.Name = name;
			Update();
			return domain;
		}

		/// <summary>
		/// Remove domains.
		/// </summary>
		/// <param name="ids"></param>
		public void DeleteDomain(ReadOnlyCollection<int> ids)
		{
            // The global directory update and the domain-deleted notice are raised before the
            // deletes and once per call, so an empty id list still triggers them.
            Domains.CommsAction.OnGlobalDirectoryUpdate(null);
			Domains.ICSFileBuilder.OnDomainDeleted();
			foreach(int id in ids)
			{
				_dataAccess.DeleteDomain(id);
			}
			Update();
		}
		
		/// <summary>
		/// Wire up the update listeners for a domain
		/// </summary>
        /// <param name="domain">the domain to which the listeners are attached</param>
		private void WireDomainEvents(BusinessModel.Domain domain)
		{
			Domains.ICSFileBuilder.WireUpDomainUpdate(domain);
		}

		/// <summary>
		/// Add a batch of domain user members.
		/// </summary>
		/// <param name="domainId"></param>
		/// <param name="userIds"></param>
		public void AddDomainUserMembers(int domainId, ReadOnlyCollection<int> userIds)
		{
			foreach(int u in userIds)
			{
				AddDomainUserMember(domainId, u);
			}
			Update();
		}

		/// <summary>
		/// Add a single user to a domain.
		/// </summary>
		/// <param name="domainId"></param>
		/// <param name="userId"></param>
		internal void AddDomainUserMember(int domainId, int userId)
		{
            // A user belongs to at most one domain, since the existing membership is looked up by
            // user alone. Adding the user to another domain moves them.
            BusinessModel.DomainMember existingMember = _dataAccess.LoadDomainUserMember(userId);
			if (existingMember != null)
			{
				// Don't need to do anything
				if (existingMember.DomainId == domainId)
				{
					return;
				}

				// Need to remove user from their old domain
				_dataAccess.DeleteDomainUserMember(existingMember.DomainId, existingMember.MemberId);
                Domains.FileBuilder.OnUserDomainUpdate(userId, existingMember.DomainId, true);
			}

			// These single-member methods do not call Update; the batch callers commit once after
			// the loop.
			_dataAccess.CreateDomainUserMember(domainId, userId);
			Domains.FileBuilder.OnUserDomainUpdate(userId, domainId, false);

			Domains.ICSFileBuilder.OnUserDomainUpdated();
		}

		/// <summary>
		/// Remove a batch of domain user members.
		/// </summary>
		/// <param name="domainId"></param>
		/// <param name="memberUserIds"></param>
		public void RemoveDomainUserMembers(int domainId, ReadOnlyCollection<int> memberUserIds)
		{
			foreach(int u in memberUserIds)
			{
				RemoveDomainUserMember(domainId, u);
			}
			Update();
		}

		/// <summary>
		/// Remove a single user from a domain.
		/// </summary>
		/// <param name="domainId"></param>
		/// <param name="userId"></param>
		internal void RemoveDomainUserMember(int domainId, int userId)
		{
			_dataAccess.DeleteDomainUserMember(domainId, userId);
			Domains.FileBuilder.OnUserDomainUpdate(userId, domainId, true);

		    Domains.ICSFileBuilder.OnUserDomainUpdated();
		}

		/// <summary>
		/// Add a batch of domain domain members.
		/// </summary>
		/// <param name="domainId"></param>
		/// <param name="domainIds"></param>
		public void AddDomainDomainMembers(int domainId, ReadOnlyCollection<int> domainIds)
		{
			// Only direct self-membership is rejected; a chain of domains leading back to this one
			// is not checked here.
			if (domainIds.Contains(domainId))
			{
				throw new Common.Exceptions.BadLogicException("A Domain cannot be a member of itself");
			}

			foreach (int domainMemberId in domainIds)
			{
				// Each member domain's files are rebuilt individually, while the ICS notice is
				// raised once for the whole batch.
				_dataAccess.CreateDomainDomainMember(domainId, domainMemberId);
				Domains.FileBuilder.OnDomainMemberUpdate(domainMemberId);
			}

			Domains.ICSFileBuilder.OnUserDomainUpdated();

			Update();
		}
		
		/// <summary>
		/// Remove a batch of domain domain members.
		/// </summary>
		/// <param name="domainId"></param>
		/// <param name="memberDomainIds"></param>
		public void RemoveDomainDomainMembers(int domainId, ReadOnlyCollection<int> memberDomainIds)
		{
			foreach (int domainMemberId in memberDomainIds)
			{
				_dataAccess.DeleteDomainDomainMember(domainId, domainMemberId);
				Domains.FileBuilder.OnDomainMemberUpdate(domainMemberId);
			}

			Domains.ICSFileBuilder.OnUserDomainUpdated();

			Update();
		}

		/// <summary>
		/// Update the datastore within a transaction. Used with AddToTransaction.
		/// </summary>
		/// <param name="transaction"></param>
		public override void Update(DbTransaction transaction)
		{
			// Commits pending data access changes under the given shared transaction instead of
			// one of its own.
			_dataAccess.Update(transaction);
		}

		/// <summary>
		/// Enlist a business object in a shared transaction.
		/// </summary>
		/// <param name="transaction"></param>
		public override void AddToTransaction(DbTransaction transaction)
		{
			_dataAccess.AddToTransaction(transaction);
		}
    }
}
