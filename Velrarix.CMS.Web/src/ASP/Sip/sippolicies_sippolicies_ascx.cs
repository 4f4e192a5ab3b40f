// Compiled form of ~/SipPolicies/SipPolicies.ascx, written from its markup in part 049
// (repo/.../Mediation/SipPolicies.ascx) in the form of the other grid-and-form screens.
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
    public class sippolicies_sippolicies_ascx : Velrarix.CMS.Web.SipPolicies.SipPolicies
    {
        private const string SipPoliciesSelectCommand = "\r\n                 SELECT RIGHT('00' + cast([Type] as varchar(5)),2) + CAST(siptrunk.[ID] AS VARCHAR(MAX)) AS [ID], -- Generates 01xx & 02xx ID where 01/02 is the SipPolicyType\r\n                        siptrunk.[ID] AS [RealID], \r\n                        siptrunk.[Name],\r\n                        siptrunk.[Type] AS [Type],\r\n                        siptrunk.[rv] AS [RowVersion]\r\n                    FROM [SipPolicy_SipTrunk] siptrunk\r\n                    UNION\r\n                    SELECT RIGHT('00' + cast((3) as varchar(5)),2) + CAST(mediaRtpSip.[ID] AS VARCHAR(MAX)) AS [ID], -- Generates 03xx ID where 03 is SipPolicyType\r\n                        mediaRtpSip.[ID] AS [RealID],\r\n                        mediaRtpSip.[Name],\r\n                        dbo.SipPolicyTypeMediaRtpSip() AS [Type],\r\n                        mediaRtpSip.[rv] AS [RowVersion]\r\n                    From [SipPolicy_MediaRtpSip] mediaRtpSip\r\n                    UNION\r\n                    SELECT RIGHT('00' + cast((4) as varchar(5)),2) + CAST(snmp.[ID] AS VARCHAR(MAX)) AS [ID], -- Generates 04xx ID where 04 is SipPolicyType\r\n                        snmp.[ID] AS [RealID],\r\n                        snmp.[Name],\r\n                        dbo.SipPolicyTypeSNMP() AS [Type],\r\n                        snmp.[rv] AS [RowVersion]\r\n                    From [SNMP] snmp\r\n                    WHERE snmp.[PolicyType] = 1\r\n                    ORDER BY [Name], [Type]";

        public sippolicies_sippolicies_ascx()
        {
            AppRelativeVirtualPath = "~/SipPolicies/SipPolicies.ascx";
        }

        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            AddParsed(this, CreateSplitter());
            AddParsed(this, Whitespace("\r\n"));
        }

        private RadSplitter CreateSplitter()
        {
            RadSplitter splitter = Skinned<RadSplitter>("spSplitter");
            spSplitter = splitter;
            AddParsed(splitter, CreateGridPane());
            RadSplitBar splitBar = Skinned<RadSplitBar>("spSplitBar");
            spSplitBar = splitBar;
            AddParsed(splitter, splitBar);
            AddParsed(splitter, CreateFormPane());
            return splitter;
        }

        private RadPane CreateGridPane()
        {
            RadPane pane = Skinned<RadPane>("spGridPane");
            spGridPane = pane;
            AddParsed(pane, CreateNavigationBar());
            AddParsed(pane, CreateToolbar());
            AddParsed(pane, CreateFilterBar());
            AddParsed(pane, CreateGrid());
            AddParsed(pane, CreateDataSource());
            return pane;
        }

        private sippolicies_sippoliciesnavigationbar_ascx CreateNavigationBar()
        {
            sippolicies_sippoliciesnavigationbar_ascx navigationBar = Create<sippolicies_sippoliciesnavigationbar_ascx>();
            spNavBar = navigationBar;
            navigationBar.InitializeAsUserControl(Page);
            navigationBar.ID = "spNavBar";
            navigationBar.ActiveButton = Velrarix.CMS.Web.SipPolicies.SipPoliciesNavigationBar.ButtonType.SipPolicies;
            return navigationBar;
        }

        private ToolbarControl CreateToolbar()
        {
            ToolbarControl toolbar = Skinned<ToolbarControl>("spToolbar");
            spToolbar = toolbar;
            toolbar.ToolbarComponents = new List<Control>
            {
                (NewButton = CreateButton("NewButton", "NewButtonText", false, true, null, NewButton_Click)),
                (DeleteButton = CreateButton("DeleteButton", "DeleteButtonText", false, false, null, DeleteButton_Click)),
                // The markup's InUse and ReadOnly levels are amend-only and none here.
                (ApplyButton = CreateButton("ApplyButton", "ApplyButtonText", true, false, Velrarix.CMS.Web.Security.eWritePermission.AmendOnly, ApplyButton_Click)),
                (OKButton = CreateButton("OKButton", "OKButtonText", true, true, null, OKButton_Click)),
                (CancelButton = CreateButton("CancelButton", "CancelButtonText", false, true, Velrarix.CMS.Web.Security.eWritePermission.None, CancelButton_Click)),
                (CopyButton = CreateButton("CopyButton", "CopyButtonText", false, false, null, CopyButton_Click))
            };
            return toolbar;
        }

        private ToolbarButton CreateButton(string id, string textKey, bool causesValidation, bool enabled,
            Velrarix.CMS.Web.Security.eWritePermission? permission, EventHandler click)
        {
            ToolbarButton button = Skinned<ToolbarButton>(id);
            button.CausesValidation = causesValidation;
            button.Enabled = enabled;
            if (permission.HasValue)
            {
                button.MinimumRequiredWritePermission = permission.Value;
            }
            button.Text = ToolbarText(textKey);
            button.Click += click;
            return button;
        }

        private FilterBarControl CreateFilterBar()
        {
            FilterBarControl filterBar = Skinned<FilterBarControl>("spFilterBar");
            spFilterBar = filterBar;
            controls_filters_sippolicytypefilter_ascx typeFilter = Create<controls_filters_sippolicytypefilter_ascx>();
            spTypeFilter = typeFilter;
            typeFilter.InitializeAsUserControl(Page);
            typeFilter.ID = "spTypeFilter";
            filterBar.FilterControls.Add(typeFilter);
            return filterBar;
        }

        private CMSGrid CreateGrid()
        {
            CMSGrid grid = Skinned<CMSGrid>("SipPoliciesGrid");
            SipPoliciesGrid = grid;
            grid.RowType = Velrarix.CMS.Common.CMSRecordType.SipTrunk;
            grid.DataKeyName_RealID = "RealID";
            grid.DataSourceID = "SipPoliciesGrid_SqlDS";
            grid.MasterTableView.DataKeyNames = new string[] { "ID", "RealID", "Type", "Name", "RowVersion" };

            GridTemplateColumn nameColumn = CreateTemplateColumn("Name", "NameColumnText", () =>
            {
                Image icon = Skinned<Image>("icon");
                Literal label = Create<Literal>();
                label.ID = "itemLabel";
                label.DataBinding += (sender, e) =>
                    ((Literal)sender).Text = HttpUtility.HtmlEncode(Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture));
                return new Control[] { icon, label };
            });
            grid.MasterTableView.Columns.Add(nameColumn);

            GridTemplateColumn typeColumn = CreateTemplateColumn("Type", "TypeColumnText", () =>
            {
                Literal label = Create<Literal>();
                label.ID = "itemTypeLabel";
                return new Control[] { label };
            });
            typeColumn.HeaderStyle.Width = new Unit(200d, UnitType.Pixel);
            grid.MasterTableView.Columns.Add(typeColumn);

            grid.ItemDataBound += SipPoliciesGrid_ItemDataBound;
            return grid;
        }

        private GridTemplateColumn CreateTemplateColumn(string name, string headerResourceKey, Func<Control[]> createCellControls)
        {
            GridTemplateColumn column = new GridTemplateColumn();
            column.ItemTemplate = new CompiledBindableTemplateBuilder(
                container =>
                {
                    HtmlGenericControl cell = new HtmlGenericControl("div");
                    cell.TemplateControl = this;
                    ((IAttributeAccessor)cell).SetAttribute("class", "RadGrid_CMS_Item");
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
            SipPoliciesGrid_SqlDS = dataSource;
            dataSource.ID = "SipPoliciesGrid_SqlDS";
            dataSource.SelectCommand = SipPoliciesSelectCommand;
            dataSource.FilterExpression = "([Type]={0} OR {0}={1})";
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "spFilterBar$spTypeFilter", PropertyName = "SelectedValue" });
            dataSource.FilterParameters.Add(new ControlParameter { ControlID = "spFilterBar$spTypeFilter", PropertyName = "NoFilterValue" });
            return dataSource;
        }

        private RadPane CreateFormPane()
        {
            RadPane pane = Skinned<RadPane>("spFormPane");
            spFormPane = pane;
            Panel panel = Skinned<Panel>("spFormPanel");
            spFormPanel = panel;

            CMSTabStrip tabStrip = Skinned<CMSTabStrip>("spTabStrip");
            spTabStrip = tabStrip;
            tabStrip.MultiPageID = "spMultiPage";
            RadTab generalTab = Create<RadTab>();
            generalTab.ApplyStyleSheetSkin(Page);
            generalTab.PageViewID = "GeneralPage";
            generalTab.Text = LocalText("GeneralTabText");
            tabStrip.Tabs.Add(generalTab);
            AddParsed(panel, tabStrip);

            CMSMultiPage multiPage = Skinned<CMSMultiPage>("spMultiPage");
            spMultiPage = multiPage;
            CMSPageView pageView = Skinned<CMSPageView>("GeneralPage");
            GeneralPage = pageView;
            sippolicies_sippoliciesdataentry_ascx dataEntry = Create<sippolicies_sippoliciesdataentry_ascx>();
            GeneralDEC = dataEntry;
            dataEntry.InitializeAsUserControl(Page);
            dataEntry.ID = "GeneralDEC";
            AddParsed(pageView, dataEntry);
            AddParsed(multiPage, pageView);
            AddParsed(panel, multiPage);

            AddParsed(pane, panel);
            return pane;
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
