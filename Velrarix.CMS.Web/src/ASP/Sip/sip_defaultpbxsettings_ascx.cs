// Compiled form of ~/SIP/DefaultPBXSettings.ascx, written from its code-behind (DefaultPBXSettings, fields in part 054).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_defaultpbxsettings_ascx : global::Velrarix.CMS.Web.SIP.DefaultPBXSettings {

        public sip_defaultpbxsettings_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/DefaultPBXSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.sip_defaultpbxsettings_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trRegistrarIP6Address = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trSipSignallingProtocol = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.fsPbxSettings = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            this.fsPbxSettings.ID = "fsPbxSettings";
            this.lblRegistrarAddress = new global::System.Web.UI.WebControls.Label();
            this.lblRegistrarAddress.Text = System.Convert.ToString(base.GetLocalResourceObject("RegistrarAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblRegistrarAddress.ID = "lblRegistrarAddress";
            this.txtRegistrarAddress = new global::ASP.CMSTextBox();
            this.txtRegistrarAddress.ID = "txtRegistrarAddress";
            this.reqRegistrarAddress = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.reqRegistrarAddress.ID = "reqRegistrarAddress";
            this.reqRegistrarAddress.ControlToValidate = "txtRegistrarAddress";
            this.validRegistrarAddress = new global::System.Web.UI.WebControls.CustomValidator();
            this.validRegistrarAddress.ID = "validRegistrarAddress";
            this.validRegistrarAddress.ControlToValidate = "txtRegistrarAddress";
            this.validRegistrarAddress.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidAddress"), System.Globalization.CultureInfo.CurrentCulture);
            this.validRegistrarAddress.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
            this.validRegistrarAddressError = new global::System.Web.UI.WebControls.CustomValidator();
            this.validRegistrarAddressError.ID = "validRegistrarAddressError";
            this.trRegistrarIP6Address = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trRegistrarIP6Address.ID = "trRegistrarIP6Address";
            this.lblRegistrarIP6Address = new global::System.Web.UI.WebControls.Label();
            this.lblRegistrarIP6Address.Text = System.Convert.ToString(base.GetLocalResourceObject("RegistrarIP6AddressText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblRegistrarIP6Address.ID = "lblRegistrarIP6Address";
            this.txtRegistrarIP6Address = new global::ASP.CMSTextBox();
            this.txtRegistrarIP6Address.ID = "txtRegistrarIP6Address";
            this.validRegexRegistrarIP6Address = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.validRegexRegistrarIP6Address.ID = "validRegexRegistrarIP6Address";
            this.validRegexRegistrarIP6Address.ControlToValidate = "txtRegistrarIP6Address";
            this.validRegexRegistrarIP6Address.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            this.validRegistrarIP6AddressError = new global::System.Web.UI.WebControls.CustomValidator();
            this.validRegistrarIP6AddressError.ID = "validRegistrarIP6AddressError";
            this.lblSIPDomain = new global::System.Web.UI.WebControls.Label();
            this.lblSIPDomain.Text = System.Convert.ToString(base.GetLocalResourceObject("SIPDomainText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSIPDomain.ID = "lblSIPDomain";
            this.txtSIPDomain = new global::ASP.CMSTextBox();
            this.txtSIPDomain.ID = "txtSIPDomain";
            this.validServerAddress = new global::System.Web.UI.WebControls.CustomValidator();
            this.validServerAddress.ID = "validServerAddress";
            this.validServerAddress.ControlToValidate = "txtSIPDomain";
            this.validServerAddress.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidAddress"), System.Globalization.CultureInfo.CurrentCulture);
            this.validServerAddress.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validAddress_ServerValidate);
            this.trSipSignallingProtocol = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSipSignallingProtocol.ID = "trSipSignallingProtocol";
            this.lblSipSignallingProtocol = new global::System.Web.UI.WebControls.Label();
            this.lblSipSignallingProtocol.Text = System.Convert.ToString(base.GetLocalResourceObject("SipSignallingProtocolText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSipSignallingProtocol.ID = "lblSipSignallingProtocol";
            this.ddlSipSignallingProtocol = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSipSignallingProtocol.ID = "ddlSipSignallingProtocol";
            @__ctrl.AddParsedSubObject(this.fsPbxSettings);
            @__ctrl.AddParsedSubObject(this.lblRegistrarAddress);
            @__ctrl.AddParsedSubObject(this.txtRegistrarAddress);
            @__ctrl.AddParsedSubObject(this.reqRegistrarAddress);
            @__ctrl.AddParsedSubObject(this.validRegistrarAddress);
            @__ctrl.AddParsedSubObject(this.validRegistrarAddressError);
            @__cell_trRegistrarIP6Address.Controls.Add(this.lblRegistrarIP6Address);
            @__cell_trRegistrarIP6Address.Controls.Add(this.txtRegistrarIP6Address);
            @__cell_trRegistrarIP6Address.Controls.Add(this.validRegexRegistrarIP6Address);
            @__ctrl.AddParsedSubObject(this.validRegistrarIP6AddressError);
            @__ctrl.AddParsedSubObject(this.lblSIPDomain);
            @__ctrl.AddParsedSubObject(this.txtSIPDomain);
            @__ctrl.AddParsedSubObject(this.validServerAddress);
            @__cell_trSipSignallingProtocol.Controls.Add(this.lblSipSignallingProtocol);
            @__cell_trSipSignallingProtocol.Controls.Add(this.ddlSipSignallingProtocol);
            this.trRegistrarIP6Address.Cells.Add(@__cell_trRegistrarIP6Address);
            @__table.Rows.Add(this.trRegistrarIP6Address);
            this.trSipSignallingProtocol.Cells.Add(@__cell_trSipSignallingProtocol);
            @__table.Rows.Add(this.trSipSignallingProtocol);
            @__ctrl.AddParsedSubObject(@__table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
