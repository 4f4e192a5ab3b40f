/*
 * Builds the control tree of the SIP trunk membership screen in code rather than from markup.
 * FrameworkInitialize adds a splitter whose one pane holds, in order, a navigation bar, a toolbar
 * with the assign button, a filter bar with three filters, the grid, and the SQL data source
 * behind the grid. Each builder stores its control in an inherited field so the code-behind, such
 * as AssignButton_Click, can reach the grid and the button. The grid finds its data source by ID
 * when it binds. The data source runs one CTE query and narrows the rows with a filter expression
 * fed by the three filters, and each template column fills its cell from the bound row in
 * DataBinding handlers.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.SipPolicies;
using Telerik.Web.UI;
using ToolbarButton = Velrarix.CMS.Web.Controls.ToolbarButton;
using Image = System.Web.UI.WebControls.Image;
using Parameter = System.Web.UI.WebControls.Parameter;

#endregion

namespace ASP
{
    // Layout of the sip trunks user control
    public class sippolicies_siptrunks_ascx : SipTrunks
    {
        private const string SipTrunksSelectCommand =
            "\r\n                WITH temptable (ID, [Name], [Label], [SourcePbxName], [SourcePbxId], [DestinationPbxName], [DestinationPbxId], \r\n                                [DestinationAddress], [SipTrunkType], [DestinationTypeName], [DestinationType], [IsMember], [RowVersion]) as \r\n                (SELECT\r\n                        st.[Id] AS ID\r\n                        ,(CASE\r\n                            WHEN st.DestinationType = dbo.[PbxTypeVelrarix]() THEN src.Name \r\n                            ELSE src.[RegistrarAddress] + N':' + CAST(src.[SipTrunkPort] as NVARCHAR(5))\r\n                            END) + ' to ' +\r\n                            (CASE\r\n                            WHEN st.DestinationType = dbo.[PbxTypeVelrarix]() THEN pbx.Name \r\n                            ELSE [DestinationAddress] + N':' + CAST([DestinationPort] as NVARCHAR(5))\r\n                            END)\r\n                            as [Name]\r\n                        , trunkName.Name as [Label] \r\n                        , src.name as [SourcePbxName]\r\n                        , st.PbxId as [SourcePbxId]\r\n                        ,(CASE\r\n                            WHEN st.DestinationType = dbo.[PbxTypeVelrarix]() THEN pbx.Name \r\n                            ELSE ''\r\n                            END) as [DestinationPbxName]\r\n                        ,DestinationPbxId\r\n                        ,(CASE\r\n                            WHEN st.DestinationType = dbo.[PbxTypeVelrarix]() THEN pbx.RegistrarAddress + N':' + CAST(pbx.SipTrunkPort as NVARCHAR(5))\r\n                            ELSE [DestinationAddress] + N':' + CAST([DestinationPort] as NVARCHAR(5)) END) AS DestinationAddress\r\n                        , (CASE\r\n                            WHEN st.DestinationType = dbo.[PbxTypeVelrarix]() THEN @sipVelrarixTypeValue\r\n                            WHEN st.DestinationType != dbo.[PbxTypeVelrarix]() THEN @sipOtherTypeValue\r\n                            ELSE -1 END ) as [SipTrunkType]\r\n                        ,[dbo].[PbxTypeName](st.[DestinationType]) AS [DestinationTypeName]\r\n                        ,st.[DestinationType]\r\n                        , CONVERT(BIT, (CASE WHEN st.[SipTrunkPolicyId] = @policyId THEN 1 ELSE 0 END)) AS [IsMember]\r\n                        ,st.[rv] as [RowVersion] -- probably dont need this - do we pass it to the BP when assinging? (doubt it)\r\n                    FROM\r\n                        [dbo].[SipTrunk] st\r\n                        LEFT OUTER JOIN [dbo].[PBX] src ON st.PbxId = src.ID\r\n                        LEFT OUTER JOIN [dbo].[PBX] pbx ON DestinationPbxId = pbx.ID\r\n                        LEFT OUTER JOIN [dbo].[GetSipTrunkNames]() trunkName on trunkName.SipTrunkId = st.Id\r\n                        ) \r\n                    SELECT * FROM temptable\r\n                    WHERE\r\n                        [SipTrunkType] = @sipTrunkPolicyType\r\n            ";

        /// <summary>
        /// Each clause turns off when its filter's selected value equals that filter's no-filter
        /// value. For example, if the membership filter's SelectedValue and NoFilterValue are the
        /// same, {0}={1} is true and every row passes that clause. The placeholders {0} to {5} take
        /// the FilterParameters in the order BuildSipTrunksDataSource adds them, two per filter, so
        /// reordering those adds changes which value lands in which placeholder.
        /// </summary>
        private const string SipTrunksFilterExpression =
            " ([IsMember]={0} OR {0}={1}) AND ([SourcePbxId]={2} OR {2}={3}) AND ([DestinationPbxId]={4} OR {4}={5})";

        /// <summary>
        /// The virtual path ties this class to the SipTrunks.ascx location, which ASP.NET uses to
        /// find the local resources read by GetLocalResourceString.
        /// </summary>
        public sippolicies_siptrunks_ascx()
        {
            AppRelativeVirtualPath = "~/SipPolicies/SipTrunks.ascx";
        }

        protected override void FrameworkInitialize()
        {
            // The base call runs first. The splitter is the only child added here, so it becomes
            // the root of everything this control renders.
            base.FrameworkInitialize();
            ((IParserAccessor)this).AddParsedSubObject(BuildSipTrunksSplitter());
        }

        /// <summary>
        ///     Gets a local resource as a string.
        /// </summary>
        private string GetLocalResourceString(string key)
        {
            // Convert.ToString turns a missing resource (null) into an empty string, so an unknown
            // key gives a blank header or label rather than an exception.
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private RadSplitter BuildSipTrunksSplitter()
        {
            var splitter = new RadSplitter();
            // The inherited field receives the new control so the code-behind can reach it, and
            // every builder below does the same for its own control.
            SipTrunksSplitter = splitter;
            splitter.ApplyStyleSheetSkin(Page);
            splitter.ID = "SipTrunksSplitter";
            ((IParserAccessor)splitter).AddParsedSubObject(BuildSipTrunksGridPane());
            return splitter;
        }

        private RadPane BuildSipTrunksGridPane()
        {
            var pane = new RadPane();
            SipTrunksGridPane = pane;
            pane.ApplyStyleSheetSkin(Page);
            pane.ID = "SipTrunksGridPane";

            var parser = (IParserAccessor)pane;
            // Children render in the order they are added. The grid locates the data source by the
            // ID in its DataSourceID when it binds, after the tree is complete, so adding the data
            // source after the grid still works.
            parser.AddParsedSubObject(BuildNavigationBar());
            parser.AddParsedSubObject(BuildSipTrunksToolbar());
            parser.AddParsedSubObject(BuildSipTrunksFilterBar());
            parser.AddParsedSubObject(BuildSipTrunksGrid());
            parser.AddParsedSubObject(BuildSipTrunksDataSource());
            return pane;
        }

        private sippolicies_sippoliciesnavigationbar_ascx BuildNavigationBar()
        {
            var navBar = new sippolicies_sippoliciesnavigationbar_ascx();
            spNavBar = navBar;
            // InitializeAsUserControl attaches the page before the properties are set, and
            // ActiveButton marks the SIP trunks entry as the current one.
            navBar.InitializeAsUserControl(Page);
            navBar.ID = "spNavBar";
            navBar.ActiveButton = SipPoliciesNavigationBar.ButtonType.SipTrunks;
            return navBar;
        }

        private ToolbarControl BuildSipTrunksToolbar()
        {
            var toolbar = new ToolbarControl();
            SipTrunksToolbar = toolbar;
            toolbar.ApplyStyleSheetSkin(Page);
            toolbar.ID = "SipTrunksToolbar";
            // The toolbar receives its components as a list, and the assign button is the only
            // entry.
            toolbar.ToolbarComponents = new List<Control> { BuildAssignButton() };
            return toolbar;
        }

        private ToolbarButton BuildAssignButton()
        {
            var button = new ToolbarButton();
            AssignButton = button;
            button.ApplyStyleSheetSkin(Page);
            button.ID = "AssignButton";
            // The button skips validation and starts disabled. Its Click goes to
            // AssignButton_Click, which passes the selected trunk IDs to AssignSipTrunkPolicyBP
            // and flips their IsMember text.
            button.CausesValidation = false;
            button.Enabled = false;
            button.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
            button.Text = Convert.ToString(GetGlobalResourceObject("ToolBar", "AssignButtonText"), CultureInfo.CurrentCulture);
            button.Click += AssignButton_Click;
            return button;
        }

        private FilterBarControl BuildSipTrunksFilterBar()
        {
            var filterBar = new FilterBarControl();
            SipTrunksFilterBar = filterBar;
            filterBar.ApplyStyleSheetSkin(Page);
            filterBar.ID = "SipTrunksFilterBar";

            // The IDs of the filter bar and its three filters must stay as they are, because
            // BuildSipTrunksDataSource reaches them through paths such as
            // SipTrunksFilterBar$membershipFilter.
            var membership = new controls_filters_membershipfilter_ascx();
            membershipFilter = membership;
            membership.InitializeAsUserControl(Page);
            membership.ID = "membershipFilter";
            membership.Width = new Unit(120d, UnitType.Pixel);
            // The membership filter reuses the IsMember column header resource as its label, while
            // the two PBX filters get fixed English labels.
            membership.FilterLabel = GetLocalResourceString("IsMemberColumnText");
            filterBar.FilterControls.Add(membership);

            var pbx = new controls_filters_pbxfilter_ascx();
            pbxFilter = pbx;
            pbx.InitializeAsUserControl(Page);
            pbx.ID = "pbxFilter";
            pbx.FilterLabel = "PBX";
            filterBar.FilterControls.Add(pbx);

            var outboundPbx = new controls_filters_outboundpbxfilter_ascx();
            outboundPbxFilter = outboundPbx;
            outboundPbx.InitializeAsUserControl(Page);
            outboundPbx.ID = "outboundPbxFilter";
            outboundPbx.FilterLabel = "Outbound PBX";
            filterBar.FilterControls.Add(outboundPbx);

            return filterBar;
        }

        private CMSGrid BuildSipTrunksGrid()
        {
            var grid = new CMSGrid();
            SipTrunksGrid = grid;
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "SipTrunksGrid";
            grid.RowType = CMSRecordType.SipTrunk;
            // The grid binds through the data source with this ID, which BuildSipTrunksDataSource
            // creates, so the two IDs must match.
            grid.DataSourceID = "SipTrunksGrid_SqlDS";

            var tableView = grid.MasterTableView;
            // AssignButton_Click reads ID and IsMember from these keys through GetDataKeyValue, so
            // dropping either key breaks assigning. The other keys keep more row values available
            // by key.
            tableView.DataKeyNames = new[] { "ID", "Name", "DestinationAddress", "DestinationType", "DestinationPbxId", "DestinationPbxName", "RowVersion", "IsMember" };

            // CompiledTemplateBuilder calls the given method each time the template is
            // instantiated, with the row's cell as the container.
            var nameColumn = new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildNameTemplate) };
            nameColumn.UniqueName = "Name";
            nameColumn.SortExpression = "Name";
            nameColumn.HeaderText = GetLocalResourceString("NameColumnText");
            tableView.Columns.Add(nameColumn);

            // Label is the only plain bound column; it takes its text straight from the Label
            // field without a template.
            var labelColumn = new GridBoundColumn();
            labelColumn.UniqueName = "Label";
            labelColumn.DataField = "Label";
            labelColumn.ReadOnly = true;
            labelColumn.SortExpression = "Label";
            labelColumn.HeaderText = GetLocalResourceString("LabelColumnText");
            tableView.Columns.Add(labelColumn);

            var sourcePbxColumn = new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildSourcePbxTemplate) };
            sourcePbxColumn.UniqueName = "SourcePbxName";
            sourcePbxColumn.SortExpression = "SourcePbxName";
            sourcePbxColumn.HeaderStyle.Width = new Unit(190d, UnitType.Pixel);
            sourcePbxColumn.HeaderText = GetLocalResourceString("SourcePbxNameColumnText");
            tableView.Columns.Add(sourcePbxColumn);

            var destinationTypeColumn = new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildDestinationTypeTemplate) };
            destinationTypeColumn.UniqueName = "DestinationType";
            destinationTypeColumn.SortExpression = "DestinationType";
            destinationTypeColumn.HeaderStyle.Width = new Unit(140d, UnitType.Pixel);
            destinationTypeColumn.HeaderText = GetLocalResourceString("DestinationTypeColumnText");
            tableView.Columns.Add(destinationTypeColumn);

            var destinationPbxColumn = new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildDestinationPbxTemplate) };
            destinationPbxColumn.UniqueName = "DestinationPbxName";
            destinationPbxColumn.SortExpression = "DestinationPbxName";
            destinationPbxColumn.HeaderStyle.Width = new Unit(190d, UnitType.Pixel);
            destinationPbxColumn.HeaderText = GetLocalResourceString("DestinationPbxColumnText");
            tableView.Columns.Add(destinationPbxColumn);

            var destinationAddressColumn = new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildDestinationAddressTemplate) };
            destinationAddressColumn.UniqueName = "DestinationAddress";
            destinationAddressColumn.SortExpression = "DestinationAddress";
            destinationAddressColumn.HeaderStyle.Width = new Unit(150d, UnitType.Pixel);
            destinationAddressColumn.HeaderText = GetLocalResourceString("DestinationAddressColumnText");
            tableView.Columns.Add(destinationAddressColumn);

            var isMemberColumn = new GridTemplateColumn { ItemTemplate = new CompiledTemplateBuilder(BuildIsMemberTemplate) };
            isMemberColumn.HeaderStyle.Width = new Unit(94d, UnitType.Pixel);
            // The click handler writes True or False into item["IsMember"].Text, which finds the
            // cell by this UniqueName.
            isMemberColumn.UniqueName = "IsMember";
            isMemberColumn.SortExpression = "IsMember";
            isMemberColumn.HeaderText = GetLocalResourceString("IsMemberColumnText");
            tableView.Columns.Add(isMemberColumn);

            grid.ItemDataBound += SipTrunksGrid_ItemDataBound;
            return grid;
        }

        /// <summary>
        ///     Adds the styled item container of a grid cell.
        /// </summary>
        private static HtmlGenericControl AddItemDiv(Control container)
        {
            var div = new HtmlGenericControl("div");
            div.Attributes["class"] = "RadGrid_CMS_Item";
            // The div is added to the container and returned, so the callers put their cell
            // controls inside it rather than directly in the cell.
            container.Controls.Add(div);
            return div;
        }

        private void BuildNameTemplate(Control container)
        {
            var div = AddItemDiv(container);

            var icon = new Image();
            icon.ApplyStyleSheetSkin(Page);
            icon.ID = "icon";
            div.Controls.Add(icon);

            var nameLiteral = new Literal();
            nameLiteral.ID = "litName";
            // The literal gets its text during data binding, not here, because the template is
            // built before any row is bound.
            nameLiteral.DataBinding += NameLiteral_DataBinding;
            div.Controls.Add(nameLiteral);
        }

        /// <summary>
        /// Eval reads the Name column of the row currently being bound. A NULL value comes out of
        /// Convert.ToString as an empty string.
        /// </summary>
        public void NameLiteral_DataBinding(object sender, EventArgs e)
        {
            ((Literal)sender).Text = Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture);
        }

        private void BuildSourcePbxTemplate(Control container)
        {
            var div = AddItemDiv(container);

            var link = new CMSGridLink();
            link.ApplyStyleSheetSkin(Page);
            link.ID = "pbxSourceLink";
            link.Visible = true;
            link.DataBinding += SourcePbxLink_DataBinding;
            div.Controls.Add(link);
        }

        /// <summary>
        /// Only the link's Text is set here, from the source PBX name.
        /// </summary>
        public void SourcePbxLink_DataBinding(object sender, EventArgs e)
        {
            ((CMSGridLink)sender).Text = Convert.ToString(Eval("SourcePbxName"), CultureInfo.CurrentCulture);
        }

        private void BuildDestinationTypeTemplate(Control container)
        {
            var div = AddItemDiv(container);

            var destinationTypeLiteral = new Literal();
            destinationTypeLiteral.ID = "litDestinationType";
            destinationTypeLiteral.DataBinding += DestinationTypeLiteral_DataBinding;
            div.Controls.Add(destinationTypeLiteral);
        }

        /// <summary>
        /// Shows DestinationTypeName, the readable name the query gets from PbxTypeName, while the
        /// column sorts on the numeric DestinationType.
        /// </summary>
        public void DestinationTypeLiteral_DataBinding(object sender, EventArgs e)
        {
            ((Literal)sender).Text = Convert.ToString(Eval("DestinationTypeName"), CultureInfo.CurrentCulture);
        }

        private void BuildDestinationPbxTemplate(Control container)
        {
            var div = AddItemDiv(container);

            var link = new CMSGridLink();
            link.ApplyStyleSheetSkin(Page);
            link.ID = "pbxLink";
            link.Visible = true;
            link.DataBinding += DestinationPbxLink_DataBinding;
            div.Controls.Add(link);
        }

        /// <summary>
        /// For destinations that are not Velrarix PBXs, the query returns an empty
        /// DestinationPbxName, so this link shows no text on those rows.
        /// </summary>
        public void DestinationPbxLink_DataBinding(object sender, EventArgs e)
        {
            ((CMSGridLink)sender).Text = Convert.ToString(Eval("DestinationPbxName"), CultureInfo.CurrentCulture);
        }

        private void BuildDestinationAddressTemplate(Control container)
        {
            var div = AddItemDiv(container);

            var destinationAddressLiteral = new Literal();
            destinationAddressLiteral.ID = "litDestinationAddress";
            destinationAddressLiteral.DataBinding += DestinationAddressLiteral_DataBinding;
            div.Controls.Add(destinationAddressLiteral);
        }

        /// <summary>
        /// The query already builds the address as address:port for both kinds of destination.
        /// </summary>
        public void DestinationAddressLiteral_DataBinding(object sender, EventArgs e)
        {
            ((Literal)sender).Text = Convert.ToString(Eval("DestinationAddress"), CultureInfo.CurrentCulture);
        }

        private void BuildIsMemberTemplate(Control container)
        {
            // The div is written as raw markup instead of through AddItemDiv so it can carry
            // align="center". The checkbox sits between the opening and closing literals.
            container.Controls.Add(new LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\">\r\n                                "));

            var memberCheckBox = new CMSGridCheckBox();
            memberCheckBox.TemplateControl = this;
            memberCheckBox.ApplyStyleSheetSkin(Page);
            memberCheckBox.ID = "chkIsMember";
            memberCheckBox.DataBinding += MemberCheckBox_DataBinding;
            container.Controls.Add(memberCheckBox);

            container.Controls.Add(new LiteralControl("\r\n                            </div>\r\n                        "));
        }

        /// <summary>
        /// The cast needs a non-null bool, and the query's CONVERT(BIT, CASE ...) always yields 0
        /// or 1. The checkbox is shown on member rows and hidden on the others rather than checked
        /// or unchecked.
        /// </summary>
        public void MemberCheckBox_DataBinding(object sender, EventArgs e)
        {
            ((CMSGridCheckBox)sender).Visible = (bool)Eval("IsMember");
        }

        private CMSSqlDataSource BuildSipTrunksDataSource()
        {
            var dataSource = new CMSSqlDataSource();
            SipTrunksGrid_SqlDS = dataSource;
            dataSource.ID = "SipTrunksGrid_SqlDS";
            dataSource.SelectCommand = SipTrunksSelectCommand;
            dataSource.FilterExpression = SipTrunksFilterExpression;

            // The $ in each ControlID separates the filter bar's ID from the filter's ID, to reach
            // a filter nested inside the bar.
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "SipTrunksFilterBar$membershipFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "SipTrunksFilterBar$membershipFilter", PropertyName = "NoFilterValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "SipTrunksFilterBar$pbxFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "SipTrunksFilterBar$pbxFilter", PropertyName = "NoFilterValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "SipTrunksFilterBar$outboundPbxFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "SipTrunksFilterBar$outboundPbxFilter", PropertyName = "NoFilterValue" });

            // These defaults fill the query's parameters: @sipTrunkPolicyType selects the trunk
            // type, and @policyId decides which trunks show as members. With these values, Velrarix
            // destinations get type 2, others get type 1, and only NULL-type rows (type -1) pass
            // until @sipTrunkPolicyType is set.
            dataSource.SelectParameters.Add(new Parameter { Name = "sipTrunkPolicyType", Type = TypeCode.Int32, DefaultValue = "-1" });
            dataSource.SelectParameters.Add(new Parameter { Name = "sipVelrarixTypeValue", Type = TypeCode.Int32, DefaultValue = "2" });
            dataSource.SelectParameters.Add(new Parameter { Name = "sipOtherTypeValue", Type = TypeCode.Int32, DefaultValue = "1" });
            // With the default 0, a trunk counts as a member only if its SipTrunkPolicyId is 0.
            dataSource.SelectParameters.Add(new Parameter { Name = "policyId", Type = TypeCode.Int32, DefaultValue = "0" });

            dataSource.Selecting += SipTrunksGrid_SqlDS_Selecting;
            return dataSource;
        }
    }
}
