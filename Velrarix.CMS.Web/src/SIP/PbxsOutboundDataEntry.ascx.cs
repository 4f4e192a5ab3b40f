/*
 * Edits a PBX's outbound dial-code settings: four number prefixes, three maximum lengths and an
 * international access code typed into a text box. LoadPBX fills the controls from a PBX, or with
 * defaults for a null one. GetOutboundParams reads them back into an OutboundDialCodeParams.
 * Page_Init sets the access code's length limit and pattern before validation runs, and
 * ValidateMaxLengths checks that the lengths do not fall from internal to local to national. The
 * private properties only pass values to and from the child controls.
 */
using System;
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
    public partial class PbxsOutboundDataEntry : UserControl
    {
        #region Properties
        private string PrefixInternalOutbound
        {
            get { return prefixInternal.Value; }
            set { prefixInternal.Value = value; }
        }

        private string PrefixLocalOutbound
        {
            get { return prefixLocal.Value; }
            set { prefixLocal.Value = value; }
        }

        private string PrefixNationalOutbound
        {
            get { return prefixNational.Value; }
            set { prefixNational.Value = value; }
        }

        private string PrefixInternationalOutbound
        {
            get { return prefixInternational.Value; }
            set { prefixInternational.Value = value; }
        }

        private int MaxLengthOutboundInternal
        {
            get { return maxLengthInternal.Value; }
            set { maxLengthInternal.Value = value; }
        }

        private int MaxLengthOutboundLocal
        {
            get { return maxLengthLocal.Value; }
            set { maxLengthLocal.Value = value; }
        }

        private int MaxLengthOutboundNational
        {
            get { return maxLengthNational.Value; }
            set { maxLengthNational.Value = value; }
        }

        /// <summary>
        /// Unlike the other fields, this one is read from a plain text box, so its format is
        /// enforced by the validators set up in Page_Init.
        /// </summary>
        private string InternationalAccessCode
        {
            get { return txtInternationalAC.Text; }
            set { txtInternationalAC.Text = value; }
        }
        #endregion Properties

        #region Protected/Public Methods

        /// <summary>
        /// The constructor arguments are positional: the lengths, then the prefixes in internal,
        /// local, national, international order, and the access code last.
        /// </summary>
        public OutboundDialCodeParams GetOutboundParams()
        {
            return new OutboundDialCodeParams(
                            MaxLengthOutboundInternal,
                            MaxLengthOutboundLocal,
                            MaxLengthOutboundNational,
                            PrefixInternalOutbound,
                            PrefixLocalOutbound,
                            PrefixNationalOutbound,
                            PrefixInternationalOutbound,
                            InternationalAccessCode
                            );
        }

        public void LoadPBX(PBX value)
        {
            // A null PBX means a new entry. It gets empty prefixes, lengths of 4, 6 and 11 (which
            // pass ValidateMaxLengths because 4 ≤ 6 ≤ 11), and an access code of "00".
            if (value == null)
            {
                PrefixInternalOutbound = string.Empty;
                PrefixLocalOutbound = string.Empty;
                PrefixNationalOutbound = string.Empty;
                PrefixInternationalOutbound = string.Empty;

                MaxLengthOutboundInternal = 4;
                MaxLengthOutboundLocal = 6;
                MaxLengthOutboundNational = 11;

                InternationalAccessCode = "00";
            }
            else
            {
                // Each field calls GetOutboundParams again rather than keeping one result.
                PrefixInternalOutbound = value.GetOutboundParams().PrefixOutboundCallInternal;
                PrefixLocalOutbound = value.GetOutboundParams().PrefixOutboundCallLocal;
                PrefixNationalOutbound = value.GetOutboundParams().PrefixOutboundCallNational;
                PrefixInternationalOutbound = value.GetOutboundParams().PrefixOutboundCallInternational;

                MaxLengthOutboundInternal = value.GetOutboundParams().MaxLengthOutboundCallInternal;
                MaxLengthOutboundLocal = value.GetOutboundParams().MaxLengthOutboundCallLocal;
                MaxLengthOutboundNational = value.GetOutboundParams().MaxLengthOutboundCallNational;

                InternationalAccessCode = value.GetOutboundParams().InternationalAccessCode;
            }            
        }
        #endregion Protected/Public Methods

        #region Event Handlers
        protected void Page_Init(object sender, EventArgs e)
        {            
            // The limit of 10 characters matches the pattern below: one leading character plus at
            // most nine more.
            txtInternationalAC.MaxLength = 10;            
            // The first character may be a digit, *, + or #, and the rest may be digits, * or #
            // only. So "+44" passes, while "0+44" fails because + is allowed only in first place.
            // This validator type requires the match to cover the whole input.
            validateInternationalACRegex.ValidationExpression = "^[\\d\\*\\+#][\\d\\*#]{0,9}";
        }

        /// <summary>
        /// Validates that the max lengths are set sensibly
        /// e.g. Internal is smaller than Local which is smaller than National.
        /// </summary>
        public void ValidateMaxLengths(object source, ServerValidateEventArgs args)
        {
            // Equal neighbours pass and only a strict decrease fails. For example, 4, 6, 11
            // passes, while 6, 4, 11 fails because 6 > 4.
            if (MaxLengthOutboundInternal > MaxLengthOutboundLocal || MaxLengthOutboundLocal > MaxLengthOutboundNational)
                args.IsValid = false;
        }
        #endregion Event handlers

    }
}
