// Compiled form of ~/Users/Partitions/UserMemberships.ascx, written from its code-behind in the form of
// the compiled group user memberships screen (part 057, ~/Users/Groups/UserMemberships.ascx), with
// the partition's DomainUserMembers rows in place of the group's members: the grid pane with the
// partitions navigation bar, the add/remove membership toolbar, the filters, the users grid and its
// data source (the code-behind fills the {0} filter clause and the {1} intercom text).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class users_partitions_usermemberships_ascx : global::Velrarix.CMS.Web.Domains.UserMemberships {

        [DebuggerNonUserCodeAttribute()]
        public users_partitions_usermemberships_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Partitions/UserMemberships.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.users_partitions_domainsnavigationbar_ascx @__BuildControlDomainsNavBar() {
            global::ASP.users_partitions_domainsnavigationbar_ascx @__ctrl = new global::ASP.users_partitions_domainsnavigationbar_ascx();
            this.DomainsNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DomainsNavBar";
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.Domains.DomainsNavigationBar.ButtonType.UserMemberships;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAddMembershipButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.AddMembershipButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AddMembershipButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AddMembershipButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.AddMembershipButton_Click);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlRemoveMembershipButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.RemoveMembershipButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RemoveMembershipButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "RemoveMembershipButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new global::System.EventHandler(this.RemoveMembershipButton_Click);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlUserMembershipsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.UserMembershipsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMembershipsToolbar";
            @__ctrl.ToolbarComponents.Add(this.@__BuildControlAddMembershipButton());
            @__ctrl.ToolbarComponents.Add(this.@__BuildControlRemoveMembershipButton());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_groupfilter_ascx @__BuildControlgroupFilter() {
            global::ASP.controls_filters_groupfilter_ascx @__ctrl = new global::ASP.controls_filters_groupfilter_ascx();
            this.groupFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "groupFilter";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("120px", global::System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_sitefilter_ascx @__BuildControlsiteFilter() {
            global::ASP.controls_filters_sitefilter_ascx @__ctrl = new global::ASP.controls_filters_sitefilter_ascx();
            this.siteFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("120px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.NullValuesItemText = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged += new global::System.EventHandler(this.SiteFilter_FilterValueChanged);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_regionfilter_ascx @__BuildControlregionFilter() {
            global::ASP.controls_filters_regionfilter_ascx @__ctrl = new global::ASP.controls_filters_regionfilter_ascx();
            this.regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("120px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.NullValuesItemText = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged += new global::System.EventHandler(this.RegionFilter_FilterValueChanged);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControlmembershipFilter() {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            this.membershipFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "membershipFilter";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("50px", global::System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_filters_usertypefilter_ascx @__BuildControltypeFilter() {
            global::ASP.controls_filters_usertypefilter_ascx @__ctrl = new global::ASP.controls_filters_usertypefilter_ascx();
            this.typeFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "typeFilter";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Parse("80px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.FilterValueChanged += new global::System.EventHandler(this.TypeFilter_FilterValueChanged);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlMembershipsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.MembershipsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MembershipsFilterBar";
            @__ctrl.FilterControls.Add(this.@__BuildControlgroupFilter());
            @__ctrl.FilterControls.Add(this.@__BuildControlsiteFilter());
            @__ctrl.FilterControls.Add(this.@__BuildControlregionFilter());
            @__ctrl.FilterControls.Add(this.@__BuildControlmembershipFilter());
            @__ctrl.FilterControls.Add(this.@__BuildControltypeFilter());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control4() {
            global::System.Web.UI.WebControls.Image @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            return @__ctrl;
        }

        public void @__DataBinding__control6(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control5() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "userLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control6);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTemplate__control3(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"RadGrid_CMS_Item\">\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control4());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control5());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control2() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridUsernameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control3), null);
            return @__ctrl;
        }

        public void @__DataBinding__control10(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("Site"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control9() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "siteLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTemplate__control8(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"RadGrid_CMS_Item\">\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control9());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control7() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "Site";
            @__ctrl.SortExpression = "Site";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridSiteColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Parse("90px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control8), null);
            return @__ctrl;
        }

        public void @__DataBinding__control14(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("Region"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control13() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTemplate__control12(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"RadGrid_CMS_Item\">\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control13());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "Region";
            @__ctrl.SortExpression = "Region";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridRegionColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Parse("130px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control12), null);
            return @__ctrl;
        }

        public void @__DataBinding__control18(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            @__ctrl.Visible = ((bool)this.Eval("IsSeatedAtCMS"));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Image @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceIcon";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }

        public void @__DataBinding__control20(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            @__ctrl.Text = global::System.Convert.ToString(this.Eval("UnitName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        public void @__DataBinding__control21(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            @__ctrl.Visible = ((bool)this.Eval("IsSeatedAtCMS"));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control19() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "deviceLink";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control20);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control21);
            return @__ctrl;
        }

        public void @__DataBinding__control23(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            @__ctrl.Visible = ((bool)this.Eval("IsSeatedAt534"));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sb534DeviceLabel";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "SB534NIntercom"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control23);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTemplate__control16(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"RadGrid_CMS_Item\">\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control17());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control19());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control22());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control15() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "Device";
            @__ctrl.SortExpression = "UnitName";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridDeviceColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Parse("108px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control16), null);
            return @__ctrl;
        }

        public void @__DataBinding__control27(object sender, global::System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            @__ctrl.Visible = ((bool)this.Eval("IsMember"));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control26() {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsMember";
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBinding__control27);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildTemplate__control25(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"RadGrid_CMS_Item\">\r\n                                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control26());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control24() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.UniqueName = "IsMember";
            @__ctrl.SortExpression = "IsMember";
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("GridIsMemberColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.HeaderStyle.Width = global::System.Web.UI.WebControls.Unit.Parse("82px", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate__control25), null);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlUserMembershipsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.UserMembershipsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMembershipsGrid";
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.User;
            @__ctrl.DataSourceID = "UserMembershipsGrid_SqlDS";
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.UserMembershipsGrid_ItemDataBound);
            @__ctrl.MasterTableView.DataKeyNames = new string[] {"ID", "Name", "IsMember"};
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control2());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control7());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control11());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control15());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildControl__control24());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control28() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "MembershipsFilterBar$typeFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control29() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "MembershipsFilterBar$typeFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control30() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "MembershipsFilterBar$membershipFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control31() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "MembershipsFilterBar$membershipFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DomainId";
            @__ctrl.Type = global::System.TypeCode.Int32;
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlUserMembershipsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.UserMembershipsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "UserMembershipsGrid_SqlDS";
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.UserMembershipsGrid_SqlDS_Selecting);
            @__ctrl.SelectCommand = "\r\n                SELECT usr.[ID], usr.[Name], usr.[IsTemplate], \r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[Name] ELSE NULL END) END) AS [Site], \r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN s.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534s.[ID] ELSE NULL END) END) AS [SiteID],\r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[Name] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[Name] ELSE NULL END) END) AS [Region], \r\n                    (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN r.[ID] ELSE (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN sb534r.[ID] ELSE NULL END) END) AS [RegionID], \r\n                    (CASE WHEN dbo.[IsSeatedAt534N](usr.[ID]) = 1 THEN '{1}' ELSE (CASE WHEN dbo.[IsSeatedAtCMS](usr.[ID]) = 1 THEN d.[UnitName] ELSE NULL END) END) AS [UnitName], \r\n                    d.[ID] as [DeviceId], d.[Type] as [DeviceType], \r\n                    dbo.[IsSeatedAtCMS](usr.[ID]) AS [IsSeatedAtCMS],\r\n                    dbo.[IsSeatedAt534N](usr.[ID]) AS [IsSeatedAt534], \r\n                    CONVERT(BIT, CASE (SELECT count(*) FROM [DomainUserMembers] WHERE [UserID] = usr.[ID] AND [DomainID] = @DomainId)\r\n                        WHEN 0 THEN 0\r\n                        ELSE 1\r\n                        END) AS [IsMember]\r\n                FROM [User] usr \r\n                    LEFT OUTER JOIN [UserDeviceSeatMap] map ON usr.[ID] = map.[UserID]\r\n                    LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID]\r\n                    LEFT OUTER JOIN [Region] r ON d.[RegionID] = r.[ID]\r\n                    LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]\r\n                    LEFT OUTER JOIN [Region] sb534r ON usr.[SB534N_SiteID] = sb534r.[SB534N_ID]\r\n                    LEFT OUTER JOIN [Site] sb534s ON usr.[SB534N_SiteID] = sb534s.[SB534N_ID]\r\n                {0}\r\n                ORDER BY usr.[Name]";
            @__ctrl.FilterExpression = "([IsTemplate]={0} OR {0}={1}) AND ([IsMember]={2} OR {2}={3})";
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control28());
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control29());
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control30());
            @__ctrl.FilterParameters.Add(this.@__BuildControl__control31());
            @__ctrl.SelectParameters.Add(this.@__BuildControl__control32());
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlUserMembershipsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl = new global::Telerik.Web.UI.RadPane();
            this.UserMembershipsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMembershipsGridPane";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlDomainsNavBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlUserMembershipsToolbar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlMembershipsFilterBar());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlUserMembershipsGrid());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlUserMembershipsGrid_SqlDS());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlUserMembershipsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            this.UserMembershipsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserMembershipsSplitter";
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlUserMembershipsGridPane());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_partitions_usermemberships_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlUserMembershipsSplitter());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
