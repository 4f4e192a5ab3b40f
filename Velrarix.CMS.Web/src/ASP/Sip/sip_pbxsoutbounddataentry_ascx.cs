// Compiled form of ~/SIP/PbxsOutboundDataEntry.ascx, written from its code-behind (PbxsOutboundDataEntry).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_pbxsoutbounddataentry_ascx : global::Velrarix.CMS.Web.SIP.PbxsOutboundDataEntry {

        public sip_pbxsoutbounddataentry_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/PbxsOutboundDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.sip_pbxsoutbounddataentry_ascx @__ctrl) {
            this.validateLengths = new global::System.Web.UI.WebControls.CustomValidator();
            this.validateLengths.ID = "validateLengths";
            this.validateLengths.ValidateEmptyText = false;
            this.validateLengths.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "MaxLengthsValuesError"), System.Globalization.CultureInfo.CurrentCulture);
            this.validateLengths.ServerValidate += this.ValidateMaxLengths;
            this.maxLengthInternal = new global::ASP.controls_callmaxlengthentry_ascx();
            this.maxLengthInternal.ID = "maxLengthInternal";
            this.prefixInternal = new global::ASP.controls_callnumberprefix_ascx();
            this.prefixInternal.ID = "prefixInternal";
            this.maxLengthLocal = new global::ASP.controls_callmaxlengthentry_ascx();
            this.maxLengthLocal.ID = "maxLengthLocal";
            this.prefixLocal = new global::ASP.controls_callnumberprefix_ascx();
            this.prefixLocal.ID = "prefixLocal";
            this.maxLengthNational = new global::ASP.controls_callmaxlengthentry_ascx();
            this.maxLengthNational.ID = "maxLengthNational";
            this.prefixNational = new global::ASP.controls_callnumberprefix_ascx();
            this.prefixNational.ID = "prefixNational";
            this.lblInternationalAC = new global::System.Web.UI.WebControls.Label();
            this.lblInternationalAC.Text = System.Convert.ToString(base.GetLocalResourceObject("InternationalACLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblInternationalAC.ID = "lblInternationalAC";
            this.txtInternationalAC = new global::ASP.CMSTextBox();
            this.txtInternationalAC.ID = "txtInternationalAC";
            this.validateInternationalACRegex = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.validateInternationalACRegex.ID = "validateInternationalACRegex";
            this.validateInternationalACRegex.ControlToValidate = "txtInternationalAC";
            this.validateInternationalACRegex.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InternationalACWrongFormatError"), System.Globalization.CultureInfo.CurrentCulture);
            this.validateInternationalACRequired = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.validateInternationalACRequired.ID = "validateInternationalACRequired";
            this.validateInternationalACRequired.ControlToValidate = "txtInternationalAC";
            this.validateInternationalACRequired.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InternationalACCantEmpty"), System.Globalization.CultureInfo.CurrentCulture);
            this.prefixInternational = new global::ASP.controls_callnumberprefix_ascx();
            this.prefixInternational.ID = "prefixInternational";
            @__ctrl.AddParsedSubObject(this.validateLengths);
            @__ctrl.AddParsedSubObject(this.maxLengthInternal);
            @__ctrl.AddParsedSubObject(this.prefixInternal);
            @__ctrl.AddParsedSubObject(this.maxLengthLocal);
            @__ctrl.AddParsedSubObject(this.prefixLocal);
            @__ctrl.AddParsedSubObject(this.maxLengthNational);
            @__ctrl.AddParsedSubObject(this.prefixNational);
            @__ctrl.AddParsedSubObject(this.lblInternationalAC);
            @__ctrl.AddParsedSubObject(this.txtInternationalAC);
            @__ctrl.AddParsedSubObject(this.validateInternationalACRegex);
            @__ctrl.AddParsedSubObject(this.validateInternationalACRequired);
            @__ctrl.AddParsedSubObject(this.prefixInternational);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
