// Compiled form of ~/Users/Users/UserSeatingInformation.ascx, written from its code-behind
// (Velrarix.CMS.Web.Users.UserSeatingInformation): the seating fieldset, one row per field.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_userseatinginformation_ascx : Velrarix.CMS.Web.Users.UserSeatingInformation {

        public users_users_userseatinginformation_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/UserSeatingInformation.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSeatedAtDevice() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSeatedAtDevice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSeatedAtDevice";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SeatedAtDeviceText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtSeatedAtDevice() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtSeatedAtDevice = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSeatedAtDevice";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlDevice() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlDevice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlDevice";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSeatedAtSite() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSeatedAtSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSeatedAtSite";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SeatedAtSiteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtSeatedAtSite() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtSeatedAtSite = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSeatedAtSite";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSite() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSite";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSeatedAtRegion() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSeatedAtRegion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSeatedAtRegion";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SeatedAtRegionText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtSeatedAtRegion() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtSeatedAtRegion = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSeatedAtRegion";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlRegion() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlRegion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlRegion";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblHostedAtDevice() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHostedAtDevice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHostedAtDevice";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HostedAtDeviceText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtHostedAtDevice() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtHostedAtDevice = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtHostedAtDevice";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlHostedDevice() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlHostedDevice = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlHostedDevice";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblHostedAtSite() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHostedAtSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHostedAtSite";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HostedAtSiteText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtHostedAtSite() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtHostedAtSite = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtHostedAtSite";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlHostedSite() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlHostedSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlHostedSite";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblHostedAtRegion() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHostedAtRegion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHostedAtRegion";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("HostedAtRegionText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtHostedAtRegion() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtHostedAtRegion = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtHostedAtRegion";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlHostedRegion() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlHostedRegion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlHostedRegion";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblAriaBrowser() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAriaBrowser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAriaBrowser";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ARIABrowserText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtAriaBrowser() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtAriaBrowser = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAriaBrowser";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable() {
            System.Web.UI.HtmlControls.HtmlTable @__table = new System.Web.UI.HtmlControls.HtmlTable();
            System.Web.UI.HtmlControls.HtmlTableRow @__row1 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_0.Controls.Add(this.@__BuildControllblSeatedAtDevice());
            @__row1.Cells.Add(@__row1_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row1_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row1_1.Controls.Add(this.@__BuildControltxtSeatedAtDevice());
            @__row1_1.Controls.Add(this.@__BuildControlurlDevice());
            @__row1.Cells.Add(@__row1_1);
            @__table.Rows.Add(@__row1);
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSeatedAtSite = @__row2;
            @__row2.ID = "trSeatedAtSite";
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblSeatedAtSite());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControltxtSeatedAtSite());
            @__row2_1.Controls.Add(this.@__BuildControlurlSite());
            @__row2.Cells.Add(@__row2_1);
            @__table.Rows.Add(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSeatedAtRegion = @__row3;
            @__row3.ID = "trSeatedAtRegion";
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblSeatedAtRegion());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControltxtSeatedAtRegion());
            @__row3_1.Controls.Add(this.@__BuildControlurlRegion());
            @__row3.Cells.Add(@__row3_1);
            @__table.Rows.Add(@__row3);
            System.Web.UI.HtmlControls.HtmlTableRow @__row4 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trHostedAtDevice = @__row4;
            @__row4.ID = "trHostedAtDevice";
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_0.Controls.Add(this.@__BuildControllblHostedAtDevice());
            @__row4.Cells.Add(@__row4_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_1.Controls.Add(this.@__BuildControltxtHostedAtDevice());
            @__row4_1.Controls.Add(this.@__BuildControlurlHostedDevice());
            @__row4.Cells.Add(@__row4_1);
            @__table.Rows.Add(@__row4);
            System.Web.UI.HtmlControls.HtmlTableRow @__row5 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trHostedAtSite = @__row5;
            @__row5.ID = "trHostedAtSite";
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_0.Controls.Add(this.@__BuildControllblHostedAtSite());
            @__row5.Cells.Add(@__row5_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_1.Controls.Add(this.@__BuildControltxtHostedAtSite());
            @__row5_1.Controls.Add(this.@__BuildControlurlHostedSite());
            @__row5.Cells.Add(@__row5_1);
            @__table.Rows.Add(@__row5);
            System.Web.UI.HtmlControls.HtmlTableRow @__row6 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trHostedAtRegion = @__row6;
            @__row6.ID = "trHostedAtRegion";
            System.Web.UI.HtmlControls.HtmlTableCell @__row6_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row6_0.Controls.Add(this.@__BuildControllblHostedAtRegion());
            @__row6.Cells.Add(@__row6_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row6_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row6_1.Controls.Add(this.@__BuildControltxtHostedAtRegion());
            @__row6_1.Controls.Add(this.@__BuildControlurlHostedRegion());
            @__row6.Cells.Add(@__row6_1);
            @__table.Rows.Add(@__row6);
            System.Web.UI.HtmlControls.HtmlTableRow @__row7 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAriaBrowser = @__row7;
            @__row7.ID = "trAriaBrowser";
            System.Web.UI.HtmlControls.HtmlTableCell @__row7_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row7_0.Controls.Add(this.@__BuildControllblAriaBrowser());
            @__row7.Cells.Add(@__row7_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row7_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row7_1.Controls.Add(this.@__BuildControltxtAriaBrowser());
            @__row7.Cells.Add(@__row7_1);
            @__table.Rows.Add(@__row7);
            return @__table;
        }

        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsSeatingInfo() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            this.fsSeatingInfo = @__ctrl;
            @__ctrl.ID = "fsSeatingInfo";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SeatingInfoFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AddParsedSubObject(this.@__BuildControlTable());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_userseatinginformation_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlfsSeatingInfo());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
