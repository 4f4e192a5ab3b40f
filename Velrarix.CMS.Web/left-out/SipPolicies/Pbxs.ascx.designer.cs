using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Telerik.Web.UI;

using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.SipPolicies
{
	public partial class Pbxs
	{
		protected RadSplitter PbxsSplitter;
		protected RadPane PbxsGridPane;
		protected SipPoliciesNavigationBar spNavBar;
		protected ToolbarControl PbxsToolbar;
		protected ToolbarButton AssignButton;
		protected FilterBarControl PbxsFilterBar;
		protected DropDownListFilterControl membershipFilter;
		protected CMSGrid PbxsGrid;
		protected CMSSqlDataSource PbxsGrid_SqlDS;

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			Controls.Add(BuildPbxsSplitter());
		}

		private RadSplitter BuildPbxsSplitter()
		{
			PbxsSplitter = new RadSplitter();
			PbxsSplitter.ApplyStyleSheetSkin(Page);
			PbxsSplitter.ID = "PbxsSplitter";
			PbxsSplitter.Items.Add(BuildPbxsGridPane());
			return PbxsSplitter;
		}

		private RadPane BuildPbxsGridPane()
		{
			PbxsGridPane = new RadPane();
			PbxsGridPane.ApplyStyleSheetSkin(Page);
			PbxsGridPane.ID = "PbxsGridPane";
			PbxsGridPane.Controls.Add(BuildNavigationBar());
			PbxsGridPane.Controls.Add(BuildPbxsToolbar());
			PbxsGridPane.Controls.Add(BuildPbxsFilterBar());
			PbxsGridPane.Controls.Add(BuildPbxsGrid());
			PbxsGridPane.Controls.Add(BuildPbxsDataSource());
			return PbxsGridPane;
		}

		private SipPoliciesNavigationBar BuildNavigationBar()
		{
			spNavBar = (SipPoliciesNavigationBar)LoadControl("~/SipPolicies/SipPoliciesNavigationBar.ascx");
			spNavBar.ID = "spNavBar";
			spNavBar.ActiveButton = SipPoliciesNavigationBar.ButtonType.Media;
			return spNavBar;
		}

		private ToolbarControl BuildPbxsToolbar()
		{
			AssignButton = new ToolbarButton();
			AssignButton.ApplyStyleSheetSkin(Page);
			AssignButton.ID = "AssignButton";
			AssignButton.CausesValidation = false;
			AssignButton.Enabled = false;
			AssignButton.MinimumRequiredWritePermission = eWritePermission.Write;
			AssignButton.Text = Convert.ToString(GetGlobalResourceObject("ToolBar", "AssignButtonText"), CultureInfo.CurrentCulture);
			AssignButton.Click += AssignButton_Click;

			PbxsToolbar = new ToolbarControl();
			PbxsToolbar.ApplyStyleSheetSkin(Page);
			PbxsToolbar.ID = "PbxsToolbar";
			PbxsToolbar.ToolbarComponents = new List<Control> { AssignButton };
			return PbxsToolbar;
		}

		private FilterBarControl BuildPbxsFilterBar()
		{
			PbxsFilterBar = new FilterBarControl();
			PbxsFilterBar.ApplyStyleSheetSkin(Page);
			PbxsFilterBar.ID = "PbxsFilterBar";

			membershipFilter = (DropDownListFilterControl)LoadControl("~/Controls/Filters/MembershipFilter.ascx");
			membershipFilter.ID = "membershipFilter";
			membershipFilter.Width = new Unit(120, UnitType.Pixel);
			membershipFilter.FilterLabel = Convert.ToString(GetLocalResourceObject("IsMemberColumnText"), CultureInfo.CurrentCulture);
			PbxsFilterBar.FilterControls.Add(membershipFilter);
			return PbxsFilterBar;
		}

		private CMSGrid BuildPbxsGrid()
		{
			PbxsGrid = new CMSGrid();
			PbxsGrid.ApplyStyleSheetSkin(Page);
			PbxsGrid.ID = "PbxsGrid";
			PbxsGrid.RowType = CMSRecordType.Pbx;
			PbxsGrid.DataSourceID = "PbxsGrid_SqlDS";
			PbxsGrid.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "RowVersion", "IsMember" };
			PbxsGrid.MasterTableView.Columns.Add(BuildNameColumn());
			PbxsGrid.MasterTableView.Columns.Add(BuildRegistrarAddressColumn());
			PbxsGrid.MasterTableView.Columns.Add(BuildCallRegionColumn());
			PbxsGrid.MasterTableView.Columns.Add(BuildIsMemberColumn());
			PbxsGrid.ItemDataBound += PbxsGrid_ItemDataBound;
			return PbxsGrid;
		}

		private GridTemplateColumn BuildNameColumn()
		{
			GridTemplateColumn column = new GridTemplateColumn();
			column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildNameTemplate, null);
			column.UniqueName = "Name";
			column.SortExpression = "Name";
			column.HeaderText = Convert.ToString(GetLocalResourceObject("NameColumnText"), CultureInfo.CurrentCulture);
			return column;
		}

		private void BuildNameTemplate(Control container)
		{
			container.Controls.Add(new LiteralControl("\r\n"));
			HtmlGenericControl div = new HtmlGenericControl("div");
			div.Attributes["class"] = "RadGrid_CMS_Item";
			div.Controls.Add(new LiteralControl("\r\n"));
			System.Web.UI.WebControls.Image icon = new System.Web.UI.WebControls.Image();
			icon.ApplyStyleSheetSkin(Page);
			icon.ID = "icon";
			div.Controls.Add(icon);
			div.Controls.Add(new LiteralControl("\r\n"));
			CMSGridLink pbxLink = new CMSGridLink();
			pbxLink.ApplyStyleSheetSkin(Page);
			pbxLink.ID = "pbxLink";
			pbxLink.DataBinding += PbxLink_DataBinding;
			div.Controls.Add(pbxLink);
			div.Controls.Add(new LiteralControl("\r\n"));
			container.Controls.Add(div);
			container.Controls.Add(new LiteralControl("\r\n"));
		}

		private void PbxLink_DataBinding(object sender, EventArgs e)
		{
			CMSGridLink link = (CMSGridLink)sender;
			link.Text = Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture);
		}

		private GridTemplateColumn BuildRegistrarAddressColumn()
		{
			GridTemplateColumn column = new GridTemplateColumn();
			column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildRegistrarAddressTemplate, null);
			column.UniqueName = "RegistarAddress";
			column.SortExpression = "RegistrarAddress";
			column.HeaderText = Convert.ToString(GetLocalResourceObject("RegistrarAddressText"), CultureInfo.CurrentCulture);
			return column;
		}

		private void BuildRegistrarAddressTemplate(Control container)
		{
			container.Controls.Add(new LiteralControl("\r\n"));
			HtmlGenericControl div = new HtmlGenericControl("div");
			div.Attributes["class"] = "RadGrid_CMS_Item";
			div.Controls.Add(new LiteralControl("\r\n"));
			Literal litName = new Literal();
			litName.ID = "litName";
			litName.DataBinding += RegistrarAddress_DataBinding;
			div.Controls.Add(litName);
			div.Controls.Add(new LiteralControl("\r\n"));
			container.Controls.Add(div);
			container.Controls.Add(new LiteralControl("\r\n"));
		}

		private void RegistrarAddress_DataBinding(object sender, EventArgs e)
		{
			Literal literal = (Literal)sender;
			literal.Text = Convert.ToString(Eval("RegistrarAddress"), CultureInfo.CurrentCulture);
		}

		private GridTemplateColumn BuildCallRegionColumn()
		{
			GridTemplateColumn column = new GridTemplateColumn();
			column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildCallRegionTemplate, null);
			column.UniqueName = "CallRegion";
			column.SortExpression = "CallRegion";
			column.HeaderStyle.Width = new Unit(200, UnitType.Pixel);
			column.HeaderText = Convert.ToString(GetLocalResourceObject("CallRegionText"), CultureInfo.CurrentCulture);
			return column;
		}

		private void BuildCallRegionTemplate(Control container)
		{
			container.Controls.Add(new LiteralControl("\r\n"));
			HtmlGenericControl div = new HtmlGenericControl("div");
			div.Attributes["class"] = "RadGrid_CMS_Item";
			div.Controls.Add(new LiteralControl("\r\n"));
			CMSGridLink callRegionLink = new CMSGridLink();
			callRegionLink.ApplyStyleSheetSkin(Page);
			callRegionLink.ID = "callRegionLink";
			callRegionLink.DataBinding += CallRegionLink_DataBinding;
			div.Controls.Add(callRegionLink);
			div.Controls.Add(new LiteralControl("\r\n"));
			container.Controls.Add(div);
			container.Controls.Add(new LiteralControl("\r\n"));
		}

		private void CallRegionLink_DataBinding(object sender, EventArgs e)
		{
			CMSGridLink link = (CMSGridLink)sender;
			link.Text = Convert.ToString(Eval("CallRegion"), CultureInfo.CurrentCulture);
		}

		private GridTemplateColumn BuildIsMemberColumn()
		{
			GridTemplateColumn column = new GridTemplateColumn();
			column.ItemTemplate = new CompiledBindableTemplateBuilder(BuildIsMemberTemplate, null);
			column.HeaderStyle.Width = new Unit(94, UnitType.Pixel);
			column.UniqueName = "IsMember";
			column.SortExpression = "IsMember";
			column.HeaderText = Convert.ToString(GetLocalResourceObject("IsMemberColumnText"), CultureInfo.CurrentCulture);
			return column;
		}

		private void BuildIsMemberTemplate(Control container)
		{
			container.Controls.Add(new LiteralControl("\r\n<div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n"));
			CMSGridCheckBox chkIsMember = new CMSGridCheckBox();
			chkIsMember.ApplyStyleSheetSkin(Page);
			chkIsMember.ID = "chkIsMember";
			chkIsMember.DataBinding += IsMember_DataBinding;
			container.Controls.Add(chkIsMember);
			container.Controls.Add(new LiteralControl("\r\n</div>\r\n"));
		}

		private void IsMember_DataBinding(object sender, EventArgs e)
		{
			CMSGridCheckBox checkBox = (CMSGridCheckBox)sender;
			checkBox.Visible = (bool)Eval("IsMember");
		}

		private CMSSqlDataSource BuildPbxsDataSource()
		{
			PbxsGrid_SqlDS = new CMSSqlDataSource();
			PbxsGrid_SqlDS.ID = "PbxsGrid_SqlDS";
			PbxsGrid_SqlDS.SelectCommand = BuildPbxsQuery(0, 3);
			PbxsGrid_SqlDS.FilterExpression = " ([IsMember]={0} OR {0}={1})";
			PbxsGrid_SqlDS.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter { ControlID = "PbxsFilterBar$membershipFilter", PropertyName = "SelectedValue" });
			PbxsGrid_SqlDS.FilterParameters.Add(new System.Web.UI.WebControls.ControlParameter { ControlID = "PbxsFilterBar$membershipFilter", PropertyName = "NoFilterValue" });
			PbxsGrid_SqlDS.SelectParameters.Add(new System.Web.UI.WebControls.Parameter { Name = "policyId", Type = TypeCode.Int32, DefaultValue = "0" });
			PbxsGrid_SqlDS.SelectParameters.Add(new System.Web.UI.WebControls.Parameter { Name = "policyType", Type = TypeCode.Int32, DefaultValue = "3" });
			PbxsGrid_SqlDS.Selecting += PbxsGrid_SqlDS_Selecting;
			return PbxsGrid_SqlDS;
		}
	}
}
