// Compiled form of ~/SIP/AvayaPBXSettings.ascx, written from its markup in part 054 (AvayaPBXSettings.ascx).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_avayapbxsettings_ascx : global::Velrarix.CMS.Web.SIP.AvayaPBXSettings {

        public sip_avayapbxsettings_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/AvayaPBXSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.sip_avayapbxsettings_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trRegistrarIP6Address = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trSipSignallingProtocol = new global::System.Web.UI.HtmlControls.HtmlTableCell();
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
            this.validRegistrarAddress.ServerValidate += this.validAddress_ServerValidate;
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
            this.validServerAddress.ServerValidate += this.validAddress_ServerValidate;
            this.trSipSignallingProtocol = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSipSignallingProtocol.ID = "trSipSignallingProtocol";
            this.lblSipSignallingProtocol = new global::System.Web.UI.WebControls.Label();
            this.lblSipSignallingProtocol.Text = System.Convert.ToString(base.GetLocalResourceObject("SipSignallingProtocolText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSipSignallingProtocol.ID = "lblSipSignallingProtocol";
            this.ddlSipSignallingProtocol = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSipSignallingProtocol.ID = "ddlSipSignallingProtocol";
            this.lblSecondaryPbx = new global::System.Web.UI.WebControls.Label();
            this.lblSecondaryPbx.Text = System.Convert.ToString(base.GetLocalResourceObject("SecondaryPbxText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSecondaryPbx.ID = "lblSecondaryPbx";
            this.ddlSecondaryPbx = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSecondaryPbx.ID = "ddlSecondaryPbx";
            this.ddlSecondaryPbx.EnableNoSelectionItem = true;
            this.ddlSecondaryPbx.AutoPostBack = true;
            this.ddlSecondaryPbx.DataSourceID = "PbxList_SqlDS";
            this.ddlSecondaryPbx.DataTextField = "Name";
            this.ddlSecondaryPbx.DataValueField = "ID";
            this.urlSecondaryPbx = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlSecondaryPbx.ID = "urlSecondaryPbx";
            this.urlSecondaryPbx.AssociatedDropDownList = "ddlSecondaryPbx";
            this.urlSecondaryPbx.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.PBX;
            this.lblTertiaryPbx = new global::System.Web.UI.WebControls.Label();
            this.lblTertiaryPbx.Text = System.Convert.ToString(base.GetLocalResourceObject("TertiaryPbxText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblTertiaryPbx.ID = "lblTertiaryPbx";
            this.ddlTertiaryPbx = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlTertiaryPbx.ID = "ddlTertiaryPbx";
            this.ddlTertiaryPbx.EnableNoSelectionItem = true;
            this.ddlTertiaryPbx.AutoPostBack = true;
            this.ddlTertiaryPbx.DataSourceID = "PbxList_SqlDS";
            this.ddlTertiaryPbx.DataTextField = "Name";
            this.ddlTertiaryPbx.DataValueField = "ID";
            this.urlTertiaryPbx = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlTertiaryPbx.ID = "urlTertiaryPbx";
            this.urlTertiaryPbx.AssociatedDropDownList = "ddlTertiaryPbx";
            this.urlTertiaryPbx.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.PBX;
            this.lblRegistrationDelay = new global::System.Web.UI.WebControls.Label();
            this.lblRegistrationDelay.Text = System.Convert.ToString(base.GetLocalResourceObject("RegistrationDelayText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblRegistrationDelay.ID = "lblRegistrationDelay";
            this.txtRegistrationDelay = new global::ASP.CMSNumericTextBox();
            this.txtRegistrationDelay.ID = "txtRegistrationDelay";
            this.valRequiredRegistrationDelay = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredRegistrationDelay.ID = "valRequiredRegistrationDelay";
            this.valRequiredRegistrationDelay.ControlToValidate = "txtRegistrationDelay";
            this.valRangeRegistrationDelay = new global::System.Web.UI.WebControls.RangeValidator();
            this.valRangeRegistrationDelay.ID = "valRangeRegistrationDelay";
            this.valRangeRegistrationDelay.ControlToValidate = "txtRegistrationDelay";
            this.lblRegistrationTimeout = new global::System.Web.UI.WebControls.Label();
            this.lblRegistrationTimeout.Text = System.Convert.ToString(base.GetLocalResourceObject("RegistrationTimeoutText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblRegistrationTimeout.ID = "lblRegistrationTimeout";
            this.txtRegistrationTimeout = new global::ASP.CMSNumericTextBox();
            this.txtRegistrationTimeout.ID = "txtRegistrationTimeout";
            this.valRequiredRegistrationTimeout = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredRegistrationTimeout.ID = "valRequiredRegistrationTimeout";
            this.valRequiredRegistrationTimeout.ControlToValidate = "txtRegistrationTimeout";
            this.valRangeRegistrationTimeout = new global::System.Web.UI.WebControls.RangeValidator();
            this.valRangeRegistrationTimeout.ID = "valRangeRegistrationTimeout";
            this.valRangeRegistrationTimeout.ControlToValidate = "txtRegistrationTimeout";
            this.lblRegistrationAttempts = new global::System.Web.UI.WebControls.Label();
            this.lblRegistrationAttempts.Text = System.Convert.ToString(base.GetLocalResourceObject("RegistrationAttemptsText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblRegistrationAttempts.ID = "lblRegistrationAttempts";
            this.txtRegistrationAttempts = new global::ASP.CMSNumericTextBox();
            this.txtRegistrationAttempts.ID = "txtRegistrationAttempts";
            this.valRequiredRegistrationAttempts = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredRegistrationAttempts.ID = "valRequiredRegistrationAttempts";
            this.valRequiredRegistrationAttempts.ControlToValidate = "txtRegistrationAttempts";
            this.valRangeRegistrationAttempts = new global::System.Web.UI.WebControls.RangeValidator();
            this.valRangeRegistrationAttempts.ID = "valRangeRegistrationAttempts";
            this.valRangeRegistrationAttempts.ControlToValidate = "txtRegistrationAttempts";
            this.lblAdHocEnabled = new global::System.Web.UI.WebControls.Label();
            this.lblAdHocEnabled.Text = System.Convert.ToString(base.GetLocalResourceObject("AdHocEnabledText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblAdHocEnabled.ID = "lblAdHocEnabled";
            this.chkAdHocEnabled = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkAdHocEnabled.ID = "chkAdHocEnabled";
            this.PbxList_SqlDS = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.PbxList_SqlDS.ID = "PbxList_SqlDS";
            this.PbxList_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [PBX] WHERE [PBXType] = dbo.PbxTypeAvaya() AND [ID] <> @pbxId ORDER BY [Name]";
            this.PbxList_SqlDS.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("pbxId", global::System.TypeCode.Int32, "-1"));
            this.PbxList_SqlDS.Selecting += this.PbxList_SqlDS_Selecting;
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
            @__ctrl.AddParsedSubObject(this.lblSecondaryPbx);
            @__ctrl.AddParsedSubObject(this.ddlSecondaryPbx);
            @__ctrl.AddParsedSubObject(this.urlSecondaryPbx);
            @__ctrl.AddParsedSubObject(this.lblTertiaryPbx);
            @__ctrl.AddParsedSubObject(this.ddlTertiaryPbx);
            @__ctrl.AddParsedSubObject(this.urlTertiaryPbx);
            @__ctrl.AddParsedSubObject(this.lblRegistrationDelay);
            @__ctrl.AddParsedSubObject(this.txtRegistrationDelay);
            @__ctrl.AddParsedSubObject(this.valRequiredRegistrationDelay);
            @__ctrl.AddParsedSubObject(this.valRangeRegistrationDelay);
            @__ctrl.AddParsedSubObject(this.lblRegistrationTimeout);
            @__ctrl.AddParsedSubObject(this.txtRegistrationTimeout);
            @__ctrl.AddParsedSubObject(this.valRequiredRegistrationTimeout);
            @__ctrl.AddParsedSubObject(this.valRangeRegistrationTimeout);
            @__ctrl.AddParsedSubObject(this.lblRegistrationAttempts);
            @__ctrl.AddParsedSubObject(this.txtRegistrationAttempts);
            @__ctrl.AddParsedSubObject(this.valRequiredRegistrationAttempts);
            @__ctrl.AddParsedSubObject(this.valRangeRegistrationAttempts);
            @__ctrl.AddParsedSubObject(this.lblAdHocEnabled);
            @__ctrl.AddParsedSubObject(this.chkAdHocEnabled);
            @__ctrl.AddParsedSubObject(this.PbxList_SqlDS);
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
