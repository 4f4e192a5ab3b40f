using System;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// A directory domain: a named group of users and other domains. Renaming raises DomainUpdate
    /// so the ICS configuration that lists domains is rebuilt.
    /// </summary>
    public class Domain : IDomainUpdater
    {
        private readonly DomainDataSet.DomainRow _row;

        internal Domain(DomainDataSet.DomainRow row)
        {
            _row = row;
        }

        public int Id { get { return _row.ID; } }

        [DataColumn(typeof(DomainDataSet.DomainDataTable), "NameColumn")]
        public string Name
        {
            get { return _row.Name; }
            set
            {
                if (Name != value)
                {
                    _row.Name = value;
                    DomainUpdate?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string RowVersion { get { return BaseObject.ConvertRowVersionToString(_row.rv); } }

        public event EventHandler<EventArgs> DomainUpdate;
    }
}
