/*
 * Creates, loads, renames and deletes Active Directory domain records by wrapping entities from
 * ActiveDirectoryDomainDataAccess in business models. Each change goes through the data access
 * object built in the constructor, sets the name on the business model where needed, and then
 * calls the inherited Update. Renames and deletes are refused while
 * IsActiveDirectoryDomainInUseBySeatedUser reports the domain in use. Renames also compare the
 * caller's row version with the stored one before any change.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.ExternalAccounts;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.ExternalAccounts;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessProcess.ExternalAccounts
{
    public class ActiveDirectoryDomainDomain : BusinessProcessEntityFrameworkUpdater
    {
        internal ActiveDirectoryDomainDomain(BusinessProcessHandler handler) : base(handler)
        {
            _dataAccess = new ActiveDirectoryDomainDataAccess(Connection);
        }


        #region Public API                    

        public ActiveDirectoryDomainBusinessModel CreateActiveDirectoryDomain(string name)
        {
            // The name is set after creation but before Update, so Update sees the new record with
            // its name already applied.
            var newActiveDirectoryDomainBusinessModel = new ActiveDirectoryDomainBusinessModel(ActiveDirectoryDomainDA.CreateActiveDirectoryDomain(name));
            UpdateActiveDirectoryDomainBusinessModelFromParams(newActiveDirectoryDomainBusinessModel, name);
            Update();
            return newActiveDirectoryDomainBusinessModel;
        }

        public ActiveDirectoryDomainBusinessModel LoadActiveDirectoryDomain(int id)
        {
            return new ActiveDirectoryDomainBusinessModel(ActiveDirectoryDomainDA.LoadActiveDirectoryDomain(id, true));
        }

        public ActiveDirectoryDomainBusinessModel UpdateActiveDirectoryDomain(int id, string rowVersion, string name)
        {
            // The seated-user check runs before the load, so an in-use domain is refused without
            // being loaded and without its row version being compared.
            if(ActiveDirectoryDomainDA.IsActiveDirectoryDomainInUseBySeatedUser(id, 5, 10))
            {
                throw new VelrarixException(Resources.CantUpdateActiveDirectoryDomainBecauseUserSeated);
            }

            var activeDirectoryDomainBusinessModel = new ActiveDirectoryDomainBusinessModel(ActiveDirectoryDomainDA.LoadActiveDirectoryDomain(id, true));
            // The row version comparison runs before the name is changed, so a mismatched
            // rowVersion is met before any field is touched.
            BaseObject.CheckRowVersionsEqual(rowVersion, activeDirectoryDomainBusinessModel.RowVersion);
            UpdateActiveDirectoryDomainBusinessModelFromParams(activeDirectoryDomainBusinessModel, name);
            Update();
            return activeDirectoryDomainBusinessModel;
        }

        public void DeleteActiveDirectoryDomain(int id)
        {
            if(ActiveDirectoryDomainDA.IsActiveDirectoryDomainInUseBySeatedUser(id, 5, 10))
            {
                throw new VelrarixException(Resources.CantDeleteActiveDirectoryDomainBecauseUserSeated);
            }

            ActiveDirectoryDomainDA.DeleteActiveDirectoryDomain(id);
            Update();
        }

        #endregion

        #region Private implementation

        private void UpdateActiveDirectoryDomainBusinessModelFromParams(ActiveDirectoryDomainBusinessModel businessModel, string name)
        {
            businessModel.Name = name;
        }

        /// <summary>
        /// Casts the inherited _dataAccess back to the ActiveDirectoryDomainDataAccess the
        /// constructor stored in it.
        /// </summary>
        private ActiveDirectoryDomainDataAccess ActiveDirectoryDomainDA => _dataAccess as ActiveDirectoryDomainDataAccess;

        #endregion
    }
}
