// Compiled form of ~/VoiceServices/Regions/RegionsGeneralDataEntry.ascx, written from its code-behind (Velrarix.CMS.Web.VoiceServices.RegionsGeneralDataEntry).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class voiceservices_regions_regionsgeneraldataentry_ascx : global::Velrarix.CMS.Web.VoiceServices.RegionsGeneralDataEntry {

        [DebuggerNonUserCodeAttribute()]
        public voiceservices_regions_regionsgeneraldataentry_ascx() {
            this.AppRelativeVirtualPath = "~/VoiceServices/Regions/RegionsGeneralDataEntry.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsGeneral() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            this.fsGeneral = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fsGeneral";
            @__ctrl.Text = "General";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRegionTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRegionTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRegionTitle";
            @__ctrl.Text = "Region Title:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlRegion() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlRegion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRegion";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlRegion_SelectedIndexChanged);
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidReqRegion() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validReqRegion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validReqRegion";
            @__ctrl.ControlToValidate = "ddlRegion";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlRegion() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlRegion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlRegion";
            @__ctrl.AssociatedDropDownList = "ddlRegion";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.Region;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblProtocol() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblProtocol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProtocol";
            @__ctrl.Text = "Protocol:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlProtocol() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlProtocol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlProtocol";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlProtocol_SelectedIndexChanged);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrMulticast() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trMulticast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trMulticast";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMulticast() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMulticast = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMulticast";
            @__ctrl.Text = "Multicast:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.MulticastAddress @__BuildControltxtMulticastAddress() {
            global::ASP.MulticastAddress @__ctrl = new global::ASP.MulticastAddress();
            this.txtMulticastAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtMulticastAddress";
            @__ctrl.Required = true;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPort() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trPort";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPort() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPort";
            @__ctrl.Text = "Port:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.MulticastPort @__BuildControltxtMulticastPort() {
            global::ASP.MulticastPort @__ctrl = new global::ASP.MulticastPort();
            this.txtMulticastPort = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtMulticastPort";
            @__ctrl.Required = true;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTargetDelay() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTargetDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTargetDelay";
            @__ctrl.Text = "Target Delay:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtTargetDelay() {
            global::ASP.CMSNumericTextBox @__ctrl = new global::ASP.CMSNumericTextBox();
            this.txtTargetDelay = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtTargetDelay";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredTargetDelay() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validRequiredTargetDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredTargetDelay";
            @__ctrl.ControlToValidate = "txtTargetDelay";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeTargetDelay() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            this.validRangeTargetDelay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeTargetDelay";
            @__ctrl.ControlToValidate = "txtTargetDelay";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMnemonic() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMnemonic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMnemonic";
            @__ctrl.Text = "Mnemonic:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtMnemonic() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtMnemonic = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtMnemonic";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidMnemonic() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.validMnemonic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validMnemonic";
            @__ctrl.ControlToValidate = "txtMnemonic";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblShortLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblShortLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblShortLabel";
            @__ctrl.Text = "Short Label:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtShortLabel() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtShortLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtShortLabel";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLongLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLongLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLongLabel";
            @__ctrl.Text = "Long Label:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtLongLabel() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtLongLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtLongLabel";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblReferenceLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblReferenceLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblReferenceLabel";
            @__ctrl.Text = "Reference Label:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtReferenceLabel() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtReferenceLabel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtReferenceLabel";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrMutingMode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trMutingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trMutingMode";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMutingMode() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMutingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMutingMode";
            @__ctrl.Text = "Muting Mode:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMutingMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlMutingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMutingMode";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrRingbackTone() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trRingbackTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trRingbackTone";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRingbackTone() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRingbackTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRingbackTone";
            @__ctrl.Text = "Ringback Tone:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlRingbackTone() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlRingbackTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRingbackTone";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrInitialRing() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trInitialRing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trInitialRing";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblInitialRing() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblInitialRing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInitialRing";
            @__ctrl.Text = "Initial Ring:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkInitialRing() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkInitialRing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkInitialRing";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrRingOnBusy() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trRingOnBusy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trRingOnBusy";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRingOnBusy() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblRingOnBusy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRingOnBusy";
            @__ctrl.Text = "Ring On Busy:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRingOnBusy() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkRingOnBusy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRingOnBusy";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsSipTrunk() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            this.fsSipTrunk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fsSipTrunk";
            @__ctrl.Text = "SIP Trunk";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblConnection() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblConnection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConnection";
            @__ctrl.Text = "Connection:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlConnection() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlConnection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlConnection";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrOutboundAddress() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOutboundAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trOutboundAddress";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtOutboundCalls() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtOutboundCalls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtOutboundCalls";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidOutboundAddressInUseError() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.validOutboundAddressInUseError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validOutboundAddressInUseError";
            @__ctrl.ControlToValidate = "txtOutboundCalls";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidReqOutboundCalls() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validReqOutboundCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validReqOutboundCalls";
            @__ctrl.ControlToValidate = "txtOutboundCalls";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrInboundAddress() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trInboundAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trInboundAddress";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtInboundCalls() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtInboundCalls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtInboundCalls";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidInboundAddressInUseError() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.validInboundAddressInUseError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validInboundAddressInUseError";
            @__ctrl.ControlToValidate = "txtInboundCalls";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidReqInboundCalls() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validReqInboundCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validReqInboundCalls";
            @__ctrl.ControlToValidate = "txtInboundCalls";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrInboundAddressChecking() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trInboundAddressChecking = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trInboundAddressChecking";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblInboundAddressChecking() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblInboundAddressChecking = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInboundAddressChecking";
            @__ctrl.Text = "Inbound Address Checking:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkInboundAddressChecking() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkInboundAddressChecking = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkInboundAddressChecking";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAllowMultiCall() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAllowMultiCall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trAllowMultiCall";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAllowMultiCall() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAllowMultiCall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAllowMultiCall";
            @__ctrl.Text = "Allow Multi Call:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAllowMultiCall() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkAllowMultiCall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllowMultiCall";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAllowContinuousRing() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAllowContinuousRing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trAllowContinuousRing";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAllowContinuousRing() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAllowContinuousRing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAllowContinuousRing";
            @__ctrl.Text = "Allow Continuous Ring:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAllowContinuousRing() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkAllowContinuousRing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllowContinuousRing";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(voiceservices_regions_regionsgeneraldataentry_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTable @__table = null;
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = null;
            @__parser.AddParsedSubObject(this.@__BuildControlfsGeneral());
            this.fsGeneral.Controls.Add(this.@__BuildControllblRegionTitle());
            this.fsGeneral.Controls.Add(this.@__BuildControlddlRegion());
            this.fsGeneral.Controls.Add(this.@__BuildControlvalidReqRegion());
            this.fsGeneral.Controls.Add(this.@__BuildControlurlRegion());
            this.fsGeneral.Controls.Add(this.@__BuildControllblProtocol());
            this.fsGeneral.Controls.Add(this.@__BuildControlddlProtocol());
            @__table = new System.Web.UI.HtmlControls.HtmlTable();
            this.fsGeneral.Controls.Add(@__table);
            @__table.Rows.Add(this.@__BuildControltrMulticast());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trMulticast.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblMulticast());
            @__cell.Controls.Add(this.@__BuildControltxtMulticastAddress());
            @__table.Rows.Add(this.@__BuildControltrPort());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trPort.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblPort());
            @__cell.Controls.Add(this.@__BuildControltxtMulticastPort());
            this.fsGeneral.Controls.Add(this.@__BuildControllblTargetDelay());
            this.fsGeneral.Controls.Add(this.@__BuildControltxtTargetDelay());
            this.fsGeneral.Controls.Add(this.@__BuildControlvalidRequiredTargetDelay());
            this.fsGeneral.Controls.Add(this.@__BuildControlvalidRangeTargetDelay());
            this.fsGeneral.Controls.Add(this.@__BuildControllblMnemonic());
            this.fsGeneral.Controls.Add(this.@__BuildControltxtMnemonic());
            this.fsGeneral.Controls.Add(this.@__BuildControlvalidMnemonic());
            this.fsGeneral.Controls.Add(this.@__BuildControllblShortLabel());
            this.fsGeneral.Controls.Add(this.@__BuildControltxtShortLabel());
            this.fsGeneral.Controls.Add(this.@__BuildControllblLongLabel());
            this.fsGeneral.Controls.Add(this.@__BuildControltxtLongLabel());
            this.fsGeneral.Controls.Add(this.@__BuildControllblReferenceLabel());
            this.fsGeneral.Controls.Add(this.@__BuildControltxtReferenceLabel());
            @__table = new System.Web.UI.HtmlControls.HtmlTable();
            this.fsGeneral.Controls.Add(@__table);
            @__table.Rows.Add(this.@__BuildControltrMutingMode());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trMutingMode.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblMutingMode());
            @__cell.Controls.Add(this.@__BuildControlddlMutingMode());
            @__table.Rows.Add(this.@__BuildControltrRingbackTone());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trRingbackTone.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblRingbackTone());
            @__cell.Controls.Add(this.@__BuildControlddlRingbackTone());
            @__table.Rows.Add(this.@__BuildControltrInitialRing());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trInitialRing.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblInitialRing());
            @__cell.Controls.Add(this.@__BuildControlchkInitialRing());
            @__table.Rows.Add(this.@__BuildControltrRingOnBusy());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trRingOnBusy.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblRingOnBusy());
            @__cell.Controls.Add(this.@__BuildControlchkRingOnBusy());
            this.fsGeneral.Controls.Add(this.@__BuildControlfsSipTrunk());
            this.fsSipTrunk.Controls.Add(this.@__BuildControllblConnection());
            this.fsSipTrunk.Controls.Add(this.@__BuildControlddlConnection());
            @__table = new System.Web.UI.HtmlControls.HtmlTable();
            this.fsSipTrunk.Controls.Add(@__table);
            @__table.Rows.Add(this.@__BuildControltrOutboundAddress());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trOutboundAddress.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControltxtOutboundCalls());
            @__cell.Controls.Add(this.@__BuildControlvalidOutboundAddressInUseError());
            @__cell.Controls.Add(this.@__BuildControlvalidReqOutboundCalls());
            @__table.Rows.Add(this.@__BuildControltrInboundAddress());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trInboundAddress.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControltxtInboundCalls());
            @__cell.Controls.Add(this.@__BuildControlvalidInboundAddressInUseError());
            @__cell.Controls.Add(this.@__BuildControlvalidReqInboundCalls());
            @__table.Rows.Add(this.@__BuildControltrInboundAddressChecking());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trInboundAddressChecking.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblInboundAddressChecking());
            @__cell.Controls.Add(this.@__BuildControlchkInboundAddressChecking());
            @__table.Rows.Add(this.@__BuildControltrAllowMultiCall());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trAllowMultiCall.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblAllowMultiCall());
            @__cell.Controls.Add(this.@__BuildControlchkAllowMultiCall());
            @__table.Rows.Add(this.@__BuildControltrAllowContinuousRing());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trAllowContinuousRing.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblAllowContinuousRing());
            @__cell.Controls.Add(this.@__BuildControlchkAllowContinuousRing());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
