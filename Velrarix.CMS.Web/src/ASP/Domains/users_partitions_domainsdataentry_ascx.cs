// Compiled form of ~/Users/Partitions/DomainsDataEntry.ascx, written from its code-behind in the form of
// the compiled user group data entry (part 015): the name caption, box and required-value check.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_partitions_domainsdataentry_ascx : global::Velrarix.CMS.Web.Domains.DomainsDataEntry {

        [DebuggerNonUserCodeAttribute()]
        public users_partitions_domainsdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Partitions/DomainsDataEntry.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtName() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtName";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredName";
            @__ctrl.ControlToValidate = "txtName";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_partitions_domainsdataentry_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table>\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.@__BuildControllblName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControltxtName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlvalRequiredName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
