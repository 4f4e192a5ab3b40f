// Compiled form of ~/Home/MyAccount.ascx, written from its markup in part 022
// (Velrarix/CMS/Web/Security/MyAccount.ascx): the splitter, the toolbar and the General page.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class home_myaccount_ascx : Velrarix.CMS.Web.Security.MyAccount {

        public home_myaccount_ascx() {
            this.AppRelativeVirtualPath = "~/Home/MyAccount.ascx";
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

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator1() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            this.ToolbarSeparator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator1";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlChangePasswordButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.ChangePasswordButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChangePasswordButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ChangePasswordButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlMyAccountToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.MyAccountToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MyAccountToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__list = new System.Collections.Generic.List<System.Web.UI.Control>();
            @__list.Add(this.@__BuildControlApplyButton());
            @__list.Add(this.@__BuildControlToolbarSeparator1());
            @__list.Add(this.@__BuildControlChangePasswordButton());
            @__ctrl.ToolbarComponents = @__list;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlMyAccountTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            this.MyAccountTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MyAccountTabStrip";
            @__ctrl.MultiPageID = "MyAccountMultiPage";
            {{ Telerik.Web.UI.RadTab @__tab = new Telerik.Web.UI.RadTab(); @__tab.PageViewID = "GeneralPage"; @__tab.Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture); @__ctrl.Tabs.Add(@__tab); }}
            return @__ctrl;
        }

        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalGeneralError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.valGeneralError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valGeneralError";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblAdminName() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAdminName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAdminName";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "AdminNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtAdminName() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtAdminName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAdminName";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.Disabled;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblAdminEmail() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAdminEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAdminEmail";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "AdminEmailText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::ASP.CMSTextBox @__BuildControltxtAdminEmail() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtAdminEmail = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAdminEmail";
            @__ctrl.MaxLength = 256;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidAdminEmailRequired() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.validAdminEmailRequired = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validAdminEmailRequired";
            @__ctrl.ControlToValidate = "txtAdminEmail";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "AdminEmailRequired"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidAdminEmailRegex() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.validAdminEmailRegex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validAdminEmailRegex";
            @__ctrl.ControlToValidate = "txtAdminEmail";
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidEmail"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidAdminEmailError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.validAdminEmailError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validAdminEmailError";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.Text = "*";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSystemRoles() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSystemRoles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSystemRoles";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SystemRolesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphSystemRoles() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phSystemRoles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "phSystemRoles";
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Label @__BuildControllblSiteRoles() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSiteRoles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSiteRoles";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SiteRolesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphSiteRoles() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phSiteRoles = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "phSiteRoles";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlvalGeneralError());
            System.Web.UI.HtmlControls.HtmlTable @__table1 = new System.Web.UI.HtmlControls.HtmlTable();
            System.Web.UI.HtmlControls.HtmlTableRow @__row2 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_0.Controls.Add(this.@__BuildControllblAdminName());
            @__row2.Cells.Add(@__row2_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row2_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row2_1.Controls.Add(this.@__BuildControltxtAdminName());
            @__row2.Cells.Add(@__row2_1);
            @__table1.Rows.Add(@__row2);
            System.Web.UI.HtmlControls.HtmlTableRow @__row3 = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAdminEmail = @__row3;
            @__row3.ID = "trAdminEmail";
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_0.Controls.Add(this.@__BuildControllblAdminEmail());
            @__row3.Cells.Add(@__row3_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row3_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row3_1.Controls.Add(this.@__BuildControltxtAdminEmail());
            @__row3_1.Controls.Add(this.@__BuildControlvalidAdminEmailRequired());
            @__row3_1.Controls.Add(this.@__BuildControlvalidAdminEmailRegex());
            @__row3_1.Controls.Add(this.@__BuildControlvalidAdminEmailError());
            @__row3.Cells.Add(@__row3_1);
            @__table1.Rows.Add(@__row3);
            System.Web.UI.HtmlControls.HtmlTableRow @__row4 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_0.Controls.Add(this.@__BuildControllblSystemRoles());
            @__row4.Cells.Add(@__row4_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row4_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row4_1.Controls.Add(this.@__BuildControlphSystemRoles());
            @__row4.Cells.Add(@__row4_1);
            @__table1.Rows.Add(@__row4);
            System.Web.UI.HtmlControls.HtmlTableRow @__row5 = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_0 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_0.Controls.Add(this.@__BuildControllblSiteRoles());
            @__row5.Cells.Add(@__row5_0);
            System.Web.UI.HtmlControls.HtmlTableCell @__row5_1 = new System.Web.UI.HtmlControls.HtmlTableCell();
            @__row5_1.Controls.Add(this.@__BuildControlphSiteRoles());
            @__row5.Cells.Add(@__row5_1);
            @__table1.Rows.Add(@__row5);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table1);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlMyAccountMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            this.MyAccountMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MyAccountMultiPage";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGeneralPage());
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Panel @__BuildControlMyAccountFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl = new System.Web.UI.WebControls.Panel();
            this.MyAccountFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MyAccountFormPanel";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlMyAccountTabStrip());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlMyAccountMultiPage());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlMyAccountFormPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.MyAccountFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MyAccountFormPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlMyAccountToolbar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlMyAccountFormPanel());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitter @__BuildControlMyAccountSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl = new Telerik.Web.UI.RadSplitter();
            this.MyAccountSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MyAccountSplitter";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlMyAccountFormPane());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.home_myaccount_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlMyAccountSplitter());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
