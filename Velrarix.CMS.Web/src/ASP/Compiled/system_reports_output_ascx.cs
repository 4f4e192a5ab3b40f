/*
 * Builds the control tree of the reports output user control: a splitter holding one pane, which
 * holds a navigation bar marked on its Output button, a toolbar with one export button, a grid,
 * and the SQL data source the grid reads through a stored procedure. FrameworkInitialize starts
 * the build. Each builder method creates one control, stores it in the inherited field of the same
 * name, sets its properties and returns it, and the parent adds the returned children in markup
 * order. When HttpRuntime.WebObjectActivator is set, controls come from it instead of from their
 * constructors. Each built control is also handed to an optional tracing helper that is looked up
 * once through reflection, and those calls do nothing when the helper cannot be found.
 */
namespace ASP {
    
    
    /// <summary>
    /// system_reports_output_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_reports_output_ascx : Velrarix.CMS.Web.Reports.Output {
        /// <summary>
        /// Process-wide flag. The first constructed instance sets it to true, and the check in the
        /// constructor makes later constructions skip the assignment.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Resolved once, when the type is first used, by looking up a method named SetTraceData.
        /// It stays null when the helper type or that method cannot be found, and a null value
        /// turns every __PageInspector_SetTraceData call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.system_reports_output_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_reports_output_ascx() {
            // Ties the instance to its markup file under ~/System/Reports, so app-relative paths
            // used by the control resolve against that folder.
            this.AppRelativeVirtualPath = "~/System/Reports/Output.ascx";
            if ((global::ASP.system_reports_output_ascx.@__initialized == false)) {
                global::ASP.system_reports_output_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. Any other profile type at run time makes
        /// this getter throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type. The cast throws
        /// InvalidCastException if the application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the whitespace literal that comes before the pane inside the splitter.
        /// BuildControlOutputSplitter adds it as the splitter's first child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 20 "~/System/Reports/Output.ascx"
            // Passes the literal and four fixed values to the tracing helper. The array always has
            // five elements: the control, null, two integers and a flag. This class passes them
            // through and never reads them.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(321)),
                        ((int)(6)),
                        ((bool)(true))});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType is called with throwOnError false, so an assembly or type that cannot be
        /// loaded yields null instead of an exception. The method then also returns null. GetMethod
        /// looks up a public method by exact name, returns null when there is none, and throws
        /// AmbiguousMatchException if several overloads share the name.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the helper as a static method, with a null target and the caller's array as its
        /// arguments. If the helper itself throws, Invoke wraps the exception in a
        /// TargetInvocationException, and that exception propagates out of whichever builder made
        /// the call.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if (global::ASP.system_reports_output_ascx.@__PageInspector_SetTraceDataMethod != null) {
                global::ASP.system_reports_output_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Whitespace literal that opens the pane's content. BuildControlOutputGridPane adds it
        /// before the navigation bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 24 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(379)),
                        ((int)(10)),
                        ((bool)(true))});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the nested navigation bar user control. If an activator is installed but returns
        /// null for this type, the cast gives null and the assignments below throw
        /// NullReferenceException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.system_reports_reportsnavigationbar_ascx @__BuildControlReportsNavBar() {
            global::ASP.system_reports_reportsnavigationbar_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.system_reports_reportsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.system_reports_reportsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.system_reports_reportsnavigationbar_ascx();
            }

            // Stores the control in the inherited field before configuring it, so the base class
            // can reach the navigation bar by that field once the tree is built.
            this.ReportsNavBar = @__ctrl;
            // Attaches the nested user control to the same Page before its ID and properties are
            // set, because it is created in code and not loaded by the page.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ReportsNavBar";
            // Highlights the Output button, which marks this view as the active one in the shared
            // reports navigation bar.
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.Reports.ReportsNavigationBar.ButtonType.Output;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(389)),
                        ((int)(91)),
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the navigation bar and the toolbar inside the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(480)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar's single export button. Like the other builders, it applies the
        /// stylesheet skin before setting properties, so the values assigned below win over any the
        /// skin supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlExportButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            this.ExportButton = @__ctrl;
            
            #line 40 "~/System/Reports/Output.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 40 "~/System/Reports/Output.ascx"
            @__ctrl.ID = "ExportButton";
            
            #line default
            #line hidden
            
            #line 40 "~/System/Reports/Output.ascx"
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            
            #line 40 "~/System/Reports/Output.ascx"
            // With validation turned off, clicking the button posts back without running the
            // validators on the page.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 40 "~/System/Reports/Output.ascx"
            // Sets the button's write-permission requirement to None, the lowest requirement the
            // eWritePermission value here names.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            
            #line default
            #line hidden
            
            #line 40 "~/System/Reports/Output.ascx"
            // The label is read from the ToolBar global resources under ExportButtonText each time
            // the tree is built, so it follows the culture of the current request.
            // Convert.ToString turns a null resource value into an empty string.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ExportButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden

