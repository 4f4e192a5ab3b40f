/*
 * Builds the fixed control tree of a region-links data-entry form: one HTML table whose rows each
 * pair a localized caption label with an input control. FrameworkInitialize calls
 * __BuildControlTree, which calls one builder method for each literal chunk, label, input and
 * server-side row and appends the results in document order, so the literal markup and the
 * controls between the chunks render as one well-formed table. Each builder stores its new control
 * in the matching inherited field (lblName, txtName, trGateway and so on) before configuring it,
 * so the base class works with the same instances that sit in the tree. Every builder also reports
 * its control to an optional tracing helper, which is resolved once by reflection and skipped when
 * it is absent.
 */
namespace ASP {
    
    
    /// <summary>
    /// Extends RegionLinksDataEntry with the concrete markup of the form. The fields it assigns,
    /// such as lblName and trPort, are not declared in this class, so they come from the base
    /// class; this class fills them and adds typed Profile and ApplicationInstance accessors, but
    /// no other behavior.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class regions_regionlinksdataentry_ascx : Velrarix.CMS.Web.Regions.RegionLinksDataEntry {
        
        /// <summary>
        /// Static, so every instance in the application domain shares it. It starts false, and the
        /// constructor sets it to true the first time any instance is created.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public regions_regionlinksdataentry_ascx() {
            // The app-relative path ties this instance to its markup file. The framework resolves
            // paths relative to the control from it, and the local resource lookups made by the
            // label builders depend on it.
            this.AppRelativeVirtualPath = "~/Regions/RegionLinksDataEntry.ascx";
            // Only the first instance created enters this branch; every later instance finds the
            // flag already true and skips the assignment.
            if ((regions_regionlinksdataentry_ascx.__initialized == false)) {
                regions_regionlinksdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A profile object of any other type makes
        /// this getter throw InvalidCastException, while a null profile passes through the cast as
        /// null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object. The cast needs Context.ApplicationInstance
        /// to be of the global_asax type, otherwise the getter throws InvalidCastException; like
        /// Profile, it reads Context, so it only has a value while a request is being handled.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 2 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            // Passes the literal and a fixed set of arguments to the tracing helper. Nothing else
            // in this class reads those arguments, and when the helper was not found the call does
            // nothing, so the rendered output is the same either way.
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 392, 49, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Resolves a helper type by its assembly-qualified name and returns that type's public
        /// method with the given name. The result is null when either the type or the method cannot
        /// be found.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With false for throwOnError, GetType returns null instead of throwing when the
            // assembly or type cannot be loaded; the second false keeps the name match
            // case-sensitive.
            var type = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // GetMethod searches public methods by name only. It returns null when none matches
            // and throws AmbiguousMatchException when the type has several overloads with that
            // name.
            return ((type == null) ? null : type.GetMethod(helperName));
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, and shared by every instance, so the
        /// reflection lookup is not repeated for each control or request. A null value leaves
        /// tracing off for the whole life of the application domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Forwards the argument array to the resolved helper. Invoke is called with a null target,
        /// so the helper has to be a static method; any exception the helper throws reaches the
        /// caller wrapped in TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check makes tracing optional. With no helper loaded, every builder still
            // runs the same steps and simply skips this call.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblName() {
            global::System.Web.UI.WebControls.Label __ctrl;
            // If the application has registered a WebObjectActivator, the label is obtained from
            // it, so a dependency-injection container can construct it; otherwise a plain
            // constructor call is used. Every label, input and row builder in this class makes the
            // same two-way choice, while literals and table cells are always created directly with
            // new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is set before any other configuration, so inherited code that reads
            // lblName reaches this exact instance, the same one __BuildControlTree adds to the
            // tree.
            this.lblName = __ctrl;
            #line 4 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Applies the page's style-sheet theme to the label. Because this happens before ID
            // and Text are assigned below, theme values act only as defaults that those explicit
            // settings override.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 3 "..\..\Regions\RegionLinksDataEntry.ascx"
            // The ID lets the label be found with FindControl and becomes part of its client-side
            // ID within this control's naming container.
            __ctrl.ID = "lblName";
            
            #line default
            #line hidden
            #line 4 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Reads the NameText entry from this control's local resources for the current UI
            // culture and turns it into the caption. Convert.ToString turns a null resource value
            // into an empty string, giving a blank caption in that case.
            __ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 3 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 441, 76, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 7 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 517, 43, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.CMSTextBox __BuildControltxtName() {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                __ctrl = new global::ASP.CMSTextBox();
            }
            this.txtName = __ctrl;
            #line 9 "..\..\Regions\RegionLinksDataEntry.ascx"
            // A user control created in code is attached to the page this way. This call is how it
            // gets its own child tree built and takes part in the page lifecycle. The same call
            // appears in every input builder of this class.
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 8 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "txtName";
            
            #line default
            #line hidden
            #line 9 "..\..\Regions\RegionLinksDataEntry.ascx"
            // MaxLength and ReadOnly are properties of CMSTextBox itself. What they do at render
            // or postback is decided inside that control, not here.
            __ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            #line 9 "..\..\Regions\RegionLinksDataEntry.ascx"
            // The name, both region, gateway, gateway channel and GID inputs are all set ReadOnly,
            // whereas the multicast address and port inputs get Required instead. Those two are
            // the only inputs in the form with Required set.
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            #line 8 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 560, 84, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 12 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Ends the name row and starts the first region row. The Name, Region1, Region2 and
            // GID rows are plain markup rather than server-side rows, so code cannot reach them as
            // whole rows, only through the labels and inputs inside them.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 644, 64, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRegion1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRegion1 = __ctrl;
            #line 15 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 14 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "lblRegion1";
            
            #line default
            #line hidden
            #line 15 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("Region1Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 14 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 708, 82, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 18 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Closes the Region1 caption cell and opens the cell for the Region1 input, mirroring
            // the chunk used in the name row.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 790, 43, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.CMSTextBox __BuildControltxtRegion1() {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                __ctrl = new global::ASP.CMSTextBox();
            }
            this.txtRegion1 = __ctrl;
            #line 20 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 19 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "txtRegion1";
            
