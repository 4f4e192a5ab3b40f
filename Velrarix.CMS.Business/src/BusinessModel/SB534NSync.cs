/*
 * Wraps one SB534NSync row from the system configuration data set, exposing the failure e-mail
 * notification options, an optional SMTP server ID and the row version. Unlike the region classes,
 * these setters write the row without raising any events.
 */
using Velrarix.CMS.Business.DataAccess;
using static Velrarix.CMS.Business.DataAccess.SystemConfigurationDataSet;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public class SB534NSync
    {
        private SystemConfigurationDataSet.SB534NSyncRow _row;

        public SB534NSync(SystemConfigurationDataSet.SB534NSyncRow row)
        {
            _row = row;
        }

        public int ID { get { return _row.ID; } }

        [DataColumn(typeof(SB534NSyncDataTable), "FailureEmailNotificationEnabledColumn")]
        public bool FailureEmailNotificationEnabled
        {
            get { return _row.FailureEmailNotificationEnabled; }
            // Written without a change check, so setting the same value still assigns the row
            // field.
            set { _row.FailureEmailNotificationEnabled = value; }
        }

        [DataColumn(typeof(SB534NSyncDataTable), "FailureRecipientEmailAddressColumn")]
        public string FailureRecipientEmailAddress
        {
            get { return _row.IsFailureRecipientEmailAddressNull() ? string.Empty : _row.FailureRecipientEmailAddress; }
            set
            {
                // Null clears the column and reads back as empty; an empty string is stored as an
                // empty string, not null.
                if (null == value)
                {
                    _row.SetFailureRecipientEmailAddressNull();
                }
                else
                {
                    _row.FailureRecipientEmailAddress = value;
                }
            }
        }

        public int? SMTPServerId
        {
            get { return _row.IsSMTPServerIDNull() ? (int?)null : _row.SMTPServerID; }
            internal set
            {
                // The lifted int? comparison treats null and any number as different, so switching
                // between null and an ID always writes, while the same ID twice does nothing; null
                // clears the column.
                if (SMTPServerId != value)
                {
                    if (null == value)
                    {
                        _row.SetSMTPServerIDNull();
                    }
                    else
                    {
                        _row.SMTPServerID = (int)value;
                    }
                }
            }
        }

        public string RowVersion { get { return BaseObject.ConvertRowVersionToString(_row.rv); } }
    }
}
