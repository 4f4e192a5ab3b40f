/*
 * Settings control for one kind of PBX appearance. It maps the appearance's labels, source and
 * destination addresses, outbound-call mode, muting mode and authentication credentials to form
 * controls, and reads them back for SIP_PBX create and update calls. LoadPBXAppearance fills the
 * fields, or defaults for a new appearance, and decides which authentication rows show; the PBX
 * type can then hide rows again. Page_Load fills the outbound-calls list and sets length limits.
 * Page_PreRender invokes the host's GetPBXType, GetPBXAppearanceID and GetParentContentUrl
 * callbacks, so they must be set before pre-render.
 */
using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Web;
using ChangePasswordWindow = Velrarix.CMS.Web.Controls.ChangePasswordWindow;

namespace Velrarix.CMS.Web.Appearances
{
    public class VPWAppearanceSettings : AppearanceSettings
    {
        protected Label lblShortLabel;
        protected CMSTextBox txtShortLabel;
        protected RequiredFieldValidator validRequiredShortLabel;
        protected Label lblLongLabel;
        protected CMSTextBox txtLongLabel;
        protected Label lblAddress;
        protected CMSTextBox txtAddress;
        protected RequiredFieldValidator validRequiredAddress;
        protected RegularExpressionValidator validRegexICSAddress;
        protected CustomValidator validSourceAddressInUseError;
        protected Label lblDestinationAddress;
        protected CMSTextBox txtDestinationAddress;
        protected RequiredFieldValidator rfvDestinationAddress;
        protected RegularExpressionValidator validRegexICSDestinationAddress;
        protected Label lblDestinationShortLabel;
        protected CMSTextBox txtDestinationShortLabel;
        protected Label lblDestinationLongLabel;
        protected CMSTextBox txtDestinationLongLabel;
        protected Label lblOutboundCalls;
        protected CMSDropDownList ddlOutboundCalls;
        protected HtmlTableRow trMutingMode;
        protected Label lblMutingMode;
        protected CMSDropDownList ddlMutingMode;
        protected HtmlTableRow trAuthenticationName;
        protected Label lblAuthenticationName;
        protected CMSTextBox txtAuthenticationName;
        protected HtmlTableRow trSetPassword;
        protected FormButton SetPasswordBtn;
        protected HtmlTableRow trPassword;
        protected Label lblAuthenticationPassword;
        protected CMSTextBox txtAuthenticationPassword;
        protected CustomValidator validReqAuthName;
        protected HtmlTableRow trPasswordConfirm;
        protected Label lblPasswordConfirm;
        protected CMSTextBox txtPasswordConfirm;
        protected CompareValidator validConfirmPassword;

        private string ShortLabel
        {
            get { return this.txtShortLabel.Text; }
            set { this.txtShortLabel.Text = value; }
        }

        private string LongLabel
        {
            get { return this.txtLongLabel.Text; }
            set { this.txtLongLabel.Text = value; }
        }

        private string Address
        {
            // Trimmed on read, so surrounding spaces never reach the stored address or the
            // digit-only validator.
            get { return this.txtAddress.Text.Trim(); }
            set { this.txtAddress.Text = value; }
        }

        private string DestinationShortLabel
        {
            get { return this.txtDestinationShortLabel.Text; }
            set { this.txtDestinationShortLabel.Text = value; }
        }

        private string DestinationLongLabel
        {
            get { return this.txtDestinationLongLabel.Text; }
            set { this.txtDestinationLongLabel.Text = value; }
        }

        private string DestinationAddress
        {
            get { return this.txtDestinationAddress.Text.Trim(); }
            set { this.txtDestinationAddress.Text = value; }
        }
        
        /// <summary>
        /// The setter writes bool.ToString(), "True" or "False", so the muting drop-down's item
        /// values must match those strings or the selection fails.
        /// </summary>
        private bool GlobalMuting
        {
            get { return this.ddlMutingMode.SelectedValueAsBoolean;  }
            set { this.ddlMutingMode.SelectedValue = value.ToString();  }
        }

        private string AuthenticationName
        {
            get { return this.txtAuthenticationName.Text; }
            set { this.txtAuthenticationName.Text = value; }
        }

        private string AuthenticationPassword
        {
            get
            {
                // only set the password value if the control is visible
                // AND, the user enters a username
                // otherwise, the password value will still exist in case the user switches back to
                // registration mode
                if (trPassword.Visible && AuthenticationName.Length > 0)
                    return this.txtAuthenticationPassword.Text;
                else
                    return string.Empty;
            }
            // The setter always writes the box, even while the password row is hidden. Only the
            // getter applies the visibility and name checks.
            set { this.txtAuthenticationPassword.Text = value; }
        }

