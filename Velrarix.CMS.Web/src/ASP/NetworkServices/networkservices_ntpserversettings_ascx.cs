// Compiled form of ~/NetworkServices/NTPServerSettings.ascx, written from its code-behind and from
// the sibling address settings (WebRTCGatewaySettings in part 100).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class networkservices_ntpserversettings_ascx : global::Velrarix.CMS.Web.NetworkServices.NTPServerSettings {

        [DebuggerNonUserCodeAttribute()]
        public networkservices_ntpserversettings_ascx() {
            this.AppRelativeVirtualPath = "~/NetworkServices/NTPServerSettings.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private Label @__BuildLabel(string id, string textKey) {
            Label @__ctrl = new Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject(textKey));
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildTextBox(string id, int maxLength) {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.MaxLength = maxLength;
            @__ctrl.Width = Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private CustomValidator @__BuildCustomValidator(string id, string controlToValidate, string errorKey, ServerValidateEventHandler handler) {
            CustomValidator @__ctrl = new CustomValidator();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            if (controlToValidate != null)
                @__ctrl.ControlToValidate = controlToValidate;
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", errorKey));
            @__ctrl.ServerValidate += handler;
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_ntpserversettings_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\n"));
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__fieldSet = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            @__fieldSet.ApplyStyleSheetSkin(this.Page);
            @__fieldSet.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"));
            @__parser.AddParsedSubObject(@__fieldSet);
            ControlCollection @__c = @__fieldSet.Controls;
            @__c.Add(new LiteralControl("\n    <table>\n        <tr>\n            <td>\n                "));
            this.lblPrivateAddress = this.@__BuildLabel("lblPrivateAddress", "PrivateAddressText");
            @__c.Add(this.lblPrivateAddress);
            @__c.Add(new LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSTextBox @__txtPrivate = this.@__BuildTextBox("txtPrivateAddress", 255);
            this.txtPrivateAddress = @__txtPrivate;
            @__c.Add(@__txtPrivate);
            this.valRequiredOneOrMoreAddress = this.@__BuildCustomValidator("valRequiredOneOrMoreAddress", null, "OneOrMoreAddressesRequired", this.validOneOrMoreAddress_ServerValidate);
            @__c.Add(this.valRequiredOneOrMoreAddress);
            this.validPrivateAddress = this.@__BuildCustomValidator("validPrivateAddress", "txtPrivateAddress", "InvalidIP4AddressHostname", this.validAddress_ServerValidate);
            @__c.Add(this.validPrivateAddress);
            @__c.Add(new LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td>\n                "));
            this.lblPublicAddress = this.@__BuildLabel("lblPublicAddress", "PublicAddressText");
            @__c.Add(this.lblPublicAddress);
            @__c.Add(new LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSTextBox @__txtPublic = this.@__BuildTextBox("txtPublicAddress", 255);
            this.txtPublicAddress = @__txtPublic;
            @__c.Add(@__txtPublic);
            this.validPublicAddress = this.@__BuildCustomValidator("validPublicAddress", "txtPublicAddress", "InvalidIP4AddressHostname", this.validAddress_ServerValidate);
            @__c.Add(this.validPublicAddress);
            @__c.Add(new LiteralControl("\n            </td>\n        </tr>\n        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trIP6Address = @__row;
            @__row.ID = "trIP6Address";
            @__c.Add(@__row);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__labelCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__row.Cells.Add(@__labelCell);
            this.lblIP6Address = this.@__BuildLabel("lblIP6Address", "IP6AddressText");
            @__labelCell.Controls.Add(this.lblIP6Address);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__valueCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__row.Cells.Add(@__valueCell);
            global::ASP.CMSTextBox @__txtIP6 = this.@__BuildTextBox("txtIP6Address", 39);
            this.txtIP6Address = @__txtIP6;
            @__valueCell.Controls.Add(@__txtIP6);
            RegularExpressionValidator @__regexIP6 = new RegularExpressionValidator();
            this.valRegexIP6Address = @__regexIP6;
            @__regexIP6.ApplyStyleSheetSkin(this.Page);
            @__regexIP6.ControlToValidate = "txtIP6Address";
            @__regexIP6.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            @__regexIP6.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP6"));
            @__regexIP6.ID = "valRegexIP6Address";
            @__valueCell.Controls.Add(@__regexIP6);
            @__c.Add(new LiteralControl("\n    </table>\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
