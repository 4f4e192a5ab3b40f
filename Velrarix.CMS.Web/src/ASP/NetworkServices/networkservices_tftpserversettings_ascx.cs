// Compiled form of ~/NetworkServices/TFTPServerSettings.ascx, written from its code-behind and from
// the sibling SFTPServerSettings markup in part 100.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public class networkservices_tftpserversettings_ascx : global::Velrarix.CMS.Web.NetworkServices.TFTPServerSettings {

        [DebuggerNonUserCodeAttribute()]
        public networkservices_tftpserversettings_ascx() {
            this.AppRelativeVirtualPath = "~/NetworkServices/TFTPServerSettings.ascx";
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
        private RegularExpressionValidator @__BuildRegexValidator(string id, string controlToValidate, string errorKey) {
            RegularExpressionValidator @__ctrl = new RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ControlToValidate = controlToValidate;
            if (errorKey != null)
                @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", errorKey));
            @__ctrl.ID = id;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_tftpserversettings_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\n"));
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__fieldSet = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            @__fieldSet.ApplyStyleSheetSkin(this.Page);
            @__fieldSet.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"));
            @__parser.AddParsedSubObject(@__fieldSet);
            ControlCollection @__c = @__fieldSet.Controls;
            @__c.Add(new LiteralControl("\n    <table>\n        <tr>\n            <td>\n                "));
            this.lblPrivateIPAddress = this.@__BuildLabel("lblPrivateIPAddress", "PrivateIPAddressText");
            @__c.Add(this.lblPrivateIPAddress);
            @__c.Add(new LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSTextBox @__txtPrivate = this.@__BuildTextBox("txtPrivateIPAddress", 15);
            this.txtPrivateIPAddress = @__txtPrivate;
            @__c.Add(@__txtPrivate);
            CustomValidator @__required = new CustomValidator();
            this.valRequiredIPAddress = @__required;
            @__required.ApplyStyleSheetSkin(this.Page);
            @__required.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "OneOrMoreIPAddressesRequired"));
            @__required.ServerValidate += new ServerValidateEventHandler(this.valRequiredIPAddress_ServerValidate);
            @__required.ID = "valRequiredIPAddress";
            @__c.Add(@__required);
            this.valRegexPrivateIPAddress = this.@__BuildRegexValidator("valRegexPrivateIPAddress", "txtPrivateIPAddress", "InvalidIP");
            this.valRegexPrivateIPAddress.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            @__c.Add(this.valRegexPrivateIPAddress);
            @__c.Add(new LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td>\n                "));
            this.lblPublicIPAddress = this.@__BuildLabel("lblPublicIPAddress", "PublicIPAddressText");
            @__c.Add(this.lblPublicIPAddress);
            @__c.Add(new LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSTextBox @__txtPublic = this.@__BuildTextBox("txtPublicIPAddress", 15);
            this.txtPublicIPAddress = @__txtPublic;
            @__c.Add(@__txtPublic);
            this.valRegexPublicIPAddress = this.@__BuildRegexValidator("valRegexPublicIPAddress", "txtPublicIPAddress", "InvalidIP");
            this.valRegexPublicIPAddress.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            @__c.Add(this.valRegexPublicIPAddress);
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
            this.valRegexIP6Address = this.@__BuildRegexValidator("valRegexIP6Address", "txtIP6Address", "InvalidIP6");
            this.valRegexIP6Address.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            @__valueCell.Controls.Add(this.valRegexIP6Address);
            @__c.Add(new LiteralControl("\n        <tr>\n            <td>\n                "));
            this.lblPort = this.@__BuildLabel("lblPort", "PortText");
            @__c.Add(this.lblPort);
            @__c.Add(new LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSTextBox @__txtPort = this.@__BuildTextBox("txtPort", 5);
            this.txtPort = @__txtPort;
            @__c.Add(@__txtPort);
            RequiredFieldValidator @__reqPort = new RequiredFieldValidator();
            this.reqPort = @__reqPort;
            @__reqPort.ApplyStyleSheetSkin(this.Page);
            @__reqPort.ControlToValidate = "txtPort";
            @__reqPort.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "FileServerPortRequiredError"));
            @__reqPort.ID = "reqPort";
            @__c.Add(@__reqPort);
            RangeValidator @__rngPort = new RangeValidator();
            this.rngPort = @__rngPort;
            @__rngPort.ApplyStyleSheetSkin(this.Page);
            @__rngPort.ControlToValidate = "txtPort";
            @__rngPort.Type = ValidationDataType.Integer;
            @__rngPort.ID = "rngPort";
            @__c.Add(@__rngPort);
            @__c.Add(new LiteralControl("\n            </td>\n        </tr>\n    </table>\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
