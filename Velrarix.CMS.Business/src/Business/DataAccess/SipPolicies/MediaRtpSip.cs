using System;
using System.Data.Common;
using System.Data.SqlClient;
using Velrarix.CMS.Business.DataAccess.SipPoliciesDataSetTableAdapters;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel.SipPolicies;
using Velrarix.CMS.DataAccess.Exceptions;

namespace Velrarix.CMS.Business.DataAccess.SipPolicies
{
    /// <summary>
    /// Provides an interface to access media RTP/RTCP SIP policies in the database. Loaded rows stay
    /// in the dataset, so the policies handed out are bound to the rows that Update writes back.
    /// </summary>
    public class MediaRtpSip : DataAccessBase
    {
        private SipPolicy_MediaRtpSipTableAdapter _taMediaRtpSip;
        private SipPoliciesDataSet _ds;

        protected internal MediaRtpSip(SqlConnection connection)
        {
            _taMediaRtpSip = new SipPolicy_MediaRtpSipTableAdapter();
            _taMediaRtpSip.ClearBeforeFill = false;
            _taMediaRtpSip.Connection = connection;

            _ds = new SipPoliciesDataSet();
        }

        public MediaRtpSipPolicy CreateMediaRtpSipPolicy(string name)
        {
            SipPoliciesDataSet.SipPolicy_MediaRtpSipRow row = _ds.SipPolicy_MediaRtpSip.NewSipPolicy_MediaRtpSipRow();
            row.Name = name;
            _ds.SipPolicy_MediaRtpSip.AddSipPolicy_MediaRtpSipRow(row);

            return new MediaRtpSipPolicy(row);
        }

        public MediaRtpSipPolicy LoadMediaRtpSipPolicy(int id)
        {
            SipPoliciesDataSet.SipPolicy_MediaRtpSipRow row = _ds.SipPolicy_MediaRtpSip.FindByID(id);
            if (row == null)
            {
                _taMediaRtpSip.FillByID(_ds.SipPolicy_MediaRtpSip, id);
                row = _ds.SipPolicy_MediaRtpSip.FindByID(id);
            }
            if (row == null)
            {
                throw new RowDoesNotExistException(Resources.MediaSipRtpDoesntExist);
            }

            return new MediaRtpSipPolicy(row);
        }

        public MediaRtpSipPolicy CopyMediaRtpSipPolicy(int id)
        {
            try
            {
                SipPoliciesDataSet.SipPolicy_MediaRtpSipDataTable table = _taMediaRtpSip.GetCopy(id);
                if (table.Rows.Count == 1)
                {
                    _ds.SipPolicy_MediaRtpSip.Merge(table);
                    return LoadMediaRtpSipPolicy(table[0].ID);
                }
            }
            catch (SqlException ex)
            {
                SqlExceptionHelper.HandleSqlException(ex);
            }

            throw new RowDoesNotExistException(Resources.MediaSipRtpDoesntExist);
        }

        /// <summary>
        /// Marks the policy for deletion; it is deleted on the next Update.
        /// </summary>
        public void DeleteMediaRtpSipPolicy(int id)
        {
            _taMediaRtpSip.FillByID(_ds.SipPolicy_MediaRtpSip, id);
            SipPoliciesDataSet.SipPolicy_MediaRtpSipRow row = _ds.SipPolicy_MediaRtpSip.FindByID(id);
            if (row != null)
            {
                row.Delete();
            }
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                AddToTransaction(transaction);
                _taMediaRtpSip.Update(_ds.SipPolicy_MediaRtpSip);
            }
            catch (Exception ex)
            {
                SqlExceptionHelper.HandleException(ex, true);
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            _taMediaRtpSip.Transaction = transaction as SqlTransaction;
        }
    }
}
