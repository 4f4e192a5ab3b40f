/*
 * Builds part of a deskstation management view as a tree of server controls: a pane that stacks a
 * navigation bar, toolbar, filter bar, data grid and SQL data source, then a split bar, then a tab
 * strip whose ten tabs switch pages in a multipage. Each builder method creates one control or
 * fills one collection, sets its properties and appends children in a fixed order through
 * IParserAccessor.AddParsedSubObject, so render order equals call order. The grid finds its data
 * source by the ID "DeskstationsGrid_SqlDS", and the data source's filter parameters read values
 * from controls inside the filter bar by naming path. The fields DeskstationsGrid, dsGridPane,
 * dsSplitBar and dsTabStrip are only set once their builders have run.
 */
namespace ASP
{
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web.Controls;
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    
    
    public partial class devices_deskstations_deskstations_ascx : Velrarix.CMS.Web.Devices.Deskstations {
        
        /// <summary>
        /// Builds the div shown in every cell of the Status column and returns it to control100,
        /// which calls it each time the item template is instantiated, so each grid row gets its
        /// own div and its own images. Children are appended in strict alternation: a literal from
        /// control103, an image from control104, and so on to a final literal from control131,
        /// giving fifteen literals and fourteen images. Rendered order follows this sequence, so a
        /// new image must be inserted with its separating literal to keep the alternation and the
        /// layout of the existing icons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control102() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // Sets this user control as the div's template owner, the same owner given to the
            // literal in control132.
            @__ctrl.TemplateControl = this;
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The class attribute goes straight into the div's attribute collection through
            // IAttributeAccessor, so the cell can be styled by the RadGrid_CMS_Item CSS rule
            // without a server-side style property.
            @__attrAccessor.SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control103();
            // AddParsedSubObject appends the literal to the div's Controls collection; the first
            // child placed here becomes the first thing rendered inside the div.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            // __ctrl2 refers to the same div as @__ctrl, so every later AddParsedSubObject call
            // still adds to this one div, never to a different parent.
            __ctrl2 = @__ctrl;
            System.Web.UI.WebControls.Image __ctrl3;
            __ctrl3 = this.__BuildControl__control104();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser1.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control105();
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser2.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Image __ctrl5;
            __ctrl5 = this.__BuildControl__control106();
            System.Web.UI.IParserAccessor @__parser3 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser3.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control107();
            System.Web.UI.IParserAccessor @__parser4 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser4.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Image __ctrl7;
            __ctrl7 = this.__BuildControl__control108();
            System.Web.UI.IParserAccessor @__parser5 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser5.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control109();
            System.Web.UI.IParserAccessor @__parser6 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser6.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Image __ctrl9;
            __ctrl9 = this.__BuildControl__control110();
            System.Web.UI.IParserAccessor @__parser7 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser7.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control111();
            System.Web.UI.IParserAccessor @__parser8 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser8.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Image __ctrl11;
            __ctrl11 = this.__BuildControl__control112();
            System.Web.UI.IParserAccessor @__parser9 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser9.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control113();
            System.Web.UI.IParserAccessor @__parser10 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser10.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Image __ctrl13;
            __ctrl13 = this.__BuildControl__control114();
            System.Web.UI.IParserAccessor @__parser11 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser11.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control115();
            System.Web.UI.IParserAccessor @__parser12 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser12.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.Image __ctrl15;
            __ctrl15 = this.__BuildControl__control116();
            System.Web.UI.IParserAccessor @__parser13 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser13.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control117();
            System.Web.UI.IParserAccessor @__parser14 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser14.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.Image __ctrl17;
            __ctrl17 = this.__BuildControl__control118();
            System.Web.UI.IParserAccessor @__parser15 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser15.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control119();
            System.Web.UI.IParserAccessor @__parser16 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser16.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Image __ctrl19;
            __ctrl19 = this.__BuildControl__control120();
            System.Web.UI.IParserAccessor @__parser17 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser17.AddParsedSubObject(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control121();
            System.Web.UI.IParserAccessor @__parser18 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser18.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.Image __ctrl21;
            __ctrl21 = this.__BuildControl__control122();
            System.Web.UI.IParserAccessor @__parser19 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser19.AddParsedSubObject(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control123();
            System.Web.UI.IParserAccessor @__parser20 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser20.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.Image __ctrl23;
            __ctrl23 = this.__BuildControl__control124();
            System.Web.UI.IParserAccessor @__parser21 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser21.AddParsedSubObject(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control125();
            System.Web.UI.IParserAccessor @__parser22 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser22.AddParsedSubObject(__ctrl24);
            System.Web.UI.WebControls.Image __ctrl25;
            __ctrl25 = this.__BuildControl__control126();
            System.Web.UI.IParserAccessor @__parser23 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser23.AddParsedSubObject(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control127();
            System.Web.UI.IParserAccessor @__parser24 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser24.AddParsedSubObject(__ctrl26);
            System.Web.UI.WebControls.Image __ctrl27;
            __ctrl27 = this.__BuildControl__control128();
            System.Web.UI.IParserAccessor @__parser25 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser25.AddParsedSubObject(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control129();
            System.Web.UI.IParserAccessor @__parser26 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser26.AddParsedSubObject(__ctrl28);
            System.Web.UI.WebControls.Image __ctrl29;
            __ctrl29 = this.__BuildControl__control130();
            System.Web.UI.IParserAccessor @__parser27 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser27.AddParsedSubObject(__ctrl29);
            System.Web.UI.LiteralControl __ctrl30;
            __ctrl30 = this.__BuildControl__control131();
            System.Web.UI.IParserAccessor @__parser28 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser28.AddParsedSubObject(__ctrl30);
            // Reports the finished div, with all twenty-nine children already attached, to the
            // page inspector trace hook; the numbers and the false flag are passed through as
            // given, and the flag is false here as it is for every non-literal control in this
            // class.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13856,
                        4138,
                        false});
            // Returns the div so control100 can attach it between its leading and trailing
            // literals.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the line break and indentation that follows the status div inside each Status
        /// cell. Unlike the literals built in control133 and control143, it gets this control as
        /// its template owner, as does the status div it follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            // The text holds only a carriage return, a line feed and spaces, so it adds whitespace
            // to the HTML output and shows nothing visible.
            @__ctrl.Text = "\r\n                        ";
            // Literal controls report to the trace hook with the last flag set to true, while the
            // panes, grid, tabs and tab strip in this class pass false.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        17994,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the instantiation callback of the Status column's item template: for each grid
        /// item it receives the cell's container and appends three children in order, a leading
        /// literal from control101, the status div from control102 and the trailing whitespace
        /// literal from control132. Since it only appends, calling it on a container that already
        /// has children leaves those children in front.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control100(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control101();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.Control __ctrl2;
            // __ctrl2 aliases the container passed in, so the div and the trailing literal land in
            // the same container as the leading literal.
            __ctrl2 = @__ctrl;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControl__control102();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser1.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control132();
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser2.AddParsedSubObject(__ctrl4);
        }
        
        /// <summary>
        /// Builds the Status column of the grid as a template column whose cells are produced by
        /// control100. The CompiledBindableTemplateBuilder gets control100 as its build method and
        /// null as its extraction method, so the template renders per item but supplies no values
        /// back during two-way binding. The header is fixed at 82 pixels wide and its text comes
        /// from the local resource entry StatusColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control99() {
            System.Web.UI.CompiledBindableTemplateBuilder @__tempBuilder1;
            @__tempBuilder1 = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control100, null);
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = @__tempBuilder1;
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(82);
            // UniqueName is the key under which the grid's column collection finds this column, so
            // any lookup of the column by "Status" depends on this exact string.
            @__ctrl.UniqueName = "Status";
            // The sort expression is a fixed sentence rather than one of the grid's data key
            // names; whatever sort expression the grid reports for this column is this exact text.
            @__ctrl.SortExpression = "Sort Expression for Status column added in the code!";
            // GetLocalResourceObject looks up the key in this control's local resources, and
            // Convert.ToString with the current culture formats the result; a null resource value
            // becomes an empty header.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetLocalResourceObject("StatusColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master table view's column collection with nine template columns. Columns
        /// appear in the order they are added, so the column built by control23 is first and the
        /// Status column from control99 is ninth and last; changing the order of these Add calls
        /// reorders the grid's columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            @__ctrl.Add(__ctrl1);
            Telerik.Web.UI.GridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control41();
            @__ctrl.Add(__ctrl2);
            Telerik.Web.UI.GridTemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control49();
            @__ctrl.Add(__ctrl3);
            Telerik.Web.UI.GridTemplateColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control57();
            @__ctrl.Add(__ctrl4);
            Telerik.Web.UI.GridTemplateColumn __ctrl5;
            __ctrl5 = this.__BuildControl__control65();
            @__ctrl.Add(__ctrl5);
            Telerik.Web.UI.GridTemplateColumn __ctrl6;
            __ctrl6 = this.__BuildControl__control75();
            @__ctrl.Add(__ctrl6);
            Telerik.Web.UI.GridTemplateColumn __ctrl7;
            __ctrl7 = this.__BuildControl__control83();
            @__ctrl.Add(__ctrl7);
            Telerik.Web.UI.GridTemplateColumn __ctrl8;
            __ctrl8 = this.__BuildControl__control91();
            @__ctrl.Add(__ctrl8);
            Telerik.Web.UI.GridTemplateColumn __ctrl9;
            __ctrl9 = this.__BuildControl__control99();
            @__ctrl.Add(__ctrl9);
        }
        