            #line default
            #line hidden
            #line 20 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            #line 19 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 833, 72, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 23 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Closes the Region1 row and leaves only indentation before the gateway row. The
            // gateway row is a server-side HtmlTableRow that renders its own tr tag, so this chunk
            // must not open one.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 905, 32, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 27 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Indentation placed inside the gateway caption cell ahead of its label, so the cell's
            // rendered content keeps the layout of the markup.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 985, 14, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGateway() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblGateway = __ctrl;
            #line 29 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 28 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "lblGateway";
            
            #line default
            #line hidden
            #line 29 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("GatewayText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 28 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 999, 82, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 32 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Trailing indentation after the gateway label, the last child of the caption cell,
            // just before the cell's closing tag is rendered.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1081, 10, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 26 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control9 = this.__BuildControl__control9();
            // Children go in through the IParserAccessor interface, the same interface
            // __BuildControlTree uses to fill the user control itself.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control9);
            #line 30 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __control10 = this.__BuildControllblGateway();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control10);
            #line 32 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control11 = this.__BuildControl__control10();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control11);
            #line 32 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 981, 115, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 35 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Leading indentation for the gateway value cell, the counterpart of the chunk that
            // opens the caption cell.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1110, 14, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.CMSTextBox __BuildControltxtGateway() {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                __ctrl = new global::ASP.CMSTextBox();
            }
            this.txtGateway = __ctrl;
            #line 37 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 36 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "txtGateway";
            
            #line default
            #line hidden
            #line 37 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            #line 36 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1124, 72, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 40 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1196, 10, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 34 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Builds the gateway value cell around txtGateway. Each row uses two cell builders, so
            // each cell holds exactly one label or one input between its indentation literals.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control12 = this.__BuildControl__control12();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control12);
            #line 38 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::ASP.CMSTextBox __control13 = this.__BuildControltxtGateway();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control13);
            #line 40 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control14 = this.__BuildControl__control13();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control14);
            #line 40 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1106, 105, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __control8 = this.__BuildControl__control8();
            #line default
            #line hidden
            __ctrl.Add(__control8);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control15 = this.__BuildControl__control11();
            #line default
            #line hidden
            __ctrl.Add(__control15);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrGateway() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Set before ID and cells, as in the other builders, so the field and the tree hold
            // the same row object.
            this.trGateway = __ctrl;
            #line 26 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "trGateway";
            
            #line default
            #line hidden
            #line 26 "..\..\Regions\RegionLinksDataEntry.ascx"
            // The cells are filled after the ID is set. The row then renders its own tr tag around
            // the two td cells, which is why the literals around this row contain no tr tags of
            // their own.
            this.__BuildControl__control7(__ctrl.Cells);
            
            #line default
            #line hidden
            #line 26 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 937, 285, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 43 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Only indentation lies between the gateway row and the gateway channel row, because
            // both rows render their own tr tags.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1222, 6, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 47 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1283, 14, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGatewayChannel() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblGatewayChannel = __ctrl;
            #line 49 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 48 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "lblGatewayChannel";
            
            #line default
            #line hidden
            #line 49 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("GatewayChannelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 48 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1297, 96, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 52 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1393, 10, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control16() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 46 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Caption cell of the gateway channel row: indentation, lblGatewayChannel,
            // indentation, added in that order.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control17 = this.__BuildControl__control17();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control17);
            #line 50 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __control18 = this.__BuildControllblGatewayChannel();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control18);
            #line 52 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control19 = this.__BuildControl__control18();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control19);
            #line 52 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1279, 129, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 55 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1422, 14, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.CMSTextBox __BuildControltxtGatewayChannel() {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                __ctrl = new global::ASP.CMSTextBox();
            }
            this.txtGatewayChannel = __ctrl;
            #line 57 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 56 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "txtGatewayChannel";
            
            #line default
            #line hidden
            #line 57 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            #line 56 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1436, 79, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 60 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1515, 10, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 54 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Value cell of the gateway channel row. It holds txtGatewayChannel between two
            // indentation literals and has no inline style.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control20 = this.__BuildControl__control20();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control20);
            #line 58 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::ASP.CMSTextBox __control21 = this.__BuildControltxtGatewayChannel();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control21);
            #line 60 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control22 = this.__BuildControl__control21();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control22);
            #line 60 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1418, 112, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the caption cell and then the value cell to the gateway channel row, which
            // gives the same two-column order as the other rows.
            global::System.Web.UI.HtmlControls.HtmlTableCell __control16 = this.__BuildControl__control16();
            #line default
            #line hidden
            __ctrl.Add(__control16);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control23 = this.__BuildControl__control19();
            #line default
            #line hidden
            __ctrl.Add(__control23);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrGatewayChannel() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trGatewayChannel = __ctrl;
            #line 46 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "trGatewayChannel";
            
            #line default
            #line hidden
            #line 46 "..\..\Regions\RegionLinksDataEntry.ascx"
            this.__BuildControl__control15(__ctrl.Cells);
            
            #line default
            #line hidden
            #line 46 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1228, 313, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 63 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Indentation between the gateway channel row and the multicast address row; both
            // render their own tr tags.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1541, 6, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 67 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1604, 14, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMulticastAddress() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblMulticastAddress = __ctrl;
            #line 69 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 68 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "lblMulticastAddress";
            
            #line default
            #line hidden
            #line 69 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("MulticastAddressText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 68 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1618, 100, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 72 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1718, 10, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 66 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Caption cell of the multicast address row. Unlike the value cell that follows, it
            // carries no nowrap style.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control25 = this.__BuildControl__control25();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control25);
            #line 70 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __control26 = this.__BuildControllblMulticastAddress();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control26);
            #line 72 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control27 = this.__BuildControl__control26();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control27);
            #line 72 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1600, 133, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 75 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1776, 14, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.MulticastAddress __BuildControltxtMulticastAddress() {
            global::ASP.MulticastAddress __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.MulticastAddress)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.MulticastAddress))));
            }
            else {
                __ctrl = new global::ASP.MulticastAddress();
            }
            this.txtMulticastAddress = __ctrl;
            #line 77 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 76 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "txtMulticastAddress";
            
            #line default
            #line hidden
            #line 77 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Required is a property of the MulticastAddress control. This input and
            // txtMulticastPort are the only ones here with Required set, and neither is set
            // ReadOnly.
            __ctrl.Required = true;
            
            #line default
            #line hidden
            #line 76 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1790, 87, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 80 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1877, 10, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 74 "..\..\Regions\RegionLinksDataEntry.ascx"
            // The value cell for the multicast address gets an inline white-space: nowrap style,
            // so whatever the MulticastAddress control renders stays on one line inside the cell.
            // In this form only this cell and the port value cell carry that style.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "white-space: nowrap;");
            global::System.Web.UI.LiteralControl __control28 = this.__BuildControl__control28();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control28);
            #line 78 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::ASP.MulticastAddress __control29 = this.__BuildControltxtMulticastAddress();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control29);
            #line 80 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control30 = this.__BuildControl__control29();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control30);
            #line 80 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1743, 149, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the caption cell and then the nowrap value cell to the multicast address row.
            global::System.Web.UI.HtmlControls.HtmlTableCell __control24 = this.__BuildControl__control24();
            #line default
            #line hidden
            __ctrl.Add(__control24);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control31 = this.__BuildControl__control27();
            #line default
            #line hidden
            __ctrl.Add(__control31);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMulticastAddress() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trMulticastAddress = __ctrl;
            #line 66 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "trMulticastAddress";
            
            #line default
            #line hidden
            #line 66 "..\..\Regions\RegionLinksDataEntry.ascx"
            this.__BuildControl__control23(__ctrl.Cells);
            
            #line default
            #line hidden
            #line 66 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1547, 356, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 83 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Indentation between the multicast address row and the port row.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1903, 6, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 87 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1954, 14, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPort() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPort = __ctrl;
            #line 89 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 88 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "lblPort";
            
            #line default
            #line hidden
            #line 89 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("MulticastPortText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 88 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1968, 85, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 92 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2053, 10, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 86 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Caption cell of the port row: indentation, lblPort, indentation.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control33 = this.__BuildControl__control33();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control33);
            #line 90 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __control34 = this.__BuildControllblPort();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control34);
            #line 92 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control35 = this.__BuildControl__control34();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control35);
            #line 92 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1950, 118, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 95 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2111, 14, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.MulticastPort __BuildControltxtMulticastPort() {
            global::ASP.MulticastPort __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.MulticastPort)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.MulticastPort))));
            }
            else {
                __ctrl = new global::ASP.MulticastPort();
            }
            this.txtMulticastPort = __ctrl;
            #line 97 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 96 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "txtMulticastPort";
            
            #line default
            #line hidden
            #line 97 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.Required = true;
            
            #line default
            #line hidden
            #line 96 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 2125, 81, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 100 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2206, 10, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 94 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Like the multicast address value cell, the port value cell is given white-space:
            // nowrap, so the MulticastPort control stays on one line.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "white-space: nowrap;");
            global::System.Web.UI.LiteralControl __control36 = this.__BuildControl__control36();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control36);
            #line 98 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::ASP.MulticastPort __control37 = this.__BuildControltxtMulticastPort();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control37);
            #line 100 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control38 = this.__BuildControl__control37();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control38);
            #line 100 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 2078, 143, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the port caption cell and then the port value cell, the last two cells created
            // by the server-side row builders.
            global::System.Web.UI.HtmlControls.HtmlTableCell __control32 = this.__BuildControl__control32();
            #line default
            #line hidden
            __ctrl.Add(__control32);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control39 = this.__BuildControl__control35();
            #line default
            #line hidden
            __ctrl.Add(__control39);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPort() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPort = __ctrl;
            #line 86 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "trPort";
            
            #line default
            #line hidden
            #line 86 "..\..\Regions\RegionLinksDataEntry.ascx"
            this.__BuildControl__control31(__ctrl.Cells);
            
            #line default
            #line hidden
            #line 86 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 1909, 323, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 103 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Opens the Region2 row with an explicit tr tag, because this row, unlike the four
            // just before it, is written as literal markup.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2232, 38, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRegion2() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRegion2 = __ctrl;
            #line 106 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 105 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "lblRegion2";
            
            #line default
            #line hidden
            #line 106 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("Region2Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 105 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 2270, 82, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 109 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Closes the Region2 caption cell and opens the cell for its input.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2352, 47, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.CMSTextBox __BuildControltxtRegion2() {
            global::ASP.CMSTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                __ctrl = new global::ASP.CMSTextBox();
            }
            this.txtRegion2 = __ctrl;
            #line 111 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 110 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "txtRegion2";
            
            #line default
            #line hidden
            #line 111 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            #line 110 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 2399, 72, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 114 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Closes the Region2 row and opens the GID row and its caption cell in one chunk, the
            // same shape as the chunk between the Name and Region1 rows.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2471, 64, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGID() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblGID = __ctrl;
            #line 117 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 116 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "lblGID";
            
            #line default
            #line hidden
            #line 117 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("GIDText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 116 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 2535, 74, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 120 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2609, 43, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.CMSNumericTextBox __BuildControltxtGID() {
            global::ASP.CMSNumericTextBox __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                __ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtGID = __ctrl;
            #line 122 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 121 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ID = "txtGID";
            
            #line default
            #line hidden
            #line 122 "..\..\Regions\RegionLinksDataEntry.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            #line 121 "..\..\Regions\RegionLinksDataEntry.ascx"
             __PageInspector_SetTraceData(new object[] {__ctrl, null, 2652, 75, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 125 "..\..\Regions\RegionLinksDataEntry.ascx"
            // Closes the GID row and the table. It is the final chunk, so it has to stay last in
            // __BuildControlTree for the table to close after every row.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n");
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 2727, 40, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(regions_regionlinksdataentry_ascx __ctrl) {
            global::System.Web.UI.LiteralControl __control2 = this.__BuildControl__control2();
            // The user control is filled through IParserAccessor, the same way the table cells are
            // filled.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            // The opening table markup comes first; every later child depends on it having opened
            // the table and the first cell.
            __parser.AddParsedSubObject(__control2);
            #line 3 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __control3 = this.__BuildControllblName();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control3);
            #line 7 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control4 = this.__BuildControl__control3();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control4);
            #line 8 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::ASP.CMSTextBox __control5 = this.__BuildControltxtName();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control5);
            #line 12 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control6 = this.__BuildControl__control4();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control6);
            #line 14 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __control7 = this.__BuildControllblRegion1();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control7);
            #line 18 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control8 = this.__BuildControl__control5();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control8);
            #line 19 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::ASP.CMSTextBox __control9 = this.__BuildControltxtRegion1();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control9);
            #line 23 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control10 = this.__BuildControl__control6();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control10);
            #line 26 "..\..\Regions\RegionLinksDataEntry.ascx"
            // The gateway row is added as a single control. Its builder has already created both
            // cells, their label and input, and set trGateway.
            global::System.Web.UI.HtmlControls.HtmlTableRow __control11 = this.__BuildControltrGateway();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control11);
            #line 43 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control12 = this.__BuildControl__control14();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control12);
            #line 46 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.HtmlControls.HtmlTableRow __control13 = this.__BuildControltrGatewayChannel();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control13);
            #line 63 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control14 = this.__BuildControl__control22();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control14);
            #line 66 "..\..\Regions\RegionLinksDataEntry.ascx"
            // The multicast address row brings along the Required MulticastAddress input nested
            // inside its value cell.
            global::System.Web.UI.HtmlControls.HtmlTableRow __control15 = this.__BuildControltrMulticastAddress();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control15);
            #line 83 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control16 = this.__BuildControl__control30();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control16);
            #line 86 "..\..\Regions\RegionLinksDataEntry.ascx"
            // The port row is the last server-side row. The literal after it opens the Region2 row
            // with a tr tag.
            global::System.Web.UI.HtmlControls.HtmlTableRow __control17 = this.__BuildControltrPort();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control17);
            #line 103 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control18 = this.__BuildControl__control38();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control18);
            #line 106 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __control19 = this.__BuildControllblRegion2();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control19);
            #line 110 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control20 = this.__BuildControl__control39();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control20);
            #line 111 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::ASP.CMSTextBox __control21 = this.__BuildControltxtRegion2();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control21);
            #line 115 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control22 = this.__BuildControl__control40();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control22);
            #line 117 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.WebControls.Label __control23 = this.__BuildControllblGID();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control23);
            #line 120 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control24 = this.__BuildControl__control41();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control24);
            #line 122 "..\..\Regions\RegionLinksDataEntry.ascx"
            // txtGID is the last control placed; only the closing literal follows it.
            global::ASP.CMSNumericTextBox __control25 = this.__BuildControltxtGID();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__control25);
            #line 126 "..\..\Regions\RegionLinksDataEntry.ascx"
            global::System.Web.UI.LiteralControl __control26 = this.__BuildControl__control42();
            #line default
            #line hidden
            // The closing literal is added last, which finishes the table after the GID row.
            __parser.AddParsedSubObject(__control26);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Each call appends a full set of children, so the tree is built here once per
            // instance. Calling it a second time on the same instance would add a second copy of
            // every row and control.
            this.__BuildControlTree(this);
        }
    }
}