        private OutboundCalls OutboundCalls
        {
            // Casts the selected integer straight to OutboundCalls, so the list items must carry
            // the enum's numeric values.
            get { return (OutboundCalls)this.ddlOutboundCalls.SelectedValueAsInt32; }
            set { this.ddlOutboundCalls.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        #region Public Methods

        /// <summary>
        /// Forwards the access list to the set-password button instead of ignoring it as the base
        /// class does.
        /// </summary>
        public override GetAccessControlListDelegate GetContentAccessListMethod
        {
            set { this.SetPasswordBtn.GetDefaultAccessListMethod = value; }
        }

        public override void LoadPBXAppearance(PBXAppearance theAppearance, int thePbxId, PBXType thePbxType)
        {
            // Existing appearance: the inline password rows appear only when no authentication
            // name is stored. Otherwise only the set-password row appears, so a stored credential
            // is changed through the separate window. For example, a stored name "abc" hides the
            // password rows and shows the set-password row.
            if (theAppearance != null)
            {
                this.ShortLabel = theAppearance.ShortLabel;
                this.LongLabel = theAppearance.LongLabel;
                this.Address = theAppearance.Address;
                this.DestinationShortLabel = theAppearance.DestinationShortLabel;
                this.DestinationLongLabel = theAppearance.DestinationLongLabel;
                this.DestinationAddress = theAppearance.DestinationAddress;
                this.OutboundCalls = theAppearance.OutboundCalls;
                this.GlobalMuting = theAppearance.GlobalMuting;
                this.AuthenticationName = theAppearance.AuthenticationName;
                this.AuthenticationPassword = theAppearance.AuthenticationPassword;

                this.trAuthenticationName.Visible = true;
                this.trPassword.Visible = (this.AuthenticationName.Length == 0);
                this.trPasswordConfirm.Visible = (this.AuthenticationName.Length == 0);
                this.trSetPassword.Visible = (this.AuthenticationName.Length > 0);
            }
            else
            {
                this.ShortLabel = string.Empty;
                this.LongLabel = string.Empty;
                this.Address = string.Empty;
                this.DestinationShortLabel = string.Empty;
                this.DestinationLongLabel = string.Empty;
                this.DestinationAddress = string.Empty;
                // A new appearance takes its outbound-calls default from the PBXAppearance column
                // metadata, converted to int and then to the enum.
                this.OutboundCalls = (OutboundCalls)Convert.ToInt32(DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "OutboundCalls"));
                // The muting default depends on the selected PBX's ID and type rather than on a
                // fixed value.
                this.GlobalMuting = SIP_PBX.GetGlobalMutingDefaultForSelectedPBX(thePbxId, thePbxType);
                this.AuthenticationName = string.Empty;
                this.AuthenticationPassword = string.Empty;

                this.trAuthenticationName.Visible = true;
                this.trPassword.Visible = true;
                this.trPasswordConfirm.Visible = true;
                this.trSetPassword.Visible = false;
            }

            // These three PBX types hide the name and password rows whatever was decided above.
            // While trPassword is hidden, AuthenticationPassword returns empty, but
            // AuthenticationName is still read from its box. Only PBXType.ICS keeps the
            // set-password row as computed, and only it shows the muting row.
            if ((thePbxType == PBXType.Avaya)
                || (thePbxType == PBXType.Default) || (thePbxType == PBXType.ICS))
            {
                this.trAuthenticationName.Visible = false;
                this.trPassword.Visible = false;
                this.trPasswordConfirm.Visible = false;
                if (thePbxType != PBXType.ICS)
                {
                    this.trSetPassword.Visible = false;
                }
            }
            this.trMutingMode.Visible = thePbxType == PBXType.ICS;
        }

        public override Velrarix.CMS.BusinessModel.PBXAppearance CreatePBXAppearance(Velrarix.CMS.BusinessProcess.SIP_PBX theSipDomain, int thePBXId, Velrarix.CMS.BusinessModel.PBXLineType theLineType, int? theUserId)
        {
            // Every value comes from the form properties, and AuthenticationPassword may be empty
            // as described in its getter.
            return theSipDomain.CreateVPWAppearance(thePBXId, this.ShortLabel, this.LongLabel, this.Address, /* Don't use this.LineType - IBSMAX-12201 */ this.OutboundCalls, GlobalMuting, AuthenticationName, AuthenticationPassword, DestinationAddress, DestinationShortLabel, DestinationLongLabel);
        }

        public override void UpdatePBXAppearance(Velrarix.CMS.BusinessProcess.SIP_PBX theSipDomain, int theAppearanceId, string theRowVersion)
        {
            // Same field set as creation, plus the row version the caller supplies for this
            // appearance.
            theSipDomain.UpdateVPWAppearance(theAppearanceId, this.ShortLabel, this.LongLabel, this.Address, /* Don't use this.LineType - IBSMAX-12201 */ this.OutboundCalls, GlobalMuting, AuthenticationName, AuthenticationPassword, DestinationAddress, DestinationShortLabel, DestinationLongLabel, theRowVersion);
        }

        public override void SetSourceAddressInUseError(string message)
        {
            // Marking this validator invalid makes Page.IsValid false and shows the message
            // wherever the validator and any validation summary display errors.
            this.validSourceAddressInUseError.IsValid = false;
            this.validSourceAddressInUseError.ErrorMessage = message;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Items are added only when the list is empty, so repeated loads never duplicate them.
        /// OutboundCalls.None is never offered, so this control can never select it.
        /// </summary>
        private void PopulateOutboundCalls()
        {
            if(ddlOutboundCalls.Items.Count == 0)
            {
                // Items follow Enum.GetValues order, which is sorted by underlying value.
                foreach(OutboundCalls outboundCall in Enum.GetValues(typeof(OutboundCalls)))
                {
                    if (outboundCall != OutboundCalls.None)
                    {
                        ddlOutboundCalls.AddItemByEnum(outboundCall);
                    }
                }
            }
        }

        #endregion

        #region Event Handlers

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every load; the empty-list check inside keeps postbacks from adding the
            // items again.
            this.PopulateOutboundCalls();

            // Text box limits come from the PBXAppearance column metadata, so users cannot type
            // more than the column holds.
            this.txtShortLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "ShortLabel");
            this.txtLongLabel.MaxLength = DataColumnAttribute.GetLength(typeof(PBXAppearance), "LongLabel");

            this.txtDestinationShortLabel.MaxLength    = DataColumnAttribute.GetLength(typeof(PBXAppearance), "DestinationShortLabel");
            this.txtDestinationLongLabel.MaxLength     = DataColumnAttribute.GetLength(typeof(PBXAppearance), "DestinationLongLabel");
            this.txtAuthenticationName.MaxLength       = DataColumnAttribute.GetLength(typeof(PBXAppearance), "AuthenticationName");

            // The poly mic does not have a length spec for the password field.
            // Leaving at 255 (which matches the old csmage size)
            this.txtAuthenticationPassword.MaxLength   = 255;
            
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Passes the client IDs of the authentication name box, the password box and
            // validReqAuthName to the shared script block.
            WebCommon.RegisterClientScriptBlockFormat(AppearanceSettings.RequiredAuthenticationPasswordField_ScriptBlockKey, "~/Scripts/RequiredAuthenticationPasswordField.js",
                this.txtAuthenticationName.ClientID,
                this.txtAuthenticationPassword.ClientID,
                this.validReqAuthName.ClientID);

            // For PBXType.ICS the limit is 16: an optional '+' plus up to 15 digits, matching the
            // regex below. For example, "+123456789012345" is exactly 16 characters. Other types
            // use the column length.
            this.txtAddress.MaxLength = this.GetPBXType.Invoke() == PBXType.ICS ? 16 :
                DataColumnAttribute.GetLength(typeof(PBXAppearance), "Address");
           
            // Accepts an optional leading '+' followed by 1 to 15 digits, so "+123" passes and
            // "12a" fails. The check is enabled only for PBXType.ICS.
            this.validRegexICSAddress.ValidationExpression = "^[+]?\\d{1,15}$";
            this.validRegexICSAddress.Enabled = this.GetPBXType.Invoke() == PBXType.ICS;  

            this.txtDestinationAddress.MaxLength = this.GetPBXType.Invoke() == PBXType.ICS ? 16:
                DataColumnAttribute.GetLength(typeof(PBXAppearance), "DestinationAddress");

            this.validRegexICSDestinationAddress.ValidationExpression = "^[+]?\\d{1,15}$";
            this.validRegexICSDestinationAddress.Enabled = this.GetPBXType.Invoke() == PBXType.ICS;

            // The button is wired only while its row is visible. Returning false from the client
            // handler cancels the postback, so the click just opens ChangePasswordWindow, passing
            // the window type, the JavaScript-escaped name, the appearance ID and the parent
            // content URL.
            if ((this.trSetPassword.Visible))
            {
                this.SetPasswordBtn.OnClientClick = string.Format("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                    "WindowType", ChangePasswordWindow.WindowType.AppearanceAuthentication,
                    "RecordName", WebCommon.EncodeJsString(AuthenticationName),            
                    "RecordId",   this.GetPBXAppearanceID.Invoke(),
                    "parentcontent", this.GetParentContentUrl.Invoke());
            }
        }

        #endregion
    }
}
