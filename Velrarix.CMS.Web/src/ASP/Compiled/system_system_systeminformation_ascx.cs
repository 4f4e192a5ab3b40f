/*
 * Builds the fixed control tree of a read-only information view and attaches it to this control
 * when the framework initializes it. FrameworkInitialize calls __BuildControlTree, which asks the
 * splitter builder for the outermost control. Each builder creates its control, stores it in the
 * matching base-class field, applies the theme and ID, then calls the builders of its children in
 * markup order and appends what they return. Literal controls carry the whitespace and the raw
 * table tags between server controls, so the HTML is well-formed only when every literal is added
 * in sequence. Each builder that returns a control reports it to a static trace method that is
 * looked up once by reflection, and that report is skipped when the method was not found.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// system_system_systeminformation_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_system_systeminformation_ascx : global::Velrarix.CMS.Web.SystemConfiguration.SystemInformation {
        
        /// <summary>
        /// Static flag shared by every instance of this class in the app domain. It starts false,
        /// the constructor sets it to true on the first construction, and it stays true for the
        /// life of the app domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Records this control's application-relative path as the first step of construction. The
        /// builders read local resources through GetLocalResourceObject, and those lookups are
        /// resolved relative to this control's virtual path, so the value has to be set before
        /// FrameworkInitialize builds the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_system_systeminformation_ascx() {
            this.AppRelativeVirtualPath = "~/System/System/SystemInformation.ascx";
            // The check and the set are not synchronized, so two threads that construct the first
            // instances at the same moment can both enter the block; the only result is that true
            // is written twice.
            if ((system_system_systeminformation_ascx.__initialized == false)) {
                system_system_systeminformation_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to DefaultProfile on every read, with no caching. If
                // the configured profile is of another type, the direct cast throws
                // InvalidCastException rather than returning null, and a null profile passes
                // through as null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running HttpApplication to the site's global_asax class on every read.
                // The direct cast throws InvalidCastException if the application object is of any
                // other class, and passes a null through unchanged.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Supplies the whitespace literal that opens the splitter's children;
        /// __BuildControlSystemInfoSplitter adds it ahead of the pane. Its text is only a newline
        /// and indentation, so it changes spacing in the rendered HTML but not structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            // Each trace report passes a five-element array made of the new control, a null, two
            // integers and a flag. The array goes unchanged to the reflected method, so its length
            // and element types must fit that method's parameters. The flag is true for every
            // literal in this class and false for every other control.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        357,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method by name on a tracing type named by an assembly-qualified
        /// string. It returns null when the type cannot be loaded or has no public method of that
        /// name, which makes all tracing optional at run time.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Because throwOnError is false, Type.GetType returns null instead of throwing when
            // the assembly or the type cannot be resolved. The strong-name string fixes the exact
            // assembly identity that has to be found.
            global::System.Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if ((helperType != null)) {
                // GetMethod(string) returns null when no public method matches. If several public
                // overloads share the name, it throws AmbiguousMatchException. That exception
                // would surface as a TypeInitializationException on first use of this class,
                // because this method runs from a static field initializer.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one builder's trace array to the helper found during type initialization. The
        /// null check turns every call into a no-op when the helper is missing, so the control tree
        /// is built the same way with or without it.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.system_system_systeminformation_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // Invoke with a null target works only for a static method. If the array does not
                // match the helper's parameter count and types, Invoke throws. Any exception
                // thrown inside the helper comes back wrapped in TargetInvocationException and
                // stops the tree build at this builder.
                global::ASP.system_system_systeminformation_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace literal that becomes the first child of the form pane, placed before the
        /// navigation bar by __BuildControlSystemInfoFormPane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        419,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the navigation bar user control, stores it in SystemNavBar, and selects its
        /// SystemInformation button as the active one. The control is ready to be added to the pane
        /// once its ID and ActiveButton are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.system_system_systemnavigationbar_ascx __BuildControlSystemNavBar() {
            global::ASP.system_system_systemnavigationbar_ascx @__ctrl;
            // HttpRuntime.WebObjectActivator is a process-wide service provider. When one is
            // registered, every control built through this branch in the class is resolved from
            // it; otherwise the control is constructed directly. The literals, field sets and
            // table cells skip this check and are always created with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // A provider that returns null makes this cast yield null, and the next member
                // access throws NullReferenceException. A provider that returns an object of
                // another type makes the cast itself throw InvalidCastException.
                @__ctrl = ((global::ASP.system_system_systemnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.system_system_systemnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.system_system_systemnavigationbar_ascx();
            }
            // The field is assigned before the control is initialized or configured, so the base
            // class's SystemNavBar refers to the same instance that is later added to the pane.
            this.SystemNavBar = @__ctrl;
            // InitializeAsUserControl binds the user control to the hosting Page and runs its own
            // initialization. It is called before the ID and ActiveButton assignments, so those
            // apply to an initialized control; the ApplyStyleSheetSkin call used on the server
            // controls is not made here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SystemNavBar";
            // Passes the enum value that names the SystemInformation button. Any other ButtonType
            // value here would mark a different button as active in the bar.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.SystemConfiguration.SystemNavigationBar.ButtonType.SystemInformation;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        429,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the navigation bar and the form panel inside the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        529,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the form panel, added before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        591,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the only tab of the strip. It refers to its page view solely through the
        /// PageViewID string, which must stay equal to the ID that __BuildControlGeneralPage
        /// assigns. The tab gets no ID and no field, so it can be reached only through the strip's
        /// Tabs collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control7() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            // The stylesheet skin is applied before the explicit property values, so the
            // assignments that follow override any theme value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            // Reads the GeneralTabText local resource for the current request and formats it with
            // the current culture. If the lookup yields null, Convert.ToString turns it into an
            // empty string instead of throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        749,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Tabs collection that __BuildControlSystemInfoTabStrip passes in. It receives a
        /// collection instead of returning a control, so it makes no trace report. It adds one tab,
        /// which ends up at index 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab __ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the tab strip, stores it in SystemInfoTabStrip, and links it to the multi-page
        /// by name. The strip is built before the multi-page, and this works because only an ID
        /// string is set here, not a reference to the multi-page object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlSystemInfoTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.SystemInfoTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SystemInfoTabStrip";
            // This string must equal the ID set in __BuildControlSystemInfoMultiPage, because it
            // is the only link between the strip and its pages.
            @__ctrl.MultiPageID = "SystemInfoMultiPage";
            // Tabs are added last, after the skin, the ID and the multi-page link are in place.
            this.__BuildControl__control6(@__ctrl.Tabs);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        605,
                        307,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the tab strip and the multi-page inside the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        912,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the multi-page, added before the page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        993,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the page view, added before the first field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1068,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first group's HTML table, its first row and its label cell as plain text. The
        /// matching closing tags are spread over the later literals up to
        /// __BuildControl__control26, which closes the table, so editing one fragment means keeping
        /// all of them balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        <table>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1177,
                        105,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the first row of the first group, stored in Label1. Its text comes from the
        /// iManagerVersionText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            // GetLocalResourceObject looks the key up in this control's local resources for the
            // current UI culture, and the result is formatted with the current culture. A null
            // result becomes an empty label rather than an exception.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("iManagerVersionText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1282,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the value cell. Every label and text box pair in the
        /// three tables is separated by this same fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1368,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first read-only text box of the first group and stores it in
        /// txtiManagerVersion. Only read-only, width and bold are set, so it starts with no text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtiManagerVersion() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtiManagerVersion = @__ctrl;
            // CMSTextBox is a user control in the ASP namespace. Like the navigation bar, it gets
            // InitializeAsUserControl rather than the ApplyStyleSheetSkin call that the labels and
            // other server controls receive.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtiManagerVersion";
            @__ctrl.ReadOnly = true;
            // Unit(310D, Pixel) sets an absolute width. All six text boxes in this group use 310
            // pixels, the database boxes use 416 and the browser boxes 212, so value columns line
            // up within each table but not across tables.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(310D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // FontBold is set on only three boxes in the whole control: this one, the build date
            // box and the database version box.
            @__ctrl.FontBold = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1411,
                        111,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the version row completely. The next sibling is the build date row, a server
        /// control that renders its own row element, so no opening row tag appears in this
        /// fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1522,
                        70,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the build date row, stored in Label8 and filled from the iManagerBuildDateText
        /// resource. Unlike the other labels, it goes inside an HtmlTableCell built by
        /// __BuildControl__control16 instead of straight into the field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("iManagerBuildDateText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1674,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label cell of the build date row with new and the tag name td, bypassing
        /// WebObjectActivator, and places Label8 in it through the parser hook. The cell has no ID
        /// and no field, so only the row's Cells collection holds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1670,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the build date text box and stores it in txtiManagerBuildDate. It is read-only,
        /// 310 pixels wide and bold like the version box, and it sits in the row's second cell
        /// rather than directly in the field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtiManagerBuildDate() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtiManagerBuildDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtiManagerBuildDate";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(310D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FontBold = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1805,
                        112,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the build date row. It wraps the build date text box the same way
        /// __BuildControl__control16 wraps the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::ASP.CMSTextBox __ctrl2 = this.__BuildControltxtiManagerBuildDate();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1801,
                        121,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two cells to the row's Cells collection, label cell first, so the label renders
        /// to the left of the text box. Like __BuildControl__control6, it fills a collection that
        /// is passed in and makes no trace report.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the build date row as an HtmlTableRow server control, stored in
        /// triManagerBuildDate, instead of as literal row text like every other row. Because the
        /// whole row is one control, setting its Visible to false omits both cells and their
        /// contents while the literal table tags around it stay balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltriManagerBuildDate() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.triManagerBuildDate = @__ctrl;
            @__ctrl.ID = "triManagerBuildDate";
            // The cells are added after the ID is assigned, through the row's Cells collection
            // rather than the parser hook.
            this.__BuildControl__control15(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1592,
                        365,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a plain-text row again after the server row, starting the authentication type row.
        /// Its leading newline is only whitespace between rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1957,
                        72,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the authentication type row, stored in Label3 and filled from the
        /// iManagerAuthenticationTypeText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("iManagerAuthenticationTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2029,
                        97,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2126,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the authentication type text box and stores it in txtAuthenticationType. It is
        /// read-only and 310 pixels wide like its neighbours in this group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtAuthenticationType() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtAuthenticationType = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAuthenticationType";
            @__ctrl.ReadOnly = true;
            // FontBold is not set here, so this box keeps the CMSTextBox default weight, unlike
            // the version and build date boxes above it.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(310D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2169,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the authentication row and opens the next row and its label cell in one fragment.
        /// Each pair of consecutive plain-text rows in the three tables is joined by this
        /// close-and-reopen text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2266,
                        112,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the IIS hostname row, stored in Label12 and filled from the IISHostnameText
        /// resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IISHostnameText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2378,
                        83,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2461,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only IIS hostname text box, 310 pixels wide and not bold, and stores it
        /// in txtIISHostname.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtIISHostname() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtIISHostname = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIISHostname";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(310D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2504,
                        90,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hostname row and opens the IIS version row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2594,
                        112,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the IIS version row, stored in Label4 and filled from the IISVersionText
        /// resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IISVersionText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2706,
                        81,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2787,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only IIS version text box, 310 pixels wide, and stores it in
        /// txtIISVersionText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtIISVersionText() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtIISVersionText = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIISVersionText";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(310D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2830,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the IIS version row and opens the IIS platform row, which is the last row of the
        /// first table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2923,
                        112,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the IIS platform row, stored in Label5 and filled from the IISPlatformText
        /// resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IISPlatformText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3035,
                        82,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3117,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only IIS platform text box, 310 pixels wide, and stores it in
        /// txtIISPlatformText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtIISPlatformText() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtIISPlatformText = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIISPlatformText";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(310D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3160,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, the last row and the first group's table. This balances the
        /// opening tags that __BuildControl__control12 emitted, and nothing follows it inside the
        /// field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                        </table>
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3254,
                        96,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the first field set of six rows. The field set is created with new, so
        /// WebObjectActivator never supplies it, and it gets neither an ID nor a field. Children
        /// are appended in markup order, alternating literal fragments with labels and text boxes,
        /// and the build date row sits between the version row and the authentication row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control11() {
            // The string is the tag name passed to the CMSFieldSet constructor; how it is used is
            // up to that class.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            // __parser refers to the same object as @__ctrl. The first child goes in through one
            // name and the rest through the other, with no difference in effect.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __parser = @__ctrl;
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel1();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);
            global::ASP.CMSTextBox __ctrl5 = this.__BuildControltxtiManagerVersion();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl6);
            // The build date row is added as a single child here, in place of the label,
            // separator, text box and closing fragment that every other row contributes
            // separately.
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl7 = this.__BuildControltriManagerBuildDate();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl8);
            global::System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControlLabel3();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl10);
            global::ASP.CMSTextBox __ctrl11 = this.__BuildControltxtAuthenticationType();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl12);
            global::System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControlLabel12();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl13);
            global::System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl14);
            global::ASP.CMSTextBox __ctrl15 = this.__BuildControltxtIISHostname();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl15);
            global::System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl16);
            global::System.Web.UI.WebControls.Label __ctrl17 = this.__BuildControlLabel4();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl17);
            global::System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl18);
            global::ASP.CMSTextBox __ctrl19 = this.__BuildControltxtIISVersionText();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl19);
            global::System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl20);
            global::System.Web.UI.WebControls.Label __ctrl21 = this.__BuildControlLabel5();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl21);
            global::System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl22);
            global::ASP.CMSTextBox __ctrl23 = this.__BuildControltxtIISPlatformText();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl23);
            // The closing fragment is added last, so every child between it and the opening
            // fragment renders inside the table.
            global::System.Web.UI.LiteralControl __ctrl24 = this.__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl24);
            // The caption text comes from the WebServerFieldSetText resource and is assigned only
            // after all children have been added.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("WebServerFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1090,
                        2285,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the first and second field sets in the page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3375,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the second group's table, its first row and its label cell. The matching close
        /// comes in __BuildControl__control43.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        <table>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3489,
                        105,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the first database row, stored in Label6 and filled from the
        /// CMSDatabaseVersionText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("CMSDatabaseVersionText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3594,
                        89,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3683,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first database text box, stores it in txtCMSDatabaseVersion, and makes it
        /// read-only and bold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtCMSDatabaseVersion() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtCMSDatabaseVersion = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCMSDatabaseVersion";
            @__ctrl.ReadOnly = true;
            // All seven boxes of the second group are 416 pixels wide, wider than the 310 of the
            // first group and the 212 of the third.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(416D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.FontBold = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3726,
                        113,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the database version row and opens the database name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3839,
                        112,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the database name row, stored in Label15 and filled from the
        /// CMSDatabaseNameText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label15";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("CMSDatabaseNameText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3951,
                        87,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4038,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only database name text box, 416 pixels wide and not bold, and stores
        /// it in txtCMSDatabaseName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtCMSDatabaseName() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtCMSDatabaseName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtCMSDatabaseName";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(416D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4081,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// The same close-and-reopen fragment as the others, except for trailing spaces after the
        /// closing row tag, which change only whitespace in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>  
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4175,
                        114,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the SQL Server hostname row, stored in Label13 and filled from the
        /// SQLServerHostnameText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SQLServerHostnameText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4289,
                        89,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4378,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only SQL Server hostname text box, 416 pixels wide, and stores it in
        /// txtSQLServerHostname.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtSQLServerHostname() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtSQLServerHostname = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSQLServerHostname";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(416D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4421,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hostname row and opens the instance name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4517,
                        112,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the instance name row, stored in Label2 and filled from the
        /// SQLServerInstanceNameText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SQLServerInstanceNameText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4629,
                        92,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4721,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only instance name text box, 416 pixels wide, and stores it in
        /// txtSQLServerInstanceName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtSQLServerInstanceName() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtSQLServerInstanceName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSQLServerInstanceName";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(416D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4764,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Close-and-reopen fragment with one trailing space after the closing row tag. That space
        /// is whitespace only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr> 
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4864,
                        113,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the SQL Server version row, stored in Label7 and filled from the
        /// SQLServerVersionText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SQLServerVersionText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4977,
                        87,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5064,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only SQL Server version text box, 416 pixels wide, and stores it in
        /// txtSQLServerVersion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtSQLServerVersion() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtSQLServerVersion = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSQLServerVersion";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(416D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5107,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the version row and opens the platform row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5202,
                        112,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the SQL Server platform row, stored in Label9 and filled from the
        /// SQLServerPlatformText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SQLServerPlatformText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5314,
                        88,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5402,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only SQL Server platform text box, 416 pixels wide, and stores it in
        /// txtSQLServerPlatform.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtSQLServerPlatform() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtSQLServerPlatform = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSQLServerPlatform";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(416D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5445,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Close-and-reopen fragment with a long run of trailing spaces after the closing row tag,
        /// which are whitespace only. It opens the last database row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>                          
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5541,
                        138,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the current time row, stored in Label18 and filled from the
        /// SQLServerCurrentTimeText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel18() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label18";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("SQLServerCurrentTimeText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5679,
                        92,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5771,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only current time text box, 416 pixels wide, and stores it in
        /// txtSQLServerCurrentTime. It starts empty like every other box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtSQLServerCurrentTime() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtSQLServerCurrentTime = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSQLServerCurrentTime";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(416D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5814,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the second group's table, balancing __BuildControl__control29.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                        </table>
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5913,
                        96,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the second field set of seven plain-text rows. It has no server row, so every
        /// row is made of literal, label, separator literal and text box. Like the first field set,
        /// it is created with new and has no ID or field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control28() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __parser = @__ctrl;
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel6();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);
            global::ASP.CMSTextBox __ctrl5 = this.__BuildControltxtCMSDatabaseVersion();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControlLabel15();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl8);
            global::ASP.CMSTextBox __ctrl9 = this.__BuildControltxtCMSDatabaseName();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.Label __ctrl11 = this.__BuildControlLabel13();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl12);
            global::ASP.CMSTextBox __ctrl13 = this.__BuildControltxtSQLServerHostname();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl13);
            global::System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl14);
            global::System.Web.UI.WebControls.Label __ctrl15 = this.__BuildControlLabel2();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl15);
            global::System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl16);
            global::ASP.CMSTextBox __ctrl17 = this.__BuildControltxtSQLServerInstanceName();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl17);
            global::System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control37();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl18);
            global::System.Web.UI.WebControls.Label __ctrl19 = this.__BuildControlLabel7();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl19);
            global::System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control38();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl20);
            global::ASP.CMSTextBox __ctrl21 = this.__BuildControltxtSQLServerVersion();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl21);
            global::System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl22);
            global::System.Web.UI.WebControls.Label __ctrl23 = this.__BuildControlLabel9();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl23);
            global::System.Web.UI.LiteralControl __ctrl24 = this.__BuildControl__control40();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl24);
            global::ASP.CMSTextBox __ctrl25 = this.__BuildControltxtSQLServerPlatform();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl25);
            global::System.Web.UI.LiteralControl __ctrl26 = this.__BuildControl__control41();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl26);
            global::System.Web.UI.WebControls.Label __ctrl27 = this.__BuildControlLabel18();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl27);
            global::System.Web.UI.LiteralControl __ctrl28 = this.__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl28);
            global::ASP.CMSTextBox __ctrl29 = this.__BuildControltxtSQLServerCurrentTime();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl29);
            global::System.Web.UI.LiteralControl __ctrl30 = this.__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl30);
            // The caption text comes from the DatabaseServerFieldSetText resource, assigned after
            // the last child.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DatabaseServerFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3397,
                        2637,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the second and third field sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6034,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the third group's table, its first row and its label cell. The matching close
        /// comes in __BuildControl__control52.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                        <table>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6147,
                        105,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the first browser row, stored in Label10 and filled from the
        /// BrowserVersionText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("BrowserVersionText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6252,
                        86,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6338,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only browser version text box and stores it in txtBrowserVersion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtBrowserVersion() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtBrowserVersion = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtBrowserVersion";
            @__ctrl.ReadOnly = true;
            // All three boxes of the third group are 212 pixels wide, the narrowest of the three
            // groups.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(212D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6381,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the browser version row and opens the browser platform row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6474,
                        112,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the browser platform row, stored in Label11 and filled from the
        /// BrowserPlatformText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("BrowserPlatformText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6586,
                        87,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6673,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only browser platform text box, 212 pixels wide, and stores it in
        /// txtBrowserPlatform.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtBrowserPlatform() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtBrowserPlatform = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtBrowserPlatform";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(212D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6716,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the platform row and opens the IP address row, which is the last row of the third
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                            <tr>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6810,
                        112,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the IP address row, stored in Label14 and filled from the BrowserIPAddressText
        /// resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel14() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label14";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("BrowserIPAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6922,
                        88,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7010,
                        43,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only IP address text box, 212 pixels wide, and stores it in
        /// txtBrowserIPAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox __BuildControltxtBrowserIPAddress() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            this.txtBrowserIPAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtBrowserIPAddress";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(212D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7053,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the third table, balancing __BuildControl__control46.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                            </tr>
                        </table>
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7148,
                        96,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the third field set of three plain-text rows, in the same pattern and order as
        /// the second. It is created with new and gets no ID or field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control45() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control46();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __parser = @__ctrl;
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel10();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control47();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);
            global::ASP.CMSTextBox __ctrl5 = this.__BuildControltxtBrowserVersion();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control48();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControlLabel11();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control49();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl8);
            global::ASP.CMSTextBox __ctrl9 = this.__BuildControltxtBrowserPlatform();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control50();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.Label __ctrl11 = this.__BuildControlLabel14();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl12);
            global::ASP.CMSTextBox __ctrl13 = this.__BuildControltxtBrowserIPAddress();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl13);
            global::System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl14);
            // The caption text comes from the ClientBrowserFieldSetText resource, assigned after
            // the last child.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("ClientBrowserFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6056,
                        1213,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the page view, after the third field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7269,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the only page view, stores it in GeneralPage, and fills it with the three field
        /// sets separated by whitespace literals. All three field sets are built inside this
        /// method, so when it returns every label and text box field of the base class has been
        /// assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID must remain GeneralPage, because the single tab names its page view only
            // through that string.
            @__ctrl.ID = "GeneralPage";
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSPageView __parser = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl3 = this.__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl5 = this.__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl6);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl7 = this.__BuildControl__control45();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control53();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl8);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1011,
                        6301,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7312,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the multi-page, stores it in SystemInfoMultiPage, and adds the single page view
        /// between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlSystemInfoMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.SystemInfoMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID must equal the tab strip's MultiPageID string, which is the only link from
            // the strip to these pages.
            @__ctrl.ID = "SystemInfoMultiPage";
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __parser = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl3 = this.__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        926,
                        6426,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the form panel, after the multi-page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7352,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the form panel, stores it in SystemInfoFormPanel, and adds the tab strip before
        /// the multi-page inside it. The tabs therefore render ahead of the pages, with whitespace
        /// literals around and between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlSystemInfoFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.SystemInfoFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SystemInfoFormPanel";
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Panel __parser = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl3 = this.__BuildControlSystemInfoTabStrip();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl5 = this.__BuildControlSystemInfoMultiPage();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl6);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        539,
                        6835,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the form pane, after the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7374,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the splitter's single pane and stores it in SystemInfoFormPane. The navigation
        /// bar is built before the panel, so it renders first and its field is assigned before any
        /// control inside the panel exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane __BuildControlSystemInfoFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.SystemInfoFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SystemInfoFormPane";
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            global::Telerik.Web.UI.RadPane __parser = @__ctrl;
            global::ASP.system_system_systemnavigationbar_ascx __ctrl3 = this.__BuildControlSystemNavBar();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.Panel __ctrl5 = this.__BuildControlSystemInfoFormPanel();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control56();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl6);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        363,
                        7035,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal inside the splitter, after the pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7398,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the splitter, stores it in SystemInfoSplitter, and adds the single pane between
        /// two whitespace literals. Every server control in this class is built through the nested
        /// calls that start here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter __BuildControlSystemInfoSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.SystemInfoSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SystemInfoSplitter";
            global::System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            global::Telerik.Web.UI.RadSplitter __parser = @__ctrl;
            global::Telerik.Web.UI.RadPane __ctrl3 = this.__BuildControlSystemInfoFormPane();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control57();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        297,
                        7125,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final literal of a space and a newline, added to this control as its last child after
        /// the splitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@" 
");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7422,
                        3,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.system_system_systeminformation_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter __ctrl2 = this.__BuildControlSystemInfoSplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Overrides the framework's initialization hook. base.FrameworkInitialize runs first so
        /// the base classes finish their own setup before any child is created. Once this method
        /// returns, the whole tree and every field it assigns exist, so base-class code that reads
        /// those fields has to run after this point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Holds the SetTraceData helper, looked up once through __PageInspector_LoadHelper. It is
        /// null when the helper is absent, which turns every trace report into a no-op. As a static
        /// initializer, it runs no later than the first read of this field, so every builder sees
        /// its final value.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
