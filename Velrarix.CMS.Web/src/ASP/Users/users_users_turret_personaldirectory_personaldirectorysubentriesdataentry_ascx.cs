// Compiled form of ~/Users/Users/Turret/PersonalDirectory/PersonalDirectorySubEntriesDataEntry.ascx, written from its
// markup in part 052: the sub entry headings and the ten sub entry rows.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_personaldirectory_personaldirectorysubentriesdataentry_ascx : Velrarix.CMS.Web.Users.PersonalDirectorySubEntriesDataEntry {

        public users_users_turret_personaldirectory_personaldirectorysubentriesdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/PersonalDirectory/PersonalDirectorySubEntriesDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable() {
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            return @__table;
        }

        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidateSubEntries() {
            System.Web.UI.WebControls.CustomValidator @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.validateSubEntries = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validateSubEntries";
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.CssClass = "cmsValidatorText";
            @__ctrl.Text = "";
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateSubEntries);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblType() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblType";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TypeLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblAddress() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddress";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("AddressLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblDefault() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDefault = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDefault";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("DefaultLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry1() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry1";
            @__ctrl.SubEntryIndex = 1;
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry2() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry2";
            @__ctrl.SubEntryIndex = 2;
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry3() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry3 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry3";
            @__ctrl.SubEntryIndex = 3;
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry4() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry4 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry4";
            @__ctrl.SubEntryIndex = 4;
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry5() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry5 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry5";
            @__ctrl.SubEntryIndex = 5;
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry6() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry6 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry6";
            @__ctrl.SubEntryIndex = 6;
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry7() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry7 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry7";
            @__ctrl.SubEntryIndex = 7;
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry8() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry8 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry8";
            @__ctrl.SubEntryIndex = 8;
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry9() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry9 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry9";
            @__ctrl.SubEntryIndex = 9;
            return @__ctrl;
        }

        private global::ASP.controls_directorysubentry_ascx @__BuildControldirectorySubEntry10() {
            global::ASP.controls_directorysubentry_ascx @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            this.directorySubEntry10 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "directorySubEntry10";
            @__ctrl.SubEntryIndex = 10;
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_turret_personaldirectory_personaldirectorysubentriesdataentry_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("<table>\r\n<tr>\r\n<td>"));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlvalidateSubEntries());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n</tr>\r\n<tr>\r\n<td>"));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControllblType());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n<td>"));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControllblAddress());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n<td>"));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControllblDefault());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n</tr>\r\n"));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry1());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry2());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry3());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry4());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry5());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry6());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry7());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry8());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry9());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControldirectorySubEntry10());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("</table>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