        /// <summary>
        /// Sets up the grid's master table view. DataKeyNames lists the eleven fields the grid
        /// keeps for each row as key values, so row-level code can read an item's identifier, type,
        /// region, site, sync and service flags and firmware version from the keys rather than from
        /// the cells' text. Every name must be a column returned by the grid's data source for the
        /// binding to find it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "Type",
                    "UserID",
                    "RegionID",
                    "SiteID",
                    "OutOfSync",
                    "OutOfService",
                    "CloudBaseServerOutOfService",
                    "DeviceOutOfService",
                    "FirmwareVersion"};
            // Columns are added after the data keys are set, into the same table view that was
            // passed in, which is the grid's MasterTableView.
            this.__BuildControl__control22(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the deskstation grid, stores it in DeskstationsGrid and configures it before it
        /// is placed into the pane by __BuildControldsGridPane. When an object activator is
        /// registered with the runtime, the grid instance comes from that activator; otherwise it
        /// is created with new. The grid is linked to its data by DataSourceID, gets its columns
        /// and keys from control21, and has its item data bound handler attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid __BuildControlDeskstationsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            // The field is set as soon as the instance exists, so code in the control can reach
            // the grid through DeskstationsGrid once this builder has run.
            this.DeskstationsGrid = @__ctrl;
            // The page's stylesheet skin is applied before any property is set, so the explicit
            // values set below override what the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeskstationsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Device;
            // DataSourceID is resolved by control ID at data binding time, so it must equal the ID
            // of the CMSSqlDataSource that __BuildControldsGridPane adds to the same pane after
            // the grid.
            @__ctrl.DataSourceID = "DeskstationsGrid_SqlDS";
            // The master table view is configured through control21, which sets the data keys and
            // the nine columns.
            this.__BuildControl__control21(@__ctrl.MasterTableView);
            // Removing the handler before adding it means DeskstationsGrid_ItemDataBound is
            // attached once even if the same handler were already on the grid; removing a handler
            // that is not attached has no effect.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.DeskstationsGrid_ItemDataBound);
            // DeskstationsGrid_ItemDataBound then runs for each item the grid binds, which is
            // where the key values from DataKeyNames are available per row.
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.DeskstationsGrid_ItemDataBound);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8124,
                        10053,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that the pane places between the grid and its SQL data
        /// source; it holds only a line break and indentation and sets no template owner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18177,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Parameter that reads SelectedValue from siteFilter. The dollar sign is the naming
        /// container separator in a ControlID, so the lookup goes into dsFilterBar and finds its
        /// child siteFilter. No Name is set on the parameter in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control135() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dsFilterBar$siteFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the NoFilterValue property from the same siteFilter control. ControlParameter
        /// reads the property by name when the parameter is evaluated, so siteFilter must expose a
        /// public property named exactly NoFilterValue or evaluation fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control136() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dsFilterBar$siteFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads NullValuesItemValue from siteFilter, the third of the three values taken from this
        /// filter; like NoFilterValue, the property is read by name at evaluation time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control137() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dsFilterBar$siteFilter";
            @__ctrl.PropertyName = "NullValuesItemValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads SelectedValue from regionFilter inside dsFilterBar, using the same
        /// dollar-separated path as the site parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control138() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dsFilterBar$regionFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads NoFilterValue from regionFilter, mirroring the second site parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control139() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dsFilterBar$regionFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads NullValuesItemValue from regionFilter, mirroring the third site parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control140() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dsFilterBar$regionFilter";
            @__ctrl.PropertyName = "NullValuesItemValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads SelectedValue from deviceTypeFilter inside dsFilterBar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control141() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dsFilterBar$deviceTypeFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads NoFilterValue from deviceTypeFilter. The device type filter gets only these two
        /// parameters; no NullValuesItemValue parameter is built for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control142() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "dsFilterBar$deviceTypeFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the parameter collection it is given with eight filter parameters in a fixed
        /// order: three for the site filter (selected value, no-filter value, null-values item
        /// value), three for the region filter in the same pattern, and two for the device type
        /// filter. Each Add appends, so a parameter's position in the collection is its position in
        /// this sequence; a new parameter inserted in the middle shifts the positions of every
        /// parameter after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter __ctrl1;
            __ctrl1 = this.__BuildControl__control135();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ControlParameter __ctrl2;
            __ctrl2 = this.__BuildControl__control136();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ControlParameter __ctrl3;
            __ctrl3 = this.__BuildControl__control137();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ControlParameter __ctrl4;
            __ctrl4 = this.__BuildControl__control138();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ControlParameter __ctrl5;
            __ctrl5 = this.__BuildControl__control139();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ControlParameter __ctrl6;
            __ctrl6 = this.__BuildControl__control140();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.ControlParameter __ctrl7;
            __ctrl7 = this.__BuildControl__control141();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.ControlParameter __ctrl8;
            __ctrl8 = this.__BuildControl__control142();
            @__ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        /// Builds the closing whitespace literal that is the last child of the grid pane, after the
        /// SQL data source; it sets no template owner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    ";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23129,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main grid pane and stores it in dsGridPane. It appends eleven children in one
        /// fixed order, alternating whitespace literals with content: the devices navigation bar,
        /// the toolbar, the filter bar, the grid, and the SQL data source, each preceded by a
        /// literal and the whole closed by a final literal. The filter bar is placed in this same
        /// pane before the data source, which is where the data source's parameters look for
        /// dsFilterBar$siteFilter, dsFilterBar$regionFilter and dsFilterBar$deviceTypeFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane __BuildControldsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            // As with the grid, a registered object activator supplies the pane instance; without
            // one, the pane is created directly.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.dsGridPane = @__ctrl;
            // The skin is applied before ID and children are set, so later assignments take
            // precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dsGridPane";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            Telerik.Web.UI.RadPane __ctrl2;
            // __ctrl2 aliases the pane itself, so every child from here on is appended to the
            // pane.
            __ctrl2 = @__ctrl;
            devices_devicesnavigationbar_ascx __ctrl3;
            __ctrl3 = this.__BuildControlDevicesNavBar();
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser1.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser2.AddParsedSubObject(__ctrl4);
            Velrarix.CMS.Web.Controls.ToolbarControl __ctrl5;
            __ctrl5 = this.__BuildControldsToolBar();
            System.Web.UI.IParserAccessor @__parser3 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser3.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control18();
            System.Web.UI.IParserAccessor @__parser4 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser4.AddParsedSubObject(__ctrl6);
            Velrarix.CMS.Web.Controls.FilterBarControl __ctrl7;
            __ctrl7 = this.__BuildControldsFilterBar();
            System.Web.UI.IParserAccessor @__parser5 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser5.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser6 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser6.AddParsedSubObject(__ctrl8);
            Velrarix.CMS.Web.Controls.CMSGrid __ctrl9;
            // The grid is added after the filter bar and before the data source it names in
            // DataSourceID, keeping the pane's render order as toolbar, filters, then grid.
            __ctrl9 = this.__BuildControlDeskstationsGrid();
            System.Web.UI.IParserAccessor @__parser7 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser7.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control133();
            System.Web.UI.IParserAccessor @__parser8 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser8.AddParsedSubObject(__ctrl10);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl11;
            // The SQL data source is added to the pane after the grid; its ID has to match the
            // grid's DataSourceID of "DeskstationsGrid_SqlDS".
            __ctrl11 = this.__BuildControlDeskstationsGrid_SqlDS();
            System.Web.UI.IParserAccessor @__parser9 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser9.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control143();
            System.Web.UI.IParserAccessor @__parser10 = ((System.Web.UI.IParserAccessor)(__ctrl2));
            @__parser10.AddParsedSubObject(__ctrl12);
            // The pane is reported to the trace hook only after all eleven children are attached.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1897,
                        21256,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal placed after the grid pane, before the split bar; it
        /// contains a line break and four spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    ";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23153,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the split bar and stores it in dsSplitBar. Only its skin and ID are set here, so
        /// its behaviour comes from the control's own defaults and from its skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitBar __BuildControldsSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            // The field refers to the same split bar instance that this method returns.
            this.dsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dsSplitBar";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23159,
                        54,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whitespace literal that follows the split bar, again a line break and four
        /// spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n    ";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23213,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a whitespace literal with eight spaces of indentation, one level deeper than the
        /// literals around the split bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n        ";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23267,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a whitespace literal with twelve spaces of indentation, the deepest of the
        /// literals in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n            ";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23320,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first tab, at index 0, which links to the page view with ID InsertPage and
        /// takes its caption from CreateTabText. Like every tab here, the instance is not kept in a
        /// field, so it can only be reached through the tab strip's Tabs collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control149() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // PageViewID names the page view in the tab strip's multipage that becomes visible
            // when this tab is selected, so it must match a page view ID in dsMultiPage.
            @__ctrl.PageViewID = "InsertPage";
            // The caption is looked up in this control's local resources and converted with the
            // current culture; a null resource value becomes an empty caption.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("CreateTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23480,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab at index 1, linked to GeneralPage with its caption from GeneralTabText.
        /// This is the tab that dsTabStrip's SelectedIndex of 1 refers to, so it is the tab
        /// selected when the strip is first built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control150() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23599,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab at index 2, linked to IPSettingsPage with its caption from
        /// IPSettingsTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control151() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "IPSettingsPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IPSettingsTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23720,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab at index 3, linked to NetworkPage with its caption from NetworkTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control152() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "NetworkPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("NetworkTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23847,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab at index 4, linked to ManagementPage with its caption from
        /// ManagementTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control153() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "ManagementPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ManagementTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23968,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab at index 5, linked to FKPage with its caption from FeatureKeyTabText; the
        /// page view ID and the resource key use different names for this tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control154() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "FKPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("FeatureKeyTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24095,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab at index 6, linked to DeskstationPage with its caption from
        /// DeskstationTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control155() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "DeskstationPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DeskstationTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24214,
                        107,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab at index 7, linked to RecordingPage with its caption from
        /// RecordingTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control156() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "RecordingPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RecordingTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24343,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab at index 8, linked to GatewayPage with its caption from GatewayTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control157() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GatewayPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GatewayTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24468,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab at index 9, the last one, linked to RelayPage with its caption from
        /// RelayTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control158() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "RelayPage";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("RelayTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24589,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the ten tabs to the tab strip's collection in order, so each tab's index is its
        /// position in this sequence: index 0 is the InsertPage tab from control149 and index 9 is
        /// the RelayPage tab from control158. SelectedIndex on dsTabStrip counts in these
        /// positions, so inserting a tab before the GeneralPage tab would move the default
        /// selection to a different tab unless SelectedIndex is changed too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(Telerik.Web.UI.RadTabCollection @__ctrl) {
            Telerik.Web.UI.RadTab __ctrl1;
            __ctrl1 = this.__BuildControl__control149();
            @__ctrl.Add(__ctrl1);
            Telerik.Web.UI.RadTab __ctrl2;
            __ctrl2 = this.__BuildControl__control150();
            @__ctrl.Add(__ctrl2);
            Telerik.Web.UI.RadTab __ctrl3;
            __ctrl3 = this.__BuildControl__control151();
            @__ctrl.Add(__ctrl3);
            Telerik.Web.UI.RadTab __ctrl4;
            __ctrl4 = this.__BuildControl__control152();
            @__ctrl.Add(__ctrl4);
            Telerik.Web.UI.RadTab __ctrl5;
            __ctrl5 = this.__BuildControl__control153();
            @__ctrl.Add(__ctrl5);
            Telerik.Web.UI.RadTab __ctrl6;
            __ctrl6 = this.__BuildControl__control154();
            @__ctrl.Add(__ctrl6);
            Telerik.Web.UI.RadTab __ctrl7;
            __ctrl7 = this.__BuildControl__control155();
            @__ctrl.Add(__ctrl7);
            Telerik.Web.UI.RadTab __ctrl8;
            __ctrl8 = this.__BuildControl__control156();
            @__ctrl.Add(__ctrl8);
            Telerik.Web.UI.RadTab __ctrl9;
            __ctrl9 = this.__BuildControl__control157();
            @__ctrl.Add(__ctrl9);
            Telerik.Web.UI.RadTab __ctrl10;
            __ctrl10 = this.__BuildControl__control158();
            @__ctrl.Add(__ctrl10);
        }
        
        /// <summary>
        /// Builds the tab strip, stores it in dsTabStrip and links it to the multipage with ID
        /// dsMultiPage, so selecting a tab shows the page view whose ID is that tab's PageViewID.
        /// SelectedIndex is set to 1 before the tabs are added by control148; with the tab order
        /// built there, index 1 is the GeneralPage tab, so it is selected rather than the
        /// InsertPage tab at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControldsTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.dsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dsTabStrip";
            @__ctrl.SelectedIndex = 1;
            // MultiPageID is matched by control ID, so it must equal the ID of the multipage
            // holding the ten page views named by the tabs.
            @__ctrl.MultiPageID = "dsMultiPage";
            // The tabs go into the strip's own Tabs collection, so the strip owns them and they
            // are reached only through it.
            this.__BuildControl__control148(@__ctrl.Tabs);
            // The tab strip is reported to the trace hook after its ten tabs have been added.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23334,
                        1414,
                        false});
            return @__ctrl;
        }
    }
}