#line 40 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(603)),
                        ((int)(253)),
                        false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Collects the toolbar's components in display order. The list holds one entry, the export
        /// button, and any further toolbar button would be appended here after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control5() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            
            #line 36 "~/System/Reports/Output.ascx"
            // Building the button here also stores it in the ExportButton field, so the field is
            // set as soon as the toolbar is built.
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1 = this.@__BuildControlExportButton();
            
            #line default
            #line hidden
            
            #line 36 "~/System/Reports/Output.ascx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar. The button reaches the toolbar through the ToolbarComponents
        /// property rather than as a parsed child, so the toolbar itself decides how and where the
        /// button is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlOutputToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }

            this.OutputToolbar = @__ctrl;
            
            #line 30 "~/System/Reports/Output.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 30 "~/System/Reports/Output.ascx"
            @__ctrl.ID = "OutputToolbar";
            
            #line default
            #line hidden
            
            #line 35 "~/System/Reports/Output.ascx"
            // The component list is built only after the toolbar's own skin and ID are set, so the
            // toolbar is fully configured before it receives its components.
            global::System.Collections.Generic.List<global::System.Web.UI.Control> toolbarComponents1 = @__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 35 "~/System/Reports/Output.ascx"
            @__ctrl.ToolbarComponents = toolbarComponents1;
            
            #line default
            #line hidden

#line 30 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(490)),
                        ((int)(438)),
                        false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the toolbar and the grid inside the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 41 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(928)),
                        ((int)(10)),
                        ((bool)(true))});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the results grid. With GenerateColumnsAutomatically set, the columns follow
        /// whatever the stored procedure returns, so a change to the result set changes the grid
        /// without any edit here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlOutputGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }

            this.OutputGrid = @__ctrl;
            
            #line 51 "~/System/Reports/Output.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 51 "~/System/Reports/Output.ascx"
            @__ctrl.ID = "OutputGrid";
            
            #line default
            #line hidden
            
            #line 51 "~/System/Reports/Output.ascx"
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.None;
            
            #line default
            #line hidden
            
            #line 51 "~/System/Reports/Output.ascx"
            @__ctrl.GenerateColumnsAutomatically = true;
            
            #line default
            #line hidden
            
            #line 51 "~/System/Reports/Output.ascx"
            // The ID column is both left out of automatic generation and hidden, so no record-ID
            // column appears even though RowType is None.
            @__ctrl.DisableAutoGeneratedIDColumn = true;
            
            #line default
            #line hidden
            
            #line 51 "~/System/Reports/Output.ascx"
            @__ctrl.HideIDColumn = true;
            
            #line default
            #line hidden
            
            #line 51 "~/System/Reports/Output.ascx"
            // Must match the ID set in __BuildControlOutputGrid_SqlDS. A data-bound control looks
            // up its data source by ID at data-binding time, not at assignment, so the data source
            // can be created after the grid, as it is in the pane.
            @__ctrl.DataSourceID = "OutputGrid_SqlDS";
            
            #line default
            #line hidden

#line 51 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(938)),
                        ((int)(236)),
                        false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the grid and the data source inside the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 60 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1174)),
                        ((int)(10)),
                        ((bool)(true))});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the grid's data source. Because the command type is StoredProcedure, the
        /// SelectCommand string is sent as a procedure name and no SQL text is built around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlOutputGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }

            this.OutputGrid_SqlDS = @__ctrl;
            
            #line 75 "~/System/Reports/Output.ascx"
            @__ctrl.ID = "OutputGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 75 "~/System/Reports/Output.ascx"
            @__ctrl.SelectCommandType = global::System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            
            #line default
            #line hidden
            
            #line 75 "~/System/Reports/Output.ascx"
            // The bracketed procedure name is fixed here, and any parameters have to be supplied
            // at select time through the Selecting handler.
            @__ctrl.SelectCommand = "[Report_Statistics_en-GB]";
            
            #line default
            #line hidden
            
            #line 75 "~/System/Reports/Output.ascx"
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // method runs twice on the same instance. Removing a delegate that was never added
            // does nothing.
            @__ctrl.Selecting -= new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.OutputGrid_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 75 "~/System/Reports/Output.ascx"
            // The inherited OutputGrid_SqlDS_Selecting handler runs before each select and
            // receives the command that is about to be executed.
            @__ctrl.Selecting += new global::System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.OutputGrid_SqlDS_Selecting);
            
            #line default
            #line hidden

