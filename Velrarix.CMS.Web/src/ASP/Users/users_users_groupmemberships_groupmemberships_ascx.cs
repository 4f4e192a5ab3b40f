// Compiled form of ~/Users/Users/GroupMemberships/GroupMemberships.ascx, written from its code-behind in the form of the
// domain memberships page (part 038): every group, with IsMember for the user the code-behind passes.
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_groupmemberships_groupmemberships_ascx : Velrarix.CMS.Web.Users.GroupMemberships {

        public users_users_groupmemberships_groupmemberships_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/GroupMemberships/GroupMemberships.ascx";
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

        private global::ASP.users_users_usersnavigationbar_ascx @__BuildControlUsersNavBar() {
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl = new global::ASP.users_users_usersnavigationbar_ascx();
            this.UsersNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UsersNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.GroupMemberships;
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAddMembershipButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.AddMembershipButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AddMembershipButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AddMembershipButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Click -= new System.EventHandler(this.AddMembershipButton_Click);
            @__ctrl.Click += new System.EventHandler(this.AddMembershipButton_Click);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlRemoveMembershipButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            this.RemoveMembershipButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RemoveMembershipButton";
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "RemoveMembershipButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Click -= new System.EventHandler(this.RemoveMembershipButton_Click);
            @__ctrl.Click += new System.EventHandler(this.RemoveMembershipButton_Click);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlGroupMembershipsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            this.GroupMembershipsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupMembershipsToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__list = new System.Collections.Generic.List<System.Web.UI.Control>();
            @__list.Add(this.@__BuildControlAddMembershipButton());
            @__list.Add(this.@__BuildControlRemoveMembershipButton());
            @__ctrl.ToolbarComponents = @__list;
            return @__ctrl;
        }

        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControl__control1() {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "membershipFilter";
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlMembershipsFilterBar() {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            this.MembershipsFilterBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MembershipsFilterBar";
            @__ctrl.FilterControls.Add(this.@__BuildControl__control1());
            return @__ctrl;
        }

        private System.Web.UI.WebControls.Image @__BuildControl__control4() {
            System.Web.UI.WebControls.Image @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            return @__ctrl;
        }

        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink target = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control5() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "groupLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control4());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control5());
            return @__ctrl;
        }

        private void @__BuildTemplate2(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control3());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn2() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate2), null);
            @__col.UniqueName = "Name";
            @__col.SortExpression = "Name";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__col;
        }

        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox target = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            target.Visible = System.Convert.ToBoolean(this.Eval("IsMember"), System.Globalization.CultureInfo.CurrentCulture);
        }

        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control8() {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsMember";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControl__control8());
            return @__ctrl;
        }

        private void @__BuildTemplate6(System.Web.UI.Control @__container) {
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.@__BuildControl__control7());
        }

        private Telerik.Web.UI.GridTemplateColumn @__BuildColumn6() {
            Telerik.Web.UI.GridTemplateColumn @__col = new Telerik.Web.UI.GridTemplateColumn();
            @__col.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildTemplate6), null);
            @__col.UniqueName = "IsMember";
            @__col.SortExpression = "IsMember";
            @__col.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("IsMemberColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            @__col.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(82);
            return @__col;
        }

        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlGroupMembershipsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            this.GroupMembershipsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GroupMembershipsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Group;
            @__ctrl.DataSourceID = "GroupMembershipsGrid_SqlDS";
            @__ctrl.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "IsMember" };
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn2());
            @__ctrl.MasterTableView.Columns.Add(this.@__BuildColumn6());
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.GroupMembershipsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.GroupMembershipsGrid_ItemDataBound);
            return @__ctrl;
        }

        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlGroupMembershipsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.GroupMembershipsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "GroupMembershipsGrid_SqlDS";
            @__ctrl.SelectCommand = "SELECT g.[ID], g.[Name], CONVERT(BIT, CASE (SELECT COUNT(*) FROM [GroupMembers] gm WHERE gm.[GroupID] = g.[ID] AND gm.[UserID] = @userId) WHEN 0 THEN 0 ELSE 1 END) AS [IsMember] FROM [Group] g ORDER BY g.[Name]";
            @__ctrl.FilterExpression = "[IsMember]={0} OR {0}={1}";
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p0", "MembershipsFilterBar$membershipFilter", "SelectedValue"));
            @__ctrl.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter("p1", "MembershipsFilterBar$membershipFilter", "NoFilterValue"));
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("userId", System.TypeCode.Int32));
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.GroupMembershipsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.GroupMembershipsGrid_SqlDS_Selecting);
            return @__ctrl;
        }

        private Telerik.Web.UI.RadPane @__BuildControlGroupMembershipsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl = new Telerik.Web.UI.RadPane();
            this.GroupMembershipsGridPane = @__ctrl;
            @__ctrl.ID = "GroupMembershipsGridPane";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlUsersNavBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGroupMembershipsToolbar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlMembershipsFilterBar());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGroupMembershipsGrid());
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGroupMembershipsGrid_SqlDS());
            return @__ctrl;
        }

        private Telerik.Web.UI.RadSplitter @__BuildControlGroupMembershipsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl = new Telerik.Web.UI.RadSplitter();
            this.GroupMembershipsSplitter = @__ctrl;
            @__ctrl.ID = "GroupMembershipsSplitter";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGroupMembershipsGridPane());
            return @__ctrl;
        }

        private void @__BuildControlTree(global::ASP.users_users_groupmemberships_groupmemberships_ascx @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.@__BuildControlGroupMembershipsSplitter());
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
