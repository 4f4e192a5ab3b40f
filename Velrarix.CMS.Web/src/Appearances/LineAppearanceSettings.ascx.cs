/*
 * Edits the settings of a line appearance. Private properties wrap the form fields.
 * LoadPBXAppearance fills them from an existing appearance or, for a new one, from column
 * defaults, and CreatePBXAppearance and UpdatePBXAppearance pass the same property values to the
 * SIP_PBX domain. Which rows show depends on the PBX type: Avaya, Default and ICS hide
 * authentication entry, message indication is hidden only for ICS, call pickup shows only for
 * Avaya and muting mode only for ICS. Page_Load fills the outbound call list and field lengths.
 * Page_PreRender applies the per-type address and range limits and wires the client script and the
 * set-password popup.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

using Resources;

using DDL = Velrarix.CMS.Web.Controls.CMSDropDownList;
using TextBox = Velrarix.CMS.Web.Controls.CMSTextBox;

namespace Velrarix.CMS.Web.Appearances
{
    /// <summary>
    /// Fields in this class and the rows that hold them are shown or hidden per PBX type in
    /// LoadPBXAppearance, and the validators are tuned per type in Page_PreRender.
    /// </summary>
    public class LineAppearanceSettings : AppearanceSettings
    {
        #region Control Accessors
        protected Label lblShortLabel;
        protected TextBox txtShortLabel;
        protected RequiredFieldValidator validRequiredShortLabel;
        
        protected Label lblLongLabel;
        protected TextBox txtLongLabel;
        
        protected Label lblAddress;
        protected TextBox txtAddress;
        protected RequiredFieldValidator validRequiredAddress;
        protected RegularExpressionValidator validRegexICSAddress;
        protected CustomValidator validSourceAddressInUseError;

        protected Label lblMaxAppearances;
        protected CMSNumericTextBox txtMaxAppearances;
        protected RangeValidator rvMaxAppearances;
        
        protected Label lblOutboundCalls;
        protected DDL ddlOutboundCalls;
        
        protected System.Web.UI.HtmlControls.HtmlTableRow trCallPickup;
        protected Label lblCallPickup;
        protected CMSCheckBox chkCallPickup;

        protected System.Web.UI.HtmlControls.HtmlTableRow trMessageIndication;
        protected Label lblMessageIndication;
        protected CMSCheckBox chkMessageIndication;

        protected System.Web.UI.HtmlControls.HtmlTableRow trMutingMode;
        protected Label lblMutingMode;
        protected DDL ddlMutingMode;

        protected System.Web.UI.HtmlControls.HtmlTableRow trAuthenticationName;
        protected Label lblAuthenticationName;
        protected TextBox txtAuthenticationName;
        
        protected System.Web.UI.HtmlControls.HtmlTableRow trSetPassword;
        protected FormButton SetPasswordBtn;

        protected System.Web.UI.HtmlControls.HtmlTableRow trPassword;
        protected Label lblAuthenticationPassword;
        protected TextBox txtAuthenticationPassword;
        protected CustomValidator validReqAuthName;
        
        protected System.Web.UI.HtmlControls.HtmlTableRow trPasswordConfirm;
        protected Label lblPasswordConfirm;
        protected TextBox txtPasswordConfirm;
        protected CompareValidator validConfirmPassword;

        #endregion

        #region Private Properties
        private string ShortLabel
        {
            get { return txtShortLabel.Text; }
            set { txtShortLabel.Text = value; }
        }

        private string LongLabel
        {
            get { return txtLongLabel.Text; }
            set { txtLongLabel.Text = value; }
        }

        /// <summary>
        /// The getter trims, so leading or trailing spaces never reach the domain calls; the setter
        /// stores the value as given.
        /// </summary>
        private string Address
        {
            get { return txtAddress.Text.Trim(); }
            set { txtAddress.Text = value; }
        }

        private string AuthenticationName
        {
            get { return txtAuthenticationName.Text; }
            set { txtAuthenticationName.Text = value; }
        }

        /// <summary>
        /// Returns the typed password only while the password row is shown and a name is entered.
        /// For example, editing an appearance that already has a name hides trPassword, so Create
        /// and Update receive an empty string even if the box holds text. An empty name also yields
        /// an empty password.
        /// </summary>
        private string AuthenticationPassword
        {
            get
            {
                return (this.trPassword.Visible && this.AuthenticationName.Length > 0) ? txtAuthenticationPassword.Text : string.Empty;
            }
            set
            {
                txtAuthenticationPassword.Text = value;
            }
        }

        /// <summary>
        /// An empty box falls back to the column default for MaxAppearances. Text that is not a
        /// valid short makes short.Parse throw.
        /// </summary>
        private short MaxAppearances
        {
            get
            {
                if (txtMaxAppearances.Text.Length == 0)
                    return short.Parse((string)Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "MaxAppearances"));
                return short.Parse(txtMaxAppearances.Text);
            }
            set { txtMaxAppearances.Text = value.ToString(); }
        }

        /// <summary>
        /// The selected item's value is read as an integer and cast to the enum. The setter selects
        /// by the string EnumHelper produces for the value.
        /// </summary>
        private OutboundCalls OutboundCalls
        {
            get { return (OutboundCalls)ddlOutboundCalls.SelectedValueAsInt32; }
            set { ddlOutboundCalls.SelectedValue = EnumHelper.ConvertToString(value); }
        }

        private bool MessageIndication
        {
            get { return chkMessageIndication.Checked; }
            set { chkMessageIndication.Checked = value; }
        }

        private bool CallPickup
        {
            get { return chkCallPickup.Checked; }
            set { chkCallPickup.Checked = value; }
        }

        /// <summary>
        /// The setter selects by bool.ToString, so the muting list items need values that match
        /// that form for a stored setting to be shown.
        /// </summary>
        private bool GlobalMuting
        {
            get { return ddlMutingMode.SelectedValueAsBoolean; }
            set { ddlMutingMode.SelectedValue = value.ToString(); }
        }

        #endregion

        /// <summary>
        /// Only a setter; the delegate is handed straight to the set-password button.
        /// </summary>
        public override Velrarix.CMS.Web.Security.GetAccessControlListDelegate GetContentAccessListMethod
        {
            set { SetPasswordBtn.GetDefaultAccessListMethod = value; }
        }

        #region AppearanceSettings Members

        /// <summary>
        /// Visibility is decided in two passes, and the order matters. First, an existing or new
        /// appearance sets the authentication rows; then the PBX type overrides them. For example,
        /// an Avaya appearance with a name first shows Set Password, and the type block then hides
        /// it. An ICS appearance with a name keeps Set Password but hides the name and password
        /// rows.
        /// </summary>
        public override void LoadPBXAppearance(PBXAppearance theAppearance, int thePbxId, PBXType thePbxType)
        {
            if (theAppearance != null)
            {
                this.ShortLabel = theAppearance.ShortLabel;
                this.LongLabel = theAppearance.LongLabel;
                this.Address = theAppearance.Address;
                this.MaxAppearances = theAppearance.MaxAppearances;
                this.OutboundCalls = theAppearance.OutboundCalls;
                this.MessageIndication = theAppearance.RecieveMessageWaitingIndication;
                this.CallPickup = theAppearance.CallPickup;
                this.GlobalMuting = theAppearance.GlobalMuting;
                this.AuthenticationName = theAppearance.AuthenticationName;
                this.AuthenticationPassword = theAppearance.AuthenticationPassword;

                this.trAuthenticationName.Visible = true;
                // An existing appearance with an authentication name hides password entry and
                // offers the Set Password button instead; with no name, the entry and confirm rows
                // are shown.
                this.trPassword.Visible = (this.AuthenticationName.Length == 0);
                this.trPasswordConfirm.Visible = (this.AuthenticationName.Length == 0);
                this.trSetPassword.Visible = (this.AuthenticationName.Length > 0);
            }
            else
            {
                this.ShortLabel = string.Empty;
                this.LongLabel = string.Empty;
                this.Address = string.Empty;
                // A new appearance takes each field's column default, except global muting, which
                // comes from the selected PBX.
                this.MaxAppearances = Convert.ToInt16(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "MaxAppearances"));
                this.OutboundCalls = (OutboundCalls)Convert.ToInt32(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "OutboundCalls"));
                this.MessageIndication = Convert.ToBoolean(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "RecieveMessageWaitingIndication"));
                this.CallPickup = Convert.ToBoolean(Velrarix.CMS.Common.DataColumnAttribute.GetDefaultValue(typeof(PBXAppearance), "CallPickup"));
                this.GlobalMuting = SIP_PBX.GetGlobalMutingDefaultForSelectedPBX(thePbxId, thePbxType);
                this.AuthenticationName = string.Empty;
                this.AuthenticationPassword = string.Empty;

                this.trAuthenticationName.Visible = true;
                this.trPassword.Visible = true;
                this.trPasswordConfirm.Visible = true;
                this.trSetPassword.Visible = false;
            }

            // Default and ICS share the Avaya handling of authentication rows, but ICS keeps
            // whatever Set Password visibility the first pass chose.
            if ((thePbxType == PBXType.Avaya) || (thePbxType == PBXType.Default) || (thePbxType == PBXType.ICS))
            {
                this.trAuthenticationName.Visible = false;
                this.trPassword.Visible = false;
                this.trPasswordConfirm.Visible = false;
                if (thePbxType != PBXType.ICS)
                {
                    this.trSetPassword.Visible = false;
                }
            }

            this.trMessageIndication.Visible = (thePbxType != PBXType.ICS);
            this.trCallPickup.Visible = (thePbxType == PBXType.Avaya);
            this.trMutingMode.Visible = (thePbxType == PBXType.ICS);
        }

        /// <summary>
        /// Values come from the properties, so the trimming, the MaxAppearances fallback and the
        /// password rule above all apply here and in UpdatePBXAppearance.
        /// </summary>
        public override PBXAppearance CreatePBXAppearance(SIP_PBX theSipDomain, int thePBXId, PBXLineType theLineType, int? theUserId)
        {
            return theSipDomain.CreateLineAppearance(thePBXId, this.ShortLabel, this.LongLabel, this.MaxAppearances,
                                                     this.Address, this.OutboundCalls, this.MessageIndication, this.CallPickup, this.GlobalMuting,
                                                     this.AuthenticationName, this.AuthenticationPassword);
        }

        /// <summary>
        /// theRowVersion is passed through unchanged to the domain update.
        /// </summary>
        public override void UpdatePBXAppearance(SIP_PBX theSipDomain, int theAppearanceId, string theRowVersion)
        {
            theSipDomain.UpdateLineAppearance(theAppearanceId, this.ShortLabel, this.LongLabel, this.MaxAppearances,
                                              this.Address, this.OutboundCalls, this.MessageIndication, this.CallPickup,
                                              this.GlobalMuting, this.AuthenticationName, this.AuthenticationPassword, theRowVersion);
        }

        /// <summary>
        /// Marking the validator invalid makes Page.IsValid false and shows the message in the
        /// validator's place.
        /// </summary>
        public override void SetSourceAddressInUseError(string message)
        {
            this.validSourceAddressInUseError.IsValid = false;
            this.validSourceAddressInUseError.ErrorMessage = message;
        }

        /// <summary>
        /// Fills the list only when it is empty, so postbacks that restore items from view state do
        /// not add duplicates.
        /// </summary>
        private void PopulateOutboundCalls()
        {
            if (ddlOutboundCalls.Items.Count == 0)
            {
                foreach (OutboundCalls outboundCall in Enum.GetValues(typeof(OutboundCalls)))
                {
                    ddlOutboundCalls.AddItemByEnum(outboundCall);
                }
            }
        }
        #endregion
        #region event handling methods

        protected void Page_Load(object sender, EventArgs e)
        {
            PopulateOutboundCalls();
            txtShortLabel.MaxLength = Velrarix.CMS.Common.DataColumnAttribute.GetLength(typeof(PBXAppearance), "ShortLabel");
            txtLongLabel.MaxLength = Velrarix.CMS.Common.DataColumnAttribute.GetLength(typeof(PBXAppearance), "LongLabel");
            txtAuthenticationName.MaxLength = Velrarix.CMS.Common.DataColumnAttribute.GetLength(typeof(PBXAppearance), "AuthenticationName");
            // The password length is fixed at 255 instead of being read from a column attribute
            // like the other fields.
            txtAuthenticationPassword.MaxLength = 255;
        }
       
        protected void Page_PreRender(object sender, EventArgs e)
        { 
            // Registers the script once per page under
            // RequiredAuthenticationPasswordField_ScriptBlockKey. It is formatted with the client
            // ids of the name box, the password box and validReqAuthName so the script can find
            // those elements.
            WebCommon.RegisterClientScriptBlockFormat(RequiredAuthenticationPasswordField_ScriptBlockKey, "~/Scripts/RequiredAuthenticationPasswordField.js", new object[] { txtAuthenticationName.ClientID, txtAuthenticationPassword.ClientID, validReqAuthName.ClientID });          
            // For ICS the limit of 16 matches the pattern below: an optional plus and up to 15
            // digits, such as a plus followed by 15 digits, is 16 characters.
            txtAddress.MaxLength = (this.GetPBXType() == PBXType.ICS) ? 16 : Velrarix.CMS.Common.DataColumnAttribute.GetLength(typeof(PBXAppearance), "Address");
            // The pattern is always set but only enforced for ICS, since the validator is disabled
            // for other types.
            validRegexICSAddress.ValidationExpression = "^[+]?\\d{1,15}$";
            validRegexICSAddress.Enabled = this.GetPBXType() == PBXType.ICS;
            rvMaxAppearances.MinimumValue = 1.ToString();
            // Max appearances must lie in 1 to 50 for ICS and 1 to 32 otherwise, with a matching
            // error message.
            rvMaxAppearances.MaximumValue = this.GetPBXType() == PBXType.ICS ? 50.ToString() : 32.ToString();
            rvMaxAppearances.ErrorMessage = GetPBXType() == PBXType.ICS ? Velrarix.CMS.Common.Constants.InvalidMaxICSAppearance : Velrarix.CMS.Common.Constants.InvalidMaxAppearance;

            // Runs after LoadPBXAppearance has decided visibility, so the button is wired only
            // when it is shown. The name is JavaScript-encoded because it sits inside a quoted
            // script string. The trailing return false stops the button from posting back.
            if (trSetPassword.Visible)
            {
                SetPasswordBtn.OnClientClick = string.Format("OpenCMSWindow('Controls/ChangePasswordWindow.aspx?{0}={1}&{2}={3}&{4}={5}&{6}={7}'); return false;",
                                           "WindowType", ChangePasswordWindow.WindowType.AppearanceAuthentication,
                                           "RecordName", WebCommon.EncodeJsString(this.AuthenticationName),
                                           "RecordId", this.GetPBXAppearanceID(),
                                           "parentcontent", this.GetParentContentUrl());
            }
        }

        #endregion
    }
}