#line 75 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1184)),
                        ((int)(187)),
                        ((bool)(false))});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal that closes the pane's content after the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 81 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1371)),
                        ((int)(6)),
                        ((bool)(true))});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pane and fills it with nine children through AddParsedSubObject, in this
        /// order: literal, navigation bar, literal, toolbar, literal, grid, literal, data source,
        /// literal. That order is the order in which they render, so a new child has to be inserted
        /// at its visual position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlOutputGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }

            this.OutputGridPane = @__ctrl;
            
            #line 20 "~/System/Reports/Output.ascx"
            // The skin is applied before the ID and children are set, just as it is for the other
            // skinned controls.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 20 "~/System/Reports/Output.ascx"
            @__ctrl.ID = "OutputGridPane";
            
            #line default
            #line hidden
            
            #line 23 "~/System/Reports/Output.ascx"
            // Each child builder runs completely, including its tracing call, before the child is
            // added, so the pane always receives fully configured controls.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 23 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 34 "~/System/Reports/Output.ascx"
            global::ASP.system_reports_reportsnavigationbar_ascx @__ctrl2 = this.@__BuildControlReportsNavBar();
            
            #line default
            #line hidden
            
            #line 34 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 39 "~/System/Reports/Output.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 39 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 45 "~/System/Reports/Output.ascx"
            // Building the toolbar also builds the export button, because the toolbar's component
            // list is filled inside __BuildControlOutputToolbar.
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4 = this.@__BuildControlOutputToolbar();
            
            #line default
            #line hidden
            
            #line 45 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 45 "~/System/Reports/Output.ascx"
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 45 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 50 "~/System/Reports/Output.ascx"
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl6 = this.@__BuildControlOutputGrid();
            
            #line default
            #line hidden
            
            #line 50 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 59 "~/System/Reports/Output.ascx"
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 59 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 64 "~/System/Reports/Output.ascx"
            // The data source is added last among the real controls, after the grid that names it.
            // This works because the grid resolves its DataSourceID only later, when it binds.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl8 = this.@__BuildControlOutputGrid_SqlDS();
            
            #line default
            #line hidden
            
            #line 64 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 80 "~/System/Reports/Output.ascx"
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 80 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden

#line 20 "~/System/Reports/Output.ascx"
            // The pane is traced only after all nine children have been added, so the helper sees
            // it in its finished state.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(327)),
                        ((int)(1068)),
                        false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Newline literal placed inside the splitter, after the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 82 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1395)),
                        ((int)(2)),
                        ((bool)(true))});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the splitter, the root of the visible layout. It holds three children: a literal,
        /// the pane built by __BuildControlOutputGridPane, and a trailing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlOutputSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }

            this.OutputSplitter = @__ctrl;
            
            #line 13 "~/System/Reports/Output.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 13 "~/System/Reports/Output.ascx"
            @__ctrl.ID = "OutputSplitter";
            
            #line default
            #line hidden
            
            #line 16 "~/System/Reports/Output.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 16 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 19 "~/System/Reports/Output.ascx"
            // Building the pane here assigns, depth first, every field below it, from
            // ReportsNavBar to OutputGrid_SqlDS.
            global::Telerik.Web.UI.RadPane @__ctrl2 = this.@__BuildControlOutputGridPane();
            
            #line default
            #line hidden
            
            #line 19 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 88 "~/System/Reports/Output.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control9();

#line default
#line hidden
#line 88 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden

#line 13 "~/System/Reports/Output.ascx"
            // The splitter is traced last, after its whole subtree exists.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(265)),
                        ((int)(1154)),
                        false});

#line default
#line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Newline literal added at the top level of the control, after the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 89 "~/System/Reports/Output.ascx"
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1419)),
                        ((int)(2)),
                        ((bool)(true))});

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the splitter and then a trailing newline to the control passed in. Because
        /// construction runs depth first, every field of the tree is set by the time this method
        /// returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_reports_output_ascx @__ctrl) {
            
            #line 12 "~/System/Reports/Output.ascx"
            global::Telerik.Web.UI.RadSplitter @__ctrl1 = this.@__BuildControlOutputSplitter();
            
            #line default
            #line hidden
            
            #line 12 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 90 "~/System/Reports/Output.ascx"
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 90 "~/System/Reports/Output.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Calls the base setup first and then builds the tree. The framework calls this before the
        /// Init event, so all child fields are in place before any lifecycle handler in the base
        /// class runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
