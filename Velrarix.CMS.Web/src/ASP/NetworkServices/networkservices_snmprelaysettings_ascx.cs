// Compiled form of ~/NetworkServices/SNMPRelaySettings.ascx, written from its markup in part 100.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class networkservices_snmprelaysettings_ascx : global::Velrarix.CMS.Web.NetworkServices.SNMPRelaySettings {

        [DebuggerNonUserCodeAttribute()]
        public networkservices_snmprelaysettings_ascx() {
            this.AppRelativeVirtualPath = "~/NetworkServices/SNMPRelaySettings.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(networkservices_snmprelaysettings_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\n"));
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__c1 = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            @__c1.ApplyStyleSheetSkin(this.Page);
            @__c1.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"));
            @__parser.AddParsedSubObject(@__c1);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n    <table>\n        <tr>\n            <td>\n                "));
            global::System.Web.UI.WebControls.Label @__c2 = new global::System.Web.UI.WebControls.Label();
            this.lblPrivateIPAddress = @__c2;
            @__c2.ApplyStyleSheetSkin(this.Page);
            @__c2.Text = System.Convert.ToString(base.GetLocalResourceObject("PrivateIPAddressText"));
            @__c2.ID = "lblPrivateIPAddress";
            @__c1.Controls.Add(@__c2);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSTextBox @__c3 = new global::ASP.CMSTextBox();
            this.txtPrivateIPAddress = @__c3;
            @__c3.InitializeAsUserControl(this.Page);
            @__c3.MaxLength = 15;
            @__c3.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            @__c3.ID = "txtPrivateIPAddress";
            @__c1.Controls.Add(@__c3);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__c4 = new global::System.Web.UI.WebControls.CustomValidator();
            this.valRequiredIPAddress = @__c4;
            @__c4.ApplyStyleSheetSkin(this.Page);
            @__c4.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "OneOrMoreIPAddressesRequired"));
            @__c4.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.valRequiredIPAddress_ServerValidate);
            @__c4.ID = "valRequiredIPAddress";
            @__c1.Controls.Add(@__c4);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.RegularExpressionValidator @__c5 = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.valRegexPrivateIPAddress = @__c5;
            @__c5.ApplyStyleSheetSkin(this.Page);
            @__c5.ControlToValidate = "txtPrivateIPAddress";
            @__c5.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            @__c5.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP"));
            @__c5.ID = "valRegexPrivateIPAddress";
            @__c1.Controls.Add(@__c5);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n        <tr>\n            <td>\n                "));
            global::System.Web.UI.WebControls.Label @__c6 = new global::System.Web.UI.WebControls.Label();
            this.lblPublicIPAddress = @__c6;
            @__c6.ApplyStyleSheetSkin(this.Page);
            @__c6.Text = System.Convert.ToString(base.GetLocalResourceObject("PublicIPAddressText"));
            @__c6.ID = "lblPublicIPAddress";
            @__c1.Controls.Add(@__c6);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n            <td>\n                "));
            global::ASP.CMSTextBox @__c7 = new global::ASP.CMSTextBox();
            this.txtPublicIPAddress = @__c7;
            @__c7.InitializeAsUserControl(this.Page);
            @__c7.MaxLength = 15;
            @__c7.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            @__c7.ID = "txtPublicIPAddress";
            @__c1.Controls.Add(@__c7);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.RegularExpressionValidator @__c8 = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.valRegexPublicIPAddress = @__c8;
            @__c8.ApplyStyleSheetSkin(this.Page);
            @__c8.ControlToValidate = "txtPublicIPAddress";
            @__c8.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            @__c8.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP"));
            @__c8.ID = "valRegexPublicIPAddress";
            @__c1.Controls.Add(@__c8);
            @__c1.Controls.Add(new System.Web.UI.LiteralControl("\n            </td>\n        </tr>\n        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__c9 = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trIP6Address = @__c9;
            @__c9.ID = "trIP6Address";
            @__c1.Controls.Add(@__c9);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__c10 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__c9.Cells.Add(@__c10);
            @__c10.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.Label @__c11 = new global::System.Web.UI.WebControls.Label();
            this.lblIP6Address = @__c11;
            @__c11.ApplyStyleSheetSkin(this.Page);
            @__c11.Text = System.Convert.ToString(base.GetLocalResourceObject("IP6AddressText"));
            @__c11.ID = "lblIP6Address";
            @__c10.Controls.Add(@__c11);
            @__c10.Controls.Add(new System.Web.UI.LiteralControl("\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__c12 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__c9.Cells.Add(@__c12);
            @__c12.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::ASP.CMSTextBox @__c13 = new global::ASP.CMSTextBox();
            this.txtIP6Address = @__c13;
            @__c13.InitializeAsUserControl(this.Page);
            @__c13.MaxLength = 39;
            @__c13.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            @__c13.ID = "txtIP6Address";
            @__c12.Controls.Add(@__c13);
            @__c12.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.RegularExpressionValidator @__c14 = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.valRegexIP6Address = @__c14;
            @__c14.ApplyStyleSheetSkin(this.Page);
            @__c14.ControlToValidate = "txtIP6Address";
            @__c14.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP6AddressExpression;
            @__c14.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP6"));
            @__c14.ID = "valRegexIP6Address";
            @__c12.Controls.Add(@__c14);
            @__c12.Controls.Add(new System.Web.UI.LiteralControl("\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__c15 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__c9.Cells.Add(@__c15);
            @__c15.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.Label @__c16 = new global::System.Web.UI.WebControls.Label();
            this.lblCommunity = @__c16;
            @__c16.ApplyStyleSheetSkin(this.Page);
            @__c16.Text = System.Convert.ToString(base.GetLocalResourceObject("CommunityText"));
            @__c16.ID = "lblCommunity";
            @__c15.Controls.Add(@__c16);
            @__c15.Controls.Add(new System.Web.UI.LiteralControl("\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__c17 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__c9.Cells.Add(@__c17);
            @__c17.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::ASP.CMSTextBox @__c18 = new global::ASP.CMSTextBox();
            this.txtCommunity = @__c18;
            @__c18.InitializeAsUserControl(this.Page);
            @__c18.MaxLength = 15;
            @__c18.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            @__c18.ID = "txtCommunity";
            @__c17.Controls.Add(@__c18);
            @__c17.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.RegularExpressionValidator @__c19 = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            this.valRegexCommunity = @__c19;
            @__c19.ApplyStyleSheetSkin(this.Page);
            @__c19.ControlToValidate = "txtCommunity";
            @__c19.ID = "valRegexCommunity";
            @__c17.Controls.Add(@__c19);
            @__c17.Controls.Add(new System.Web.UI.LiteralControl("\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__c20 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__c9.Cells.Add(@__c20);
            @__c20.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::System.Web.UI.WebControls.Label @__c21 = new global::System.Web.UI.WebControls.Label();
            this.lblVersion = @__c21;
            @__c21.ApplyStyleSheetSkin(this.Page);
            @__c21.Text = System.Convert.ToString(base.GetLocalResourceObject("VersionText"));
            @__c21.ID = "lblVersion";
            @__c20.Controls.Add(@__c21);
            @__c20.Controls.Add(new System.Web.UI.LiteralControl("\n            "));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__c22 = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__c9.Cells.Add(@__c22);
            @__c22.Controls.Add(new System.Web.UI.LiteralControl("\n                "));
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__c23 = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlVersion = @__c23;
            @__c23.ApplyStyleSheetSkin(this.Page);
            @__c23.Width = System.Web.UI.WebControls.Unit.Parse("270px", System.Globalization.CultureInfo.InvariantCulture);
            @__c23.ID = "ddlVersion";
            @__c22.Controls.Add(@__c23);
            @__c22.Controls.Add(new System.Web.UI.LiteralControl("\n            "));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
