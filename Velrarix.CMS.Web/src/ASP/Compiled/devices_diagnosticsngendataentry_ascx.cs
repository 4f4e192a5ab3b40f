/*
 * Builds the child controls of a user control whose output is a run of table rows, with no
 * enclosing table element of its own. The first two label-and-checkbox rows are written as raw
 * markup fragments around server controls; the splitter, show-advanced toggle, two more checkbox
 * rows, three label-and-dropdown rows and a warning row are server-side rows with IDs.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per top-level piece and
 * appends each result to this control, so the order of those calls is the order of the rendered
 * HTML. Most builders obtain their control from HttpRuntime.WebObjectActivator when one is
 * registered, store it in a matching field, set its properties and report it to
 * __PageInspector_SetTraceData. That tracing calls a MethodInfo looked up once by reflection and
 * kept in a static field, and it does nothing when the helper type cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// devices_diagnosticsngendataentry_ascx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_diagnosticsngendataentry_ascx : Velrarix.CMS.Web.Devices.DiagnosticsNGenDataEntry {
        
        /// <summary>
        /// Static flag shared by every instance of this class; the constructor sets it to true when
        /// the first instance is built, and later constructions leave it as it is.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// 建构函式。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_diagnosticsngendataentry_ascx() {
            // Sets the control's app-relative virtual path before anything else runs, so later
            // work that depends on that path, including the GetLocalResourceObject calls in the
            // label builders, can resolve it.
            base.AppRelativeVirtualPath = "~/Devices/DiagnosticsNGenDataEntry.ascx";
            // The check and the set are not locked; two instances built at the same moment can
            // both see false, and both then simply write true.
            if ((global::ASP.devices_diagnosticsngendataentry_ascx.@__initialized == false)) {
                global::ASP.devices_diagnosticsngendataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile 构建的帮助程序属性。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the current request's profile to DefaultProfile on every read. A profile
                // of any other type makes the cast throw InvalidCastException, and reading this
                // property with no current Context fails before the cast is reached.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 构建的帮助程序属性。
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running application object to global_asax on every read; the cast
                // succeeds only when the application instance is of that type and throws
                // InvalidCastException otherwise.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// BuildControl__control2 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Opening fragment of the output: blank lines, an opening tr and the first td. The
            // label and checkbox added after it fill that row, and its closing tags come from the
            // fragment built by __BuildControl__control4.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<tr>\r\n    <td>");
            // Passes the new fragment and four fixed values to the trace helper as one array,
            // unchanged. In this class the last element is true for every LiteralControl fragment
            // and false for every label, checkbox, dropdown, link, hidden field, cell and row.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        192,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __PageInspector_LoadHelper 构建帮助程序。
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Resolves the helper type from its assembly-qualified name with throwOnError and
            // ignoreCase both false, so a type or assembly that cannot be found yields null
            // instead of an exception, and the name must match exactly, including case.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyTo" +
                    "ken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod with only a name finds a public method of that name, static or
                // instance; when none exists it returns null, which callers treat the same as a
                // missing type.
                return helperType.GetMethod(helperName);
            }
            // A null result here disables tracing for the whole class, because the result is
            // stored once in a static field that every builder's trace call reads.
            return null;
        }
        
        /// <summary>
        /// __PageInspector_SetTraceData 构建帮助程序。
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is what makes tracing optional: when the helper was not found, every
            // builder still creates and configures its control, and this call does nothing.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // Invokes the helper as a static method (null target) with the array's elements as
                // its arguments. An exception thrown inside the helper comes back wrapped in
                // TargetInvocationException and, since no builder catches it, stops the control
                // tree from being built.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// BuildControllblErrorLogging 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrorLogging() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When an activator is registered it supplies the instance, so a dependency injection
            // container can hand back a configured or derived Label. The cast requires the result
            // to be a Label, otherwise InvalidCastException; a null result passes the cast and
            // then fails at the first member access below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                // With no activator the label is created directly through its parameterless
                // constructor; either branch leaves exactly one new instance in @__ctrl.
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stores the instance in the lblErrorLogging field before any property is set, so the
            // field and the control tree refer to the same object from the start.
            this.lblErrorLogging = @__ctrl;
            
            #line 3 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Applies the page's stylesheet theme skin first; because ID and Text are assigned
            // afterwards, those explicit values take precedence over anything the skin sets for
            // the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblErrorLogging";
            // Reads the caption from this control's local resources under the key
            // ErrorLoggingText. Convert.ToString with CurrentCulture turns a null resource value
            // into an empty string and formats a non-string value for the current culture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ErrorLoggingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        210,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control3 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Closes the label cell and opens the cell that receives chkErrorLogging, giving the
            // first row its two cells: caption first, checkbox second.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        302,
                        15,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlchkErrorLogging 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkErrorLogging() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            // Same activator-or-constructor choice as for the labels; a registered activator must
            // return a CMSCheckBox for this type, or the cast throws.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            // Kept in chkErrorLogging so other members can read or change the box after the tree
            // is built.
            this.chkErrorLogging = @__ctrl;
            
            #line 4 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Skin first, then the explicit ID, Checked and Enabled values, so those values take
            // precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "chkErrorLogging";
            // Checked true together with Enabled false (next line) renders the box ticked and
            // greyed out, so a user sees this option as on and cannot change it from this form.
            @__ctrl.Checked = true;
            @__ctrl.Enabled = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        317,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control4 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Ends the error-logging row and opens the network-trace row and its first cell. Of
            // all the fragments, this is the only one that both closes one row and opens another.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n</tr>\r\n<tr>\r\n    <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        410,
                        28,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblNetworkTrace 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNetworkTrace() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Same build steps as lblErrorLogging: activator or constructor, field, skin, ID, then
            // a resource caption.
            this.lblNetworkTrace = @__ctrl;
            
            #line 6 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblNetworkTrace";
            // Caption comes from the NetworkTraceText resource key, with the same null-to-empty
            // conversion as the other labels.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("NetworkTraceText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        438,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control5 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Same text as the fragment from __BuildControl__control3, but it has to be a separate
            // instance, since a control can occupy only one place in the tree.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    <td>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        530,
                        15,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlchkNetworkTrace 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkNetworkTrace() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            // Kept in chkNetworkTrace; the row around it is raw markup, so this field and the
            // label field are the only handles on the network-trace row.
            this.chkNetworkTrace = @__ctrl;
            
            #line 7 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // Unlike chkErrorLogging, this box gets no Checked or Enabled value, so it starts in
            // the control type's default state after skinning and the user can change it.
            @__ctrl.ID = "chkNetworkTrace";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        545,
                        62,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control6 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Closes the network-trace row without opening another; from here on every row is a
            // server-side HtmlTableRow with its own ID rather than raw tr markup.
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n</tr>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        607,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control9 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Splitter markup that goes inside the single cell of trAdvancedVirtualSplitter; as a
            // literal it renders exactly as written.
            @__ctrl = new global::System.Web.UI.LiteralControl("<div class=\"cmsVirtualSplitter\"></div>");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        687,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control8 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            // Cells are created directly with the td tag name rather than through the activator,
            // and they get no field or ID, so other code can reach them only through their row's
            // Cells collection.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 9 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // ColSpan 2 makes this single cell as wide as the two-cell rows (caption plus input)
            // around it, so the splitter spans the full row.
            @__ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            
            #line 9 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            // The literal becomes the cell's only child, so the cell renders just the splitter div
            // between its td tags.
            @__ctrl.Controls.Add(@__ctrl1);
            // The cell is reported to the trace helper only after its content has been added.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        671,
                        59,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control7 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            // Fills the row's cell collection in place instead of returning a value; it adds
            // exactly one cell, the full-width splitter cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 9 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control8();
            
            #line default
            #line hidden
            // HtmlTableCellCollection.Add appends the cell to the row, so the cell renders inside
            // that row's tr tags.
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// BuildControltrAdvancedVirtualSplitter 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAdvancedVirtualSplitter() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            // Rows follow the same activator-or-constructor choice as the other server controls;
            // the activator must return an HtmlTableRow for this type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Kept in trAdvancedVirtualSplitter so the whole row, splitter included, can be
            // reached by other members once the tree is built.
            this.trAdvancedVirtualSplitter = @__ctrl;
            
            #line 8 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Rows get an ID but no skin call; the ID is the value the rendered tr's client-side
            // id is derived from.
            @__ctrl.ID = "trAdvancedVirtualSplitter";
            
            #line default
            #line hidden
            
            #line 9 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Cells are built into the row's own Cells collection after the ID is set and before
            // the trace call, so the row reported and returned already holds all its content.
            this.__BuildControl__control7(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        621,
                        114,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control10 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Line break between the splitter row and the toggle row; the whitespace literals in
            // this class only lay out the rendered HTML and carry no controls.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        735,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control13 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Indentation at the start of the toggle cell, ahead of the hidden field.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        800,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlhiddenAdvancedToggle 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhiddenAdvancedToggle() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            // The activator, when present, must return a HiddenField for this type; otherwise the
            // constructor is used.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HiddenField))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            }
            // Kept in hiddenAdvancedToggle. A HiddenField's value travels with every postback of
            // the form, so a value written into it in the browser is available on the server after
            // the next post.
            this.hiddenAdvancedToggle = @__ctrl;
            
            #line 13 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Only the ID is set: no skin is applied and no initial Value is assigned, so the
            // field starts with an empty value until something writes to it.
            @__ctrl.ID = "hiddenAdvancedToggle";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        810,
                        60,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control14 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Whitespace between the hidden field and the toggle link inside the same cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        870,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnToggleAdvanced 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnToggleAdvanced() {
            // Declared as LinkButton; a registered activator must return that type or a subclass,
            // or the cast throws.
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.LinkButton))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            }
            this.btnToggleAdvanced = @__ctrl;
            
            #line 14 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Skin is applied before CssClass, CausesValidation, OnClientClick and Text, so those
            // four explicit values take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "btnToggleAdvanced";
            // Styles the link with the cmsLink class.
            @__ctrl.CssClass = "cmsLink";
            // CausesValidation false means that if this button does post back, the page's
            // validators are not run for that post.
            @__ctrl.CausesValidation = false;
            // Runs the browser function ToggleAdvancedSettings and then returns false, which
            // cancels the postback the LinkButton would otherwise start; a normal click therefore
            // stays in the browser. If the function throws before the return is reached, the
            // link's postback can still run.
            @__ctrl.OnClientClick = "ToggleAdvancedSettings(); return false;";
            // Link text comes from the ShowAdvancedText resource key, converted with the same
            // null-to-empty rule as the label captions.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ShowAdvancedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        880,
                        226,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control15 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Trailing whitespace inside the toggle cell, after the link.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1106,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control12 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            // Builds the toggle row's only cell. It holds, in order: whitespace,
            // hiddenAdvancedToggle, whitespace, btnToggleAdvanced and whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 12 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // ColSpan 2 again matches the two-column rows, so the toggle cell is as wide as the
            // other rows.
            @__ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            
            #line 12 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Each child builder runs just before its Add call, so fields such as
            // hiddenAdvancedToggle are set in the same order the cell's children are attached.
            @__ctrl1 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            
            #line 13 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl2 = this.__BuildControlhiddenAdvancedToggle();
            
            #line default
            #line hidden
            // Children render in the order they are added to the cell's Controls; reordering these
            // Add calls reorders the HTML inside the td.
            @__ctrl.Controls.Add(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            
            #line 13 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl3 = this.__BuildControl__control14();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl3);
            
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            
            #line 14 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl4 = this.__BuildControlbtnToggleAdvanced();
            
            #line default
            #line hidden
            // The link is added after the hidden field, so both sit in the same cell and are
            // posted with the same form.
            @__ctrl.Controls.Add(@__ctrl4);
            
            global::System.Web.UI.LiteralControl @__ctrl5;
            
            #line 14 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl5 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl5);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        784,
                        333,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control11 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            // Builds and adds the single toggle cell to the row's cell collection passed in.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 12 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control12();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// BuildControltrToggleAdvanced 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrToggleAdvanced() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Kept in trToggleAdvanced so the row holding the hidden field and the link can be
            // reached as one unit.
            this.trToggleAdvanced = @__ctrl;
            
            #line 11 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // ID set before the cells are added, as for every server-side row in this class.
            @__ctrl.ID = "trToggleAdvanced";
            
            #line default
            #line hidden
            
            #line 12 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // The cell, with the hidden field and link already inside it, is attached before the
            // row is traced and returned.
            this.__BuildControl__control11(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        737,
                        387,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control16 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Line break between the toggle row and the SIP-logs row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1124,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblSIPLogs 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSIPLogs() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Kept in lblSIPLogs so its caption can be read or changed after the tree is built.
            this.lblSIPLogs = @__ctrl;
            
            #line 19 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblSIPLogs";
            // Caption from the SIPLogsText resource key. Unlike the first two rows, this label
            // sits in a server-side cell rather than between literal td tags.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SIPLogsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1170,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control18 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            // Wraps lblSIPLogs in its own td. The tr and td tags come from how the row and cell
            // render rather than from literals, so no whitespace surrounds the label here.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line 20 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControllblSIPLogs();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1166,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlchkSIPLogs 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkSIPLogs() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            // Kept in chkSIPLogs.
            this.chkSIPLogs = @__ctrl;
            
            #line 21 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // Only the ID is set after skinning; like chkNetworkTrace, the box is left in its
            // default checked state and stays changeable by the user.
            @__ctrl.ID = "chkSIPLogs";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1267,
                        57,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control19 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            // Second cell of the SIP-logs row, holding only chkSIPLogs.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            
            #line 21 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControlchkSIPLogs();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1263,
                        66,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control17 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            // Adds the caption cell before the checkbox cell; that order puts the caption in the
            // row's first column, matching the two raw-markup rows above.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 19 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control18();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line 21 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl2 = this.__BuildControl__control19();
            
            #line default
            #line hidden
            // Two cells and no ColSpan, so the row lines up with the other two-column rows.
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// BuildControltrSIPLogs 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSIPLogs() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Kept in trSIPLogs, which gives access to the label-and-checkbox pair as one unit.
            this.trSIPLogs = @__ctrl;
            
            #line 18 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ID = "trSIPLogs";
            
            #line default
            #line hidden
            
            #line 19 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Both cells, with their label and checkbox, are in place before the row is traced.
            this.__BuildControl__control17(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1126,
                        210,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control20 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Line break between the SIP-logs row and the other-logs row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1336,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblOtherLogs 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblOtherLogs() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Kept in lblOtherLogs.
            this.lblOtherLogs = @__ctrl;
            
            #line 25 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblOtherLogs";
            // Caption from the OtherLogsText resource key, null-to-empty as for the other labels.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("OtherLogsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1384,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control22 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            // Caption cell of the other-logs row: a plain td holding lblOtherLogs and nothing
            // else.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line 26 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControllblOtherLogs();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1380,
                        95,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlchkOtherLogs 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkOtherLogs() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            // Kept in chkOtherLogs.
            this.chkOtherLogs = @__ctrl;
            
            #line 27 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // Only the ID is set; the box keeps its default state and the user can change it.
            @__ctrl.ID = "chkOtherLogs";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1485,
                        59,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control23 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            // Input cell of the other-logs row, holding only chkOtherLogs.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            
            #line 27 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControlchkOtherLogs();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1481,
                        68,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control21 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            // Same two-cell pattern as the SIP-logs row: caption cell first, then checkbox cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 25 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control22();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line 27 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl2 = this.__BuildControl__control23();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// BuildControltrOtherLogs 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrOtherLogs() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Kept in trOtherLogs.
            this.trOtherLogs = @__ctrl;
            
            #line 24 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ID = "trOtherLogs";
            
            #line default
            #line hidden
            
            #line 25 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Cells are attached after the ID and before the trace call, as for every server-side
            // row.
            this.__BuildControl__control21(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1338,
                        218,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control24 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Line break between the other-logs row and the first filter row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1556,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblLogFilter1 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLogFilter1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Kept in lblLogFilter1.
            this.lblLogFilter1 = @__ctrl;
            
            #line 31 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblLogFilter1";
            // Caption from the LogFilter1Text resource key.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LogFilter1Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1605,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control26 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            // Caption cell of the first filter row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line 32 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControllblLogFilter1();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1601,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlddlLogFilter1 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlLogFilter1() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            // The activator, when registered, must return a CMSDropDownList for this type, or the
            // cast throws.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Kept in ddlLogFilter1, which is the only handle on this list once the tree is built.
            this.ddlLogFilter1 = @__ctrl;
            
            #line 33 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Skin applied before the ID, as for the other themed controls.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // Only the ID is set; this builder adds no list items, so the list holds only what the
            // control type itself provides until items are added to it.
            @__ctrl.ID = "ddlLogFilter1";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1708,
                        64,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control27 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            // Input cell of the first filter row, holding only ddlLogFilter1.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            
            #line 33 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControlddlLogFilter1();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1704,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control25 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            // Caption cell first, then dropdown cell, the same column order as the checkbox rows.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 31 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control26();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line 33 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl2 = this.__BuildControl__control27();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// BuildControltrLogFilter1 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLogFilter1() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Kept in trLogFilter1.
            this.trLogFilter1 = @__ctrl;
            
            #line 30 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ID = "trLogFilter1";
            
            #line default
            #line hidden
            
            #line 31 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Both cells are attached before the row is traced and returned.
            this.__BuildControl__control25(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1558,
                        226,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control28 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Line break between the first and second filter rows.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1784,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblLogFilter2 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLogFilter2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Kept in lblLogFilter2; this row repeats the shape of trLogFilter1.
            this.lblLogFilter2 = @__ctrl;
            
            #line 37 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblLogFilter2";
            // Caption from the LogFilter2Text resource key.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LogFilter2Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1833,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control30 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            // Caption cell of the second filter row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line 38 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControllblLogFilter2();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1829,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlddlLogFilter2 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlLogFilter2() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Kept in ddlLogFilter2.
            this.ddlLogFilter2 = @__ctrl;
            
            #line 39 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // Only the ID is set; no list items are added by this builder.
            @__ctrl.ID = "ddlLogFilter2";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1936,
                        64,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control31 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            // Input cell of the second filter row, holding only ddlLogFilter2.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            
            #line 39 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControlddlLogFilter2();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1932,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control29 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            // Adds caption cell then dropdown cell to the second filter row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 37 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control30();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line 39 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl2 = this.__BuildControl__control31();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// BuildControltrLogFilter2 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLogFilter2() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Kept in trLogFilter2.
            this.trLogFilter2 = @__ctrl;
            
            #line 36 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ID = "trLogFilter2";
            
            #line default
            #line hidden
            
            #line 37 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Cells are attached after the ID and before the trace call.
            this.__BuildControl__control29(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1786,
                        226,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control32 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Line break between the second and third filter rows.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2012,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblLogFilter3 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLogFilter3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Kept in lblLogFilter3; this row repeats the shape of the other two filter rows.
            this.lblLogFilter3 = @__ctrl;
            
            #line 43 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblLogFilter3";
            // Caption from the LogFilter3Text resource key.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LogFilter3Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2061,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control34 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control34() {
            // Caption cell of the third filter row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line 44 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControllblLogFilter3();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2057,
                        97,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlddlLogFilter3 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlLogFilter3() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Kept in ddlLogFilter3.
            this.ddlLogFilter3 = @__ctrl;
            
            #line 45 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // Only the ID is set; no list items are added by this builder.
            @__ctrl.ID = "ddlLogFilter3";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2164,
                        64,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control35 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            // Input cell of the third filter row, holding only ddlLogFilter3.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            
            #line 45 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControlddlLogFilter3();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2160,
                        73,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control33 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            // Adds caption cell then dropdown cell to the third filter row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 43 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control34();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line 45 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl2 = this.__BuildControl__control35();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// BuildControltrLogFilter3 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLogFilter3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Kept in trLogFilter3.
            this.trLogFilter3 = @__ctrl;
            
            #line 42 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ID = "trLogFilter3";
            
            #line default
            #line hidden
            
            #line 43 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Cells are attached after the ID and before the trace call.
            this.__BuildControl__control33(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2014,
                        226,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control36 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Line break between the last filter row and the warning row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2240,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control39 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Indentation at the start of the warning cell, before the label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2322,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblWarning 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblWarning() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Kept in lblWarning.
            this.lblWarning = @__ctrl;
            
            #line 49 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // The stylesheet skin is applied before EnableTheming is turned off two lines below,
            // so setting that flag does not undo this skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "lblWarning";
            // Uses the same cmsWarningLabel class that the enclosing cell carries.
            @__ctrl.CssClass = "cmsWarningLabel";
            // EnableTheming false stops a page theme's skin from being applied to this label later
            // in its life cycle; it has no effect on the stylesheet skin already applied above.
            @__ctrl.EnableTheming = false;
            // Warning text from the WarningText resource key, null-to-empty like the other
            // captions.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("WarningText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2332,
                        131,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control40 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            // Trailing whitespace inside the warning cell, after the label.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2463,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control38 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            // Builds the warning row's only cell: whitespace, lblWarning, whitespace.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 47 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // ColSpan 2 lets the warning span both columns of the two-column rows above it.
            @__ctrl.ColSpan = 2;
            
            #line default
            #line hidden
            
            #line 48 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // Sets the class through the raw Attributes collection, because HtmlTableCell has no
            // CssClass property; the value is written out as the td's class attribute.
            @__ctrl.Attributes["class"] = "cmsWarningLabel";
            
            #line default
            #line hidden
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            
            #line 48 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control39();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl1);
            
            global::System.Web.UI.WebControls.Label @__ctrl2;
            
            #line 49 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl2 = this.__BuildControllblWarning();
            
            #line default
            #line hidden
            // The label goes between the two whitespace literals, so the cell's content is
            // indented the same way as the toggle cell.
            @__ctrl.Controls.Add(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            
            #line 49 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl3 = this.__BuildControl__control40();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2282,
                        192,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control37 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            // Builds and adds the single warning cell to the row's cell collection.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line 47 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControl__control38();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// BuildControltrWarning 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrWarning() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Kept in trWarning, so the warning cell and label can be reached as one unit.
            this.trWarning = @__ctrl;
            
            #line 46 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl.ID = "trWarning";
            
            #line default
            #line hidden
            
            #line 48 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // The cell is attached after the ID and before the row is traced.
            this.__BuildControl__control37(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2242,
                        239,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.devices_diagnosticsngendataentry_ascx @__ctrl) {
            // Casts to IParserAccessor so each piece goes through AddParsedSubObject; for a
            // control like this one, that appends the object to its Controls collection.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            // Pieces are added strictly in rendering order. The output is these children rendered
            // one after another, so the literals must stay interleaved exactly as here for the raw
            // tr and td tags in the first two rows to balance.
            @__parser.AddParsedSubObject(this.__BuildControl__control2());
            
            global::System.Web.UI.WebControls.Label @__ctrl1;
            
            #line 3 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl1 = this.__BuildControllblErrorLogging();
            
            #line default
            #line hidden
            // The label goes between the fragment that opens its td and the fragment that closes
            // it; moving either Add call would leave the label outside its cell.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.__BuildControl__control3());
            
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            
            #line 4 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl2 = this.__BuildControlchkErrorLogging();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.__BuildControl__control4());
            
            global::System.Web.UI.WebControls.Label @__ctrl3;
            
            #line 6 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl3 = this.__BuildControllblNetworkTrace();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.__BuildControl__control5());
            
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl4;
            
            #line 7 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl4 = this.__BuildControlchkNetworkTrace();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            // This fragment closes the last raw-markup row, so the server-side rows that follow do
            // not end up nested inside an open tr.
            @__parser.AddParsedSubObject(this.__BuildControl__control6());
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            
            #line 8 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // From here each addition is a complete server-side row followed by a whitespace
            // literal, except the warning row at the end, which has nothing after it.
            @__ctrl5 = this.__BuildControltrAdvancedVirtualSplitter();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.__BuildControl__control10());
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            
            #line 11 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl6 = this.__BuildControltrToggleAdvanced();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.__BuildControl__control16());
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            
            #line 18 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // The SIP-logs row follows the toggle row directly; moving rows here moves them in the
            // rendered table.
            @__ctrl7 = this.__BuildControltrSIPLogs();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.__BuildControl__control20());
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            
            #line 24 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl8 = this.__BuildControltrOtherLogs();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.__BuildControl__control24());
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            
            #line 30 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            // The three filter rows are added one after another in the order 1, 2, 3.
            @__ctrl9 = this.__BuildControltrLogFilter1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(this.__BuildControl__control28());
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            
            #line 36 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl10 = this.__BuildControltrLogFilter2();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.__BuildControl__control32());
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl11;
            
            #line 42 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl11 = this.__BuildControltrLogFilter3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.__BuildControl__control36());
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12;
            
            #line 46 "..\..\..\Devices\DiagnosticsNGenDataEntry.ascx"
            @__ctrl12 = this.__BuildControltrWarning();
            
            #line default
            #line hidden
            // The warning row ends the output, so the last rendered markup is its closing tr.
            @__parser.AddParsedSubObject(@__ctrl12);
        }
        
        /// <summary>
        /// FrameworkInitialize 构建帮助程序。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the child tree is built onto this same
            // instance.
            base.FrameworkInitialize();
            // When this call returns, every field assigned by the builders refers to a control
            // that is already in the tree.
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// __PageInspector_SetTraceData 的帮助程序。
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.devices_diagnosticsngendataentry_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
