using System;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// One dial rule of a PBX's dial plan. A change raises DialPlanUpdate, so the devices using
    /// the PBX get their dial plan file rebuilt.
    /// </summary>
    public class DialPlan : IDialPlanUpdater
    {
        private readonly SIP_PBXDataSet.DialPlanRow _row;

        internal DialPlan(SIP_PBXDataSet.DialPlanRow row)
        {
            _row = row;
        }

        public int Id { get { return _row.ID; } }

        public int PBX_ID
        {
            get { return _row.PBX_ID; }
            set
            {
                if (_row.IsNull("PBX_ID") || PBX_ID != value)
                {
                    _row.PBX_ID = value;
                    OnDialPlanUpdate();
                }
            }
        }

        public string DialRule
        {
            get { return _row.DialRule; }
            set
            {
                if (_row.IsNull("DialRule") || DialRule != value)
                {
                    _row.DialRule = value;
                    OnDialPlanUpdate();
                }
            }
        }

        public string RowVersion { get { return BaseObject.ConvertRowVersionToString(_row.rv); } }

        public event EventHandler<DialPlanUpdateEventArgs> DialPlanUpdate;

        private void OnDialPlanUpdate()
        {
            DialPlanUpdate?.Invoke(this, new DialPlanUpdateEventArgs(Id));
        }
    }
}
