// Compiled form of ~/SipPolicies/Pbxs.ascx, written from its code-behind (SipPolicies.Pbxs) in the
// form of the SIP policy trunks screen (~/SipPolicies/SipTrunks.ascx, part 049).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Web.Controls;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class sippolicies_pbxs_ascx : Velrarix.CMS.Web.SipPolicies.Pbxs
    {
        /// <summary>
        /// The Velrarix PBXs with their call region. A PBX is a member when it uses the policy shown:
        /// its media RTP SIP policy (policy type 3, MediaRtpSip) or its SNMP policy (type 4, SNMP).
        /// </summary>
        private const string PbxsSelectCommand =
            "SELECT pbx.[ID], pbx.[Name], pbx.[RegistrarAddress], map.[RegionID] AS [CallRegionID], region.[Name] AS [CallRegionName],\r\n" +
            "    CONVERT(BIT, CASE WHEN (@policyType = 3 AND pbx.[MediaRtpSipId] = @policyId) OR (@policyType = 4 AND pbx.[SnmpId] = @policyId) THEN 1 ELSE 0 END) AS [IsMember],\r\n" +
            "    pbx.[rv] AS [RowVersion]\r\n" +
            "FROM [PBX] pbx\r\n" +
            "    LEFT OUTER JOIN [RegionICSControllerMap] map ON map.[ICSID] = pbx.[ID]\r\n" +
            "    LEFT OUTER JOIN [Region] region ON region.[ID] = map.[RegionID]\r\n" +
            "WHERE pbx.[PBXType] = dbo.PbxTypeVelrarix()\r\n" +
            "ORDER BY pbx.[Name]";

        public sippolicies_pbxs_ascx()
        {
            AppRelativeVirtualPath = "~/SipPolicies/Pbxs.ascx";
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            RadSplitter splitter = Skinned<RadSplitter>("PbxsSplitter");
            PbxsSplitter = splitter;
            AddParsed(splitter, CreateGridPane());
            AddParsed(this, splitter);
        }

        private RadPane CreateGridPane()
        {
            RadPane pane = Skinned<RadPane>("PbxsGridPane");
            PbxsGridPane = pane;

            sippolicies_sippoliciesnavigationbar_ascx navigationBar = Create<sippolicies_sippoliciesnavigationbar_ascx>();
            spNavBar = navigationBar;
            navigationBar.InitializeAsUserControl(Page);
            navigationBar.ID = "spNavBar";
            navigationBar.ActiveButton = Velrarix.CMS.Web.SipPolicies.SipPoliciesNavigationBar.ButtonType.Pbxs;
            AddParsed(pane, navigationBar);

            ToolbarControl toolbar = Skinned<ToolbarControl>("PbxsToolbar");
            PbxsToolbar = toolbar;
            ToolbarButton assignButton = Skinned<ToolbarButton>("AssignButton");
            AssignButton = assignButton;
            assignButton.CausesValidation = false;
            // Enabled by GridRowSelectionChanged when every selected PBX is not yet a member.
            assignButton.Enabled = false;
            assignButton.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            assignButton.Text = ToolbarText("AssignButtonText");
            assignButton.Click += AssignButton_Click;
            toolbar.ToolbarComponents = new List<Control> { assignButton };
            AddParsed(pane, toolbar);

            FilterBarControl filterBar = Skinned<FilterBarControl>("PbxsFilterBar");
            PbxsFilterBar = filterBar;
            controls_filters_membershipfilter_ascx membership = Create<controls_filters_membershipfilter_ascx>();
            membershipFilter = membership;
            membership.InitializeAsUserControl(Page);
            membership.ID = "membershipFilter";
            membership.Width = new Unit(120d, UnitType.Pixel);
            membership.FilterLabel = LocalText("IsMemberColumnText");
            filterBar.FilterControls.Add(membership);
            AddParsed(pane, filterBar);

            AddParsed(pane, CreateGrid());
            AddParsed(pane, CreateDataSource());
            return pane;
        }

        private CMSGrid CreateGrid()
        {
            CMSGrid grid = Skinned<CMSGrid>("PbxsGrid");
            PbxsGrid = grid;
            grid.RowType = Velrarix.CMS.Common.CMSRecordType.PBX;
            grid.DataSourceID = "PbxsGrid_SqlDS";
            // AssignButton_Click and GetMembership read ID and IsMember from these keys.
            grid.MasterTableView.DataKeyNames = new string[] { "ID", "Name", "CallRegionID", "RowVersion", "IsMember" };

            grid.MasterTableView.Columns.Add(CreateTemplateColumn("Name", "NameColumnText", false, () =>
            {
                Image icon = Skinned<Image>("icon");
                CMSGridLink link = Skinned<CMSGridLink>("pbxLink");
                link.DataBinding += (sender, e) =>
                    ((CMSGridLink)sender).Text = Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture);
                return new Control[] { icon, link };
            }));

            GridBoundColumn addressColumn = new GridBoundColumn();
            addressColumn.UniqueName = "RegistrarAddress";
            addressColumn.DataField = "RegistrarAddress";
            addressColumn.ReadOnly = true;
            addressColumn.SortExpression = "RegistrarAddress";
            addressColumn.HeaderText = LocalText("RegistrarAddressText");
            grid.MasterTableView.Columns.Add(addressColumn);

            grid.MasterTableView.Columns.Add(CreateTemplateColumn("CallRegionName", "CallRegionText", false, () =>
            {
                CMSGridLink link = Skinned<CMSGridLink>("callRegionLink");
                link.DataBinding += (sender, e) =>
                    ((CMSGridLink)sender).Text = Convert.ToString(Eval("CallRegionName"), CultureInfo.CurrentCulture);
                return new Control[] { link };
            }));

            GridTemplateColumn isMemberColumn = CreateTemplateColumn("IsMember", "IsMemberColumnText", true, () =>
            {
                CMSGridCheckBox checkBox = Skinned<CMSGridCheckBox>("chkIsMember");
                checkBox.DataBinding += (sender, e) => ((Control)sender).Visible = (bool)Eval("IsMember");
                return new Control[] { checkBox };
            });
            isMemberColumn.HeaderStyle.Width = new Unit(94d, UnitType.Pixel);
            grid.MasterTableView.Columns.Add(isMemberColumn);

            grid.ItemDataBound += PbxsGrid_ItemDataBound;
            return grid;
        }

        private GridTemplateColumn CreateTemplateColumn(string name, string headerResourceKey, bool centered, Func<Control[]> createCellControls)
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(
                container =>
                {
                    HtmlGenericControl cell = new HtmlGenericControl("div");
                    cell.TemplateControl = this;
                    IAttributeAccessor attributes = cell;
                    if (centered)
                    {
                        attributes.SetAttribute("align", "center");
                    }
                    attributes.SetAttribute("class", "RadGrid_CMS_Item");
                    foreach (Control cellControl in createCellControls())
                    {
                        AddParsed(cell, cellControl);
                    }
                    AddParsed(container, cell);
                },
                null);
            column.UniqueName = name;
            column.SortExpression = name;
            column.HeaderText = LocalText(headerResourceKey);
            return column;
        }

        private CMSSqlDataSource CreateDataSource()
        {
            CMSSqlDataSource dataSource = Create<CMSSqlDataSource>();
            PbxsGrid_SqlDS = dataSource;
            dataSource.ID = "PbxsGrid_SqlDS";
            dataSource.SelectCommand = PbxsSelectCommand;
            dataSource.FilterExpression = "([IsMember]={0} OR {0}={1})";
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "PbxsFilterBar$membershipFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "PbxsFilterBar$membershipFilter", PropertyName = "NoFilterValue" });
            // PbxsGrid_SqlDS_Selecting sets both from the policy shown.
            dataSource.SelectParameters.Add(new Parameter { Name = "policyId", Type = TypeCode.Int32, DefaultValue = "0" });
            dataSource.SelectParameters.Add(new Parameter { Name = "policyType", Type = TypeCode.Int32, DefaultValue = "-1" });
            dataSource.Selecting += PbxsGrid_SqlDS_Selecting;
            return dataSource;
        }

        /// <summary>
        /// Applies the page theme's skin before setting the ID, the same order as controls declared
        /// in markup.
        /// </summary>
        private T Skinned<T>(string id) where T : Control, new()
        {
            T control = Create<T>();
            control.ApplyStyleSheetSkin(Page);
            control.ID = id;
            return control;
        }

        private static T Create<T>() where T : new()
        {
            // When a web object activator is registered, controls come from it so dependency
            // injection can supply them; otherwise a plain constructor is used.
            if (HttpRuntime.WebObjectActivator != null)
            {
                return (T)HttpRuntime.WebObjectActivator.GetService(typeof(T));
            }
            return new T();
        }

        private LiteralControl Whitespace(string text, bool inTemplate = false)
        {
            LiteralControl literal = new LiteralControl(text);
            if (inTemplate)
            {
                literal.TemplateControl = this;
            }
            return literal;
        }

        private static void AddParsed(Control parent, object child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        /// <summary>
        /// Reads from this control's local resource file; a missing key gives an empty string,
        /// because Convert.ToString turns null into empty.
        /// </summary>
        private string LocalText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Toolbar captions come from the shared global ToolBar resource so every page uses the
        /// same wording.
        /// </summary>
        private static string ToolbarText(string resourceKey)
        {
            return Convert.ToString(System.Web.HttpContext.GetGlobalResourceObject("ToolBar", resourceKey), CultureInfo.CurrentCulture);
        }
    }
}
