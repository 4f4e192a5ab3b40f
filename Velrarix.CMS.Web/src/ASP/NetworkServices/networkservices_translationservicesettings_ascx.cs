// Compiled form of ~/NetworkServices/TranslationServiceSettings.ascx, written from its markup in part 036.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class networkservices_translationservicesettings_ascx : global::Velrarix.CMS.Web.NetworkServices.TranslationServiceSettings {

        [DebuggerNonUserCodeAttribute()]
        public networkservices_translationservicesettings_ascx() {
            this.AppRelativeVirtualPath = "~/NetworkServices/TranslationServiceSettings.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_translationservicesettings_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__c1 = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            @__c1.ApplyStyleSheetSkin(this.Page);
            @__c1.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"));
            @__parser.AddParsedSubObject(@__c1);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n    <table>\n        <tr>\n            <td>\n                "));
            global::System.Web.UI.WebControls.Label @__c2 = new global::System.Web.UI.WebControls.Label();
            this.lblPrivateAddress = @__c2;
            @__c2.ApplyStyleSheetSkin(this.Page);
            @__c2.Text = System.Convert.ToString(base.GetLocalResourceObject("PrivateAddressText"));
            @__c2.ID = "lblPrivateAddress";
            @__c1.Controls.Add(@__c2);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSTextBox @__c3 = new global::ASP.CMSTextBox();
            this.txtPrivateAddress = @__c3;
            @__c3.InitializeAsUserControl(this.Page);
            @__c3.DisableOnSB534NIntregrated = true;
            @__c3.ID = "txtPrivateAddress";
            @__c1.Controls.Add(@__c3);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__c4 = new global::System.Web.UI.WebControls.CustomValidator();
            this.valRequiredAddress = @__c4;
            @__c4.ApplyStyleSheetSkin(this.Page);
            @__c4.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "OneOrMoreAddressesRequired"));
            @__c4.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredAddress_ServerValidate);
            @__c4.ID = "valRequiredAddress";
            @__c1.Controls.Add(@__c4);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__c5 = new global::System.Web.UI.WebControls.CustomValidator();
            this.valPrivateAddress = @__c5;
            @__c5.ApplyStyleSheetSkin(this.Page);
            @__c5.ControlToValidate = "txtPrivateAddress";
            @__c5.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidAddress"));
            @__c5.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valAddress_ServerValidate);
            @__c5.ID = "valPrivateAddress";
            @__c1.Controls.Add(@__c5);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__c6 = new global::System.Web.UI.WebControls.CustomValidator();
            this.valRequiredPrivateAddress = @__c6;
            @__c6.ApplyStyleSheetSkin(this.Page);
            @__c6.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "MatchingAddressRequired"));
            @__c6.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredPrivateAddress_ServerValidate);
            @__c6.ID = "valRequiredPrivateAddress";
            @__c1.Controls.Add(@__c6);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td>\n                "));
            global::System.Web.UI.WebControls.Label @__c7 = new global::System.Web.UI.WebControls.Label();
            this.lblPrivatePort = @__c7;
            @__c7.ApplyStyleSheetSkin(this.Page);
            @__c7.Text = System.Convert.ToString(base.GetLocalResourceObject("PrivatePortText"));
            @__c7.ID = "lblPrivatePort";
            @__c1.Controls.Add(@__c7);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSNumericTextBox @__c8 = new global::ASP.CMSNumericTextBox();
            this.txtPrivatePort = @__c8;
            @__c8.InitializeAsUserControl(this.Page);
            @__c8.MaxLength = 5;
            @__c8.DisableOnSB534NIntregrated = true;
            @__c8.ID = "txtPrivatePort";
            @__c1.Controls.Add(@__c8);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.RangeValidator @__c9 = new global::System.Web.UI.WebControls.RangeValidator();
            this.validRangePrivatePort = @__c9;
            @__c9.ApplyStyleSheetSkin(this.Page);
            @__c9.ControlToValidate = "txtPrivatePort";
            @__c9.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__c9.ID = "validRangePrivatePort";
            @__c1.Controls.Add(@__c9);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__c10 = new global::System.Web.UI.WebControls.CustomValidator();
            this.valRequiredPrivatePort = @__c10;
            @__c10.ApplyStyleSheetSkin(this.Page);
            @__c10.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "MatchingPortRequired"));
            @__c10.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredPrivatePort_ServerValidate);
            @__c10.ID = "valRequiredPrivatePort";
            @__c1.Controls.Add(@__c10);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td>\n                "));
            global::System.Web.UI.WebControls.Label @__c11 = new global::System.Web.UI.WebControls.Label();
            this.lblPublicAddress = @__c11;
            @__c11.ApplyStyleSheetSkin(this.Page);
            @__c11.Text = System.Convert.ToString(base.GetLocalResourceObject("PublicAddressText"));
            @__c11.ID = "lblPublicAddress";
            @__c1.Controls.Add(@__c11);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSTextBox @__c12 = new global::ASP.CMSTextBox();
            this.txtPublicAddress = @__c12;
            @__c12.InitializeAsUserControl(this.Page);
            @__c12.ID = "txtPublicAddress";
            @__c1.Controls.Add(@__c12);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__c13 = new global::System.Web.UI.WebControls.CustomValidator();
            this.valPublicAddress = @__c13;
            @__c13.ApplyStyleSheetSkin(this.Page);
            @__c13.ControlToValidate = "txtPublicAddress";
            @__c13.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidAddress"));
            @__c13.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valAddress_ServerValidate);
            @__c13.ID = "valPublicAddress";
            @__c1.Controls.Add(@__c13);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__c14 = new global::System.Web.UI.WebControls.CustomValidator();
            this.valRequiredPublicAddress = @__c14;
            @__c14.ApplyStyleSheetSkin(this.Page);
            @__c14.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "MatchingAddressRequired"));
            @__c14.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredPublicAddress_ServerValidate);
            @__c14.ID = "valRequiredPublicAddress";
            @__c1.Controls.Add(@__c14);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td>\n                "));
            global::System.Web.UI.WebControls.Label @__c15 = new global::System.Web.UI.WebControls.Label();
            this.lblPublicPort = @__c15;
            @__c15.ApplyStyleSheetSkin(this.Page);
            @__c15.Text = System.Convert.ToString(base.GetLocalResourceObject("PublicPortText"));
            @__c15.ID = "lblPublicPort";
            @__c1.Controls.Add(@__c15);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSNumericTextBox @__c16 = new global::ASP.CMSNumericTextBox();
            this.txtPublicPort = @__c16;
            @__c16.InitializeAsUserControl(this.Page);
            @__c16.MaxLength = 5;
            @__c16.ID = "txtPublicPort";
            @__c1.Controls.Add(@__c16);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.RangeValidator @__c17 = new global::System.Web.UI.WebControls.RangeValidator();
            this.validRangePublicPort = @__c17;
            @__c17.ApplyStyleSheetSkin(this.Page);
            @__c17.ControlToValidate = "txtPublicPort";
            @__c17.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__c17.ID = "validRangePublicPort";
            @__c1.Controls.Add(@__c17);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__c18 = new global::System.Web.UI.WebControls.CustomValidator();
            this.valRequiredPublicPort = @__c18;
            @__c18.ApplyStyleSheetSkin(this.Page);
            @__c18.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "MatchingPortRequired"));
            @__c18.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredPublicPort_ServerValidate);
            @__c18.ID = "valRequiredPublicPort";
            @__c1.Controls.Add(@__c18);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n    </table>\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
