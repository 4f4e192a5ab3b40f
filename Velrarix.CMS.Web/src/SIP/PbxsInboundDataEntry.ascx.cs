/*
 * Edits a PBX's inbound dial-code settings: four number prefixes (internal, local, national,
 * international) and three maximum lengths (internal, local, national). LoadPBX fills the child
 * controls from a PBX, or with defaults when given null. GetInboundParams reads the same controls
 * back into an InboundDialCodeParams. ValidateMaxLengths is a server validation handler that
 * rejects lengths falling from internal to local to national. All state lives in the child
 * controls, which the private properties only pass through.
 */
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;

using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Audit;

namespace Velrarix.CMS.Web.SIP
{
    public partial class PbxsInboundDataEntry : UserControl
    {
        #region Properties

        /// <summary>
        /// There are four prefix properties but only three length properties, because the
        /// international case has no maximum length here.
        /// </summary>
        private string PrefixInternalInbound
        {
            get { return prefixInternal.Value; }
            set { prefixInternal.Value = value; }
        }

        private string PrefixLocalInbound
        {
            get { return prefixLocal.Value; }
            set { prefixLocal.Value = value; }
        }

        private string PrefixNationalInbound
        {
            get { return prefixNational.Value; }
            set { prefixNational.Value = value; }
        }
        
        private string PrefixInternationalInbound
        {
            get { return prefixInternational.Value; }
            set { prefixInternational.Value = value; }
        }

        private int MaxLengthInboundInternal
        {
            get { return maxLengthInternal.Value; }
            set { maxLengthInternal.Value = value; }
        }

        private int MaxLengthInboundLocal
        {
            get { return maxLengthLocal.Value; }
            set { maxLengthLocal.Value = value; }
        }

        private int MaxLengthInboundNational
        {
            get { return maxLengthNational.Value; }
            set { maxLengthNational.Value = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// The constructor arguments are positional: the three lengths in internal, local, national
        /// order, then the four prefixes in internal, local, national, international order.
        /// Swapping two of them would still compile.
        /// </summary>
        public InboundDialCodeParams GetInboundParams()
        {
            return new InboundDialCodeParams(
                MaxLengthInboundInternal,
                MaxLengthInboundLocal,
                MaxLengthInboundNational,
                PrefixInternalInbound,
                PrefixLocalInbound,
                PrefixNationalInbound,
                PrefixInternationalInbound
                );
        }

        public void LoadPBX(PBX value)
        {            
            // A null PBX means a new entry. It gets empty prefixes and lengths of 4, 4 and 10,
            // which pass ValidateMaxLengths because 4 ≤ 4 ≤ 10.
            if (value == null)
            {
                PrefixInternalInbound = string.Empty;
                PrefixLocalInbound = string.Empty;
                PrefixNationalInbound = string.Empty;
                PrefixInternationalInbound = string.Empty;

                MaxLengthInboundInternal = 4;
                MaxLengthInboundLocal = 4;
                MaxLengthInboundNational = 10;
            }
            else
            {
                // Each field calls GetInboundParams again instead of keeping one result.
                PrefixInternalInbound = value.GetInboundParams().PrefixInboundCallInternal;
                PrefixLocalInbound = value.GetInboundParams().PrefixInboundCallLocal;
                PrefixNationalInbound = value.GetInboundParams().PrefixInboundCallNational;
                PrefixInternationalInbound = value.GetInboundParams().PrefixInboundCallInternational;

                MaxLengthInboundInternal = value.GetInboundParams().MaxLengthInboundCallInternal;
                MaxLengthInboundLocal = value.GetInboundParams().MaxLengthInboundCallLocal;
                MaxLengthInboundNational = value.GetInboundParams().MaxLengthInboundCallNational;
            }            
        }

        #endregion Public Methods

        #region Event Handlers

        public void ValidateMaxLengths(object source, ServerValidateEventArgs args)
        {
            // Only a strict decrease fails. For example, 4, 4, 10 passes, while 4, 6, 5 fails
            // because 6 > 5. IsValid is never set to true here, so a pass relies on the handler
            // arguments starting out valid.
            if (MaxLengthInboundInternal > MaxLengthInboundLocal || MaxLengthInboundLocal > MaxLengthInboundNational)
                args.IsValid = false;
        }

        #endregion Event handlers
    }
}
