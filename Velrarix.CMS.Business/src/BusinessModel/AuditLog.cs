using System;
using static Velrarix.CMS.Business.DataAccess.AuditLogDataSet;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Entity class for one audit log entry: who did what from where, when, and whether it
    /// succeeded.
    /// </summary>
    public class AuditLog
    {
        private readonly AuditLogRow _data;

        public AuditLog(AuditLogRow data)
        {
            _data = data;
        }

        public int Id
        {
            get { return _data.ID; }
        }

        /// <summary>
        /// Set by the database when the entry is written; null for an entry not yet saved.
        /// </summary>
        public DateTime? Timestamp
        {
            get { return _data.IsTimestampNull() ? (DateTime?)null : _data.Timestamp; }
        }

        public string IPAddress
        {
            get { return _data.IPAddress; }
        }

        public string Account
        {
            get { return _data.Account; }
        }

        public string Action
        {
            get { return _data.Action; }
        }

        public string Details
        {
            get { return _data.Details; }
        }

        /// <summary>
        /// Null while the outcome of the audited action is not yet known.
        /// </summary>
        public bool? Result
        {
            get { return _data.IsResultNull() ? (bool?)null : _data.Result; }
            set
            {
                if (value.HasValue)
                {
                    _data.Result = value.Value;
                }
                else
                {
                    _data.SetResultNull();
                }
            }
        }

        public string Source
        {
            get { return _data.Source; }
            set { _data.Source = value; }
        }
    }
}
