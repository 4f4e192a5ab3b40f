/*
 * Builds the child controls of the ethernet port data entry user control as a fieldset that wraps
 * a four-row table for function, auto negotiate, network speed and duplex. Each row has a label
 * cell and a drop-down cell. FrameworkInitialize calls __BuildControlTree, which calls the
 * fieldset builder. The fieldset builder calls one builder per row, and each row builder fills its
 * cells through a helper that builds the label cell and then the drop-down cell. Every named
 * control is stored into an inherited field as it is built. Every finished control is handed to an
 * optional trace helper, which is looked up once by reflection and kept in a static field shared
 * by all instances.
 */
namespace ASP {
    
    /// <summary>
    /// Concrete control type for ~/DevicePolicies/EthernetPortDataEntry.ascx. The fields it
    /// assigns, such as lblFunction, ddlFunction and trFunction, are not declared in this
    /// non-partial class, so they come from EthernetPortDataEntry. This class only adds the code
    /// that creates those controls, configures them and links them into the tree.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_ethernetportdataentry_ascx : Velrarix.CMS.Web.DevicePolicies.EthernetPortDataEntry {
        
        /// <summary>
        /// One flag for the whole type, shared by all instances. The first constructor call sets it
        /// to true, and later calls find it already true and skip the assignment. There is no lock,
        /// so two instances constructed at the same moment can both see false, but both then only
        /// write true.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devicepolicies_ethernetportdataentry_ascx() {
            // Set first in the constructor, before any build step can run, because relative paths
            // and local resource lookups for this control are resolved against its virtual path.
            // The label builders below read their Text through GetLocalResourceObject and rely on
            // that.
            this.AppRelativeVirtualPath = "~/DevicePolicies/EthernetPortDataEntry.ascx";
            // Only the first instance ever enters this branch; the flag is never reset to false in
            // this class.
            if ((devicepolicies_ethernetportdataentry_ascx.__initialized == false)) {
                devicepolicies_ethernetportdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Recomputed on every get, with nothing cached. The cast throws InvalidCastException if
        /// the request's profile object is some other type, and a null Context throws
        /// NullReferenceException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Also recomputed on every get. The cast requires the running application object to be the
        /// global_asax type, and anything else throws InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the first child of the fieldset, a literal that holds the opening table tag. The
        /// rows are added to the fieldset after this literal and before the one built by
        /// __BuildControl__control34, which closes the table. Removing or reordering either literal
        /// would leave the row markup outside a table element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            // The text is emitted as-is when rendered; apart from the table tag it is only line
            // breaks and indentation.
            __ctrl = new System.Web.UI.LiteralControl("\r\n    <table>\r\n        "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            // The control, a null and the remaining values are forwarded unchanged to the trace
            // helper. Literal builders in this class pass true as the last element, and element
            // builders such as labels, cells, rows and the fieldset pass false.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 257, 23, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Finds the trace helper by its assembly-qualified type name. throwOnError is false, so
        /// Type.GetType returns null instead of throwing when that assembly is not loadable. The
        /// result is the public method with the requested name. It is null when the type is missing
        /// or GetMethod finds no such method, and GetMethod throws AmbiguousMatchException if the
        /// name is overloaded.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelper = System.Type.GetType(
                    "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version="
                    + "17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false);
            // Without the type there is nothing to search, so tracing stays disabled rather than
            // failing the build.
            if ((traceHelper != null)) {
                return traceHelper.GetMethod(helperName);
            }
            else {
                // A null here ends up in __PageInspector_SetTraceDataMethod, which makes every
                // later trace call a no-op.
                return null;
            }
        }
        
        /// <summary>
        /// Called once per finished control with an object array that Invoke passes as the method's
        /// argument list. The null target means the helper must be a static method. If the helper
        /// itself throws, Invoke wraps the exception in TargetInvocationException, and that escapes
        /// from whichever build step made the call.
        /// </summary>
        private void __PageInspector_SetTraceData(params System.Object[] parameters) {
            // Checked on every call, not once at startup. When the lookup found nothing, building
            // the tree works the same, just without tracing.
            if ((devicepolicies_ethernetportdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                devicepolicies_ethernetportdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Leading whitespace literal in the function label cell, added before lblFunction so the
        /// label renders after the cell's opening indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            // Only a line break and indentation, so changing it affects the rendered HTML's
            // whitespace and nothing else.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            // Like every literal builder, it traces the literal as soon as it is created, before
            // the parent cell adds it.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 333, 18, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the function caption label, stores it in the inherited lblFunction field and
        /// configures it. Creation goes through the same activator-or-new choice used for every
        /// label, drop-down and row. The steps run in a fixed order: field, skin, ID, Text, then
        /// trace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFunction() {
            System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 351 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // When HttpRuntime.WebObjectActivator is set, the label comes from its GetService, so
            // an application-wide service provider can supply or wrap the instance. Otherwise a
            // plain Label is created with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                // The cast throws InvalidCastException if the activator returns a different type.
                // A null result leaves __ctrl null, and the ApplyStyleSheetSkin call below then
                // throws NullReferenceException.
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            
            #line 351 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The field is assigned before any further setup, so the base class holds the same
            // instance that is placed in the tree, even if a later step throws.
            this.lblFunction = __ctrl;
            
            #line default
            #line hidden
            
            #line 351 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The skin is applied before ID and Text, so values assigned afterward win over
            // anything the page theme's skin sets for the same properties. Moving this call below
            // them would let the skin overwrite them.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 351 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The user control acts as a naming container, so the rendered client id of this label
            // is prefixed by the user control's own id.
            __ctrl.ID = "lblFunction";
            
            #line default
            #line hidden
            
            #line 351 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Text comes from the local resource key FunctionText and is converted with the
            // current culture. Convert.ToString turns a null resource value into an empty string,
            // so the label renders blank instead of throwing. A non-string resource renders as its
            // culture-formatted string.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("FunctionText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Traced only after ID and Text are set, so the helper sees the label fully
            // configured.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 351, 84, false});
            // The caller, __BuildControl__control4, adds this label between the two whitespace
            // literals of the first cell.
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the function label cell, added after lblFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            // Ends with the indentation that comes before the next cell's markup.
            __ctrl = new System.Web.UI.LiteralControl("\r\n            "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            // Traced before the enclosing cell, which is traced only after all three of its
            // children.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 435, 14, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the function row as a td. It is created directly with new and
        /// never through WebObjectActivator, and it gets no ID or field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // The tag name passed here is the element the cell renders as.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Two locals cover the three children: __ctrl2 is reused for both literals and __ctrl3
            // holds the label.
            System.Web.UI.WebControls.Label __ctrl3;
            System.Web.UI.LiteralControl __ctrl2;
            #line default
            #line hidden
            // Each child is built and then added right away. The AddParsedSubObject calls fix the
            // child order, which is also the render order: literal, label, literal.
            __ctrl2 = this.__BuildControl__control5();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            #line 352 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Building the label here also assigns the inherited lblFunction field as a side
            // effect, so the field is set as soon as this cell is built.
            __ctrl3 = this.__BuildControllblFunction();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            // Reusing __ctrl2 is safe because the first literal has already been added to the
            // cell.
            __ctrl2 = this.__BuildControl__control6();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            // The cell is traced after its three children, so the trace order runs child first.
            // For this cell that is control5, lblFunction, control6, then the cell itself.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 329, 125, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the function drop-down cell, added before ddlFunction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n                "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            // Traced on creation, like every literal builder in this class.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 472, 18, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the function drop-down and stores it in the inherited ddlFunction field. It
        /// follows the label pattern, but sets Width instead of Text. No items are added here, so
        /// the list is empty until code outside this class fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlFunction() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            #line default
            #line hidden
            
            #line 491 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Same activator-or-new choice as the labels. An activator must return a
            // CMSDropDownList or a subclass of it, or the cast throws InvalidCastException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            #line default
            #line hidden
            
            #line 491 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Assigned before the skin and ID, so the inherited field and the tree always refer to
            // the same object.
            this.ddlFunction = __ctrl;
            
            #line default
            #line hidden
            
            #line 491 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // A theme skin for this control type is applied first, so the ID and Width set below
            // override any skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 491 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The ID is set after the skin and before the control is added to its cell, so it is
            // already in place when the control joins the tree.
            __ctrl.ID = "ddlFunction";
            
            #line default
            #line hidden
            
            #line 492 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // A fixed width of 140 pixels, the same as the other three drop-downs (autonegotiate,
            // speed, duplex). Changing one value alone makes that row's list a different width
            // from the rest.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // Traced after ID and Width are set, so the helper sees the final values.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 490, 76, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing literal of the function drop-down cell; unlike its siblings, its text starts
        /// with a space before the line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl(" \r\n            "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            // Traced on creation, before the cell that will hold it.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 566, 15, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the function row, which holds ddlFunction between two
        /// whitespace literals. Like the label cell, it is a plain td with no ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // Created directly with new, so WebObjectActivator has no effect on cells.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl3;
            #line default
            #line hidden
            // Children are added in render order: literal, drop-down, literal.
            __ctrl2 = this.__BuildControl__control8();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            #line 493 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // This call also assigns ddlFunction, so that field is set when this cell has been
            // built.
            __ctrl3 = this.__BuildControlddlFunction();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            // The second literal reuses __ctrl2 once the first has been added.
            __ctrl2 = this.__BuildControl__control9();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            // Traced after control8, ddlFunction and control9, which keeps the child-first order.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 468, 118, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the function row's cell collection with the label cell and then the drop-down
        /// cell. The order of the Add calls is the column order, so swapping them would put the
        /// drop-down in the first column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            #line default
            #line hidden
            // The whole label cell, including lblFunction, is complete before it is added to the
            // row.
            __ctrl1 = this.__BuildControl__control4();
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            #line default
            #line hidden
            // The drop-down cell is built only after the label cell has been added, which keeps
            // the trace order left to right.
            __ctrl2 = this.__BuildControl__control7();
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the function row, stores it in the inherited trFunction field and fills its
        /// cells. Because the row is a server control, hiding it by setting Visible to false also
        /// hides both of its cells and their label and drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFunction() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line default
            #line hidden
            
            #line 279 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Rows use the same activator-or-new choice as labels and drop-downs, unlike the
            // cells, which are always created with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            #line default
            #line hidden
            
            #line 279 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Assigned before the cells are built, so trFunction is set even while its children
            // are still being created.
            this.trFunction = __ctrl;
            
            #line default
            #line hidden
            
            #line 279 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // This ID gives the row its naming within the user control, and it is prefixed the
            // same way as the label and drop-down IDs.
            __ctrl.ID = "trFunction";
            
            #line default
            #line hidden
            // Cells are added through the row's Cells collection, not through AddParsedSubObject
            // as the literals inside the cells are.
            System.Web.UI.HtmlControls.HtmlTableCellCollection __tmp = __ctrl.Cells;
            this.__BuildControl__control3(__tmp);
            // The row is traced last. The full trace order for this row is control5, lblFunction,
            // control6, control4, control8, ddlFunction, control9, control7 and then trFunction,
            // which makes nine calls.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 280, 321, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the function row and the auto negotiate row inside the
        /// fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n        "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            // Traced before the fieldset, which is traced only after all nine of its children.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 601, 10, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the auto negotiate label cell, added before
        /// lblAutoNegotiate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n                "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            // Traced on creation.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 669, 18, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the auto negotiate caption label and stores it in the inherited lblAutoNegotiate
        /// field. The order matches lblFunction: field, skin, ID, Text, trace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAutoNegotiate() {
            System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 687 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // With an activator present, GetService supplies the Label, and its result must be a
            // Label or the cast throws.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            
            #line 687 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The field is set before configuration, so it holds this instance even if a later
            // step throws.
            this.lblAutoNegotiate = __ctrl;
            
            #line default
            #line hidden
            
            #line 687 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Applied before ID and Text, so the explicit values below override any theme skin
            // values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 687 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The ID is set after the skin and before the label joins its cell.
            __ctrl.ID = "lblAutoNegotiate";
            
            #line default
            #line hidden
            
            #line 688 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The caption comes from the local resource key AutoNegotiateText. A null resource
            // value becomes an empty string through Convert.ToString, so the label renders blank
            // instead of throwing.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("AutoNegotiateText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Traced once fully configured.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 687, 94, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the auto negotiate label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n            "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 781, 14, true});
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the auto negotiate row: a td holding a literal, lblAutoNegotiate and a
        /// literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // Created directly with new, with no ID and no field.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl3;
            System.Web.UI.LiteralControl __ctrl2;
            #line default
            #line hidden
            // The leading literal is added first, so it renders before the label.
            __ctrl2 = this.__BuildControl__control13();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            #line 689 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Also assigns lblAutoNegotiate as a side effect of building it.
            __ctrl3 = this.__BuildControllblAutoNegotiate();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            // The trailing literal reuses __ctrl2 after the first literal has been added.
            __ctrl2 = this.__BuildControl__control14();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            // The cell is traced after control13, lblAutoNegotiate and control14.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 665, 135, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the auto negotiate drop-down cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n                "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 818, 18, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the auto negotiate drop-down and stores it in the inherited ddlAutoNegotiate
        /// field. It starts empty, because no items are added in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlAutoNegotiate() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            #line default
            #line hidden
            
            #line 836 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // An activator, when present, must return a CMSDropDownList or a subclass of it.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            #line default
            #line hidden
            
            #line 836 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Assigned before the skin is applied, so the field and the tree refer to the same
            // instance.
            this.ddlAutoNegotiate = __ctrl;
            
            #line default
            #line hidden
            
            #line 836 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The skin goes first so the ID and Width below take precedence over it.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 836 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            __ctrl.ID = "ddlAutoNegotiate";
            
            #line default
            #line hidden
            
            #line 837 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The same 140-pixel width as the other drop-downs, which keeps the second column
            // even.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // Traced after ID and Width are final.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 836, 81, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing literal of the auto negotiate drop-down cell; its text opens with extra spaces
        /// before the line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("            \r\n            "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 917, 26, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the auto negotiate row: literal, ddlAutoNegotiate, literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // A td created with new, without the activator.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl3;
            #line default
            #line hidden
            // The leading literal is added before the drop-down so it renders first.
            __ctrl2 = this.__BuildControl__control16();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            #line 838 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Also assigns ddlAutoNegotiate as a side effect.
            __ctrl3 = this.__BuildControlddlAutoNegotiate();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            // The trailing literal is added last.
            __ctrl2 = this.__BuildControl__control17();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            // Traced after its three children.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 814, 134, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the auto negotiate row's cells, label cell first and drop-down cell second. The
        /// Add order is the column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            #line default
            #line hidden
            // The label cell and its lblAutoNegotiate are fully built before being added.
            __ctrl1 = this.__BuildControl__control12();
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            #line default
            #line hidden
            // The drop-down cell follows, so it lands in the second column.
            __ctrl2 = this.__BuildControl__control15();
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the auto negotiate row, stores it in trAutoNegotiate and fills its two cells.
        /// Hiding this row also hides the label and drop-down it contains.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAutoNegotiate() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line default
            #line hidden
            
            #line 610 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The same activator-or-new choice as the function row.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            #line default
            #line hidden
            
            #line 610 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Assigned before the cells are built.
            this.trAutoNegotiate = __ctrl;
            
            #line default
            #line hidden
            
            #line 610 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The ID is set before the row is added to the fieldset.
            __ctrl.ID = "trAutoNegotiate";
            
            #line default
            #line hidden
            // Cells are added through the Cells collection of the row.
            System.Web.UI.HtmlControls.HtmlTableCellCollection __tmp = __ctrl.Cells;
            this.__BuildControl__control11(__tmp);
            // The row is traced after its cells, so the auto negotiate row's nine trace calls end
            // with this one.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 611, 352, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the auto negotiate row and the network speed row
        /// inside the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n        "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 963, 10, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the network speed label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n                "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1030, 18, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the network speed caption label and stores it in the inherited lblNetworkSpeed
        /// field, in the same order as the other labels: field, skin, ID, Text, trace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblNetworkSpeed() {
            System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 1048 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // GetService on the activator supplies the instance when the activator is set;
            // otherwise the label is created with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            
            #line 1048 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The field is set before any configuration step.
            this.lblNetworkSpeed = __ctrl;
            
            #line default
            #line hidden
            
            #line 1048 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The skin is applied before ID and Text so that those two override it.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1048 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            __ctrl.ID = "lblNetworkSpeed";
            
            #line default
            #line hidden
            
            #line 1049 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The caption comes from the local resource key NetworkSpeedText. A null resource
            // value renders as an empty caption.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("NetworkSpeedText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Traced once fully configured.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1048, 92, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the network speed label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n            "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1140, 14, true});
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the network speed row: a td holding a literal, lblNetworkSpeed and a
        /// literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl3;
            System.Web.UI.LiteralControl __ctrl2;
            #line default
            #line hidden
            // The leading literal is added first.
            __ctrl2 = this.__BuildControl__control21();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            #line 1050 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Building this child also assigns lblNetworkSpeed.
            __ctrl3 = this.__BuildControllblNetworkSpeed();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            // The trailing literal is added last.
            __ctrl2 = this.__BuildControl__control22();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            // Traced after its children.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1026, 133, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the network speed drop-down cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n                "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1177, 18, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the network speed drop-down and stores it in the inherited ddlNetworkSpeed
        /// field. It is empty when built; this class adds no items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlNetworkSpeed() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            #line default
            #line hidden
            
            #line 1196 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // With an activator present, the object it returns must be a CMSDropDownList or derive
            // from it.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            #line default
            #line hidden
            
            #line 1196 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Assigned before the skin is applied.
            this.ddlNetworkSpeed = __ctrl;
            
            #line default
            #line hidden
            
            #line 1196 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The skin comes first so the ID and Width below override it.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1196 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            __ctrl.ID = "ddlNetworkSpeed";
            
            #line default
            #line hidden
            
            #line 1197 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The same 140-pixel width used by the other three drop-downs.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // Traced after ID and Width are set.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1195, 80, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the network speed drop-down cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n            "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1275, 14, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the network speed row: literal, ddlNetworkSpeed, literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl3;
            #line default
            #line hidden
            // The leading literal is added first.
            __ctrl2 = this.__BuildControl__control24();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            #line 1198 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Building this child also assigns ddlNetworkSpeed.
            __ctrl3 = this.__BuildControlddlNetworkSpeed();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control25();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            // Traced after its three children.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1173, 121, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the network speed row's cells: label cell in the first column, drop-down cell in
        /// the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            #line default
            #line hidden
            // The label cell is built and added before the drop-down cell is built.
            __ctrl1 = this.__BuildControl__control20();
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            #line default
            #line hidden
            // The drop-down cell goes second.
            __ctrl2 = this.__BuildControl__control23();
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the network speed row, stores it in trNetworkSpeed and fills its cells. Hiding
        /// the row hides both of its cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrNetworkSpeed() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line default
            #line hidden
            
            #line 972 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The same activator-or-new choice as the other rows.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            #line default
            #line hidden
            
            #line 972 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Assigned before the cells exist.
            this.trNetworkSpeed = __ctrl;
            
            #line default
            #line hidden
            
            #line 972 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            __ctrl.ID = "trNetworkSpeed";
            
            #line default
            #line hidden
            // The row's Cells collection is passed to the helper that adds the two cells.
            System.Web.UI.HtmlControls.HtmlTableCellCollection __tmp = __ctrl.Cells;
            this.__BuildControl__control19(__tmp);
            // Traced after both cells and all of their children.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 973, 336, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the network speed row and the duplex row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n        "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1309, 10, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the duplex label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n                "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1374, 18, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the duplex caption label and stores it in the inherited lblDuplex field, using
        /// the same field, skin, ID, Text, trace order as the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDuplex() {
            System.Web.UI.WebControls.Label __ctrl;
            #line default
            #line hidden
            
            #line 1392 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The activator supplies the label when it is set; otherwise it is created with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new System.Web.UI.WebControls.Label();
            }
            #line default
            #line hidden
            
            #line 1392 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The field is assigned before configuration.
            this.lblDuplex = __ctrl;
            
            #line default
            #line hidden
            
            #line 1392 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The skin is applied before ID and Text so that those two win.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1392 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            __ctrl.ID = "lblDuplex";
            
            #line default
            #line hidden
            
            #line 1393 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The caption comes from the local resource key DuplexText. A null resource value
            // becomes an empty string.
            __ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DuplexText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Traced once fully configured.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1392, 80, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the duplex label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n            "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1472, 14, true});
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the duplex row: a td holding a literal, lblDuplex and a literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl3;
            System.Web.UI.LiteralControl __ctrl2;
            #line default
            #line hidden
            // The leading literal is added first.
            __ctrl2 = this.__BuildControl__control29();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            #line 1394 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Building this child also assigns lblDuplex.
            __ctrl3 = this.__BuildControllblDuplex();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control30();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            // Traced after its children.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1370, 121, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal of the duplex drop-down cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n                "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1509, 18, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the duplex drop-down and stores it in the inherited ddlDuplex field. It has no
        /// items when built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlDuplex() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            #line default
            #line hidden
            
            #line 1528 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // An activator, if set, must return a CMSDropDownList or a subclass of it.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            #line default
            #line hidden
            
            #line 1528 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Assigned before the skin is applied.
            this.ddlDuplex = __ctrl;
            
            #line default
            #line hidden
            
            #line 1528 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The skin goes first so the explicit ID and Width override it.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1528 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            __ctrl.ID = "ddlDuplex";
            
            #line default
            #line hidden
            
            #line 1529 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The same 140-pixel width as the other drop-downs.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // Traced after ID and Width are final.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1527, 74, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the duplex drop-down cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n            "
                                                      +"");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1601, 14, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the duplex row: literal, ddlDuplex, literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl2;
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl3;
            #line default
            #line hidden
            // The leading literal is added first.
            __ctrl2 = this.__BuildControl__control32();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            #line 1530 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Building this child also assigns ddlDuplex.
            __ctrl3 = this.__BuildControlddlDuplex();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            __ctrl2 = this.__BuildControl__control33();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            
            // Traced after its three children.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1505, 115, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the duplex row's cells: the label cell first, then the drop-down cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            #line default
            #line hidden
            // The label cell is built and added first.
            __ctrl1 = this.__BuildControl__control28();
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            #line default
            #line hidden
            // The drop-down cell becomes the second column.
            __ctrl2 = this.__BuildControl__control31();
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the duplex row, stored as trDuplexMode and given that ID, and fills its cells.
        /// It is the last row, so it renders just before the closing table literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDuplexMode() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line default
            #line hidden
            
            #line 1318 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The same activator-or-new choice as the other rows.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                
                #line default
                #line hidden
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            #line default
            #line hidden
            
            #line 1318 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Assigned before the cells are built.
            this.trDuplexMode = __ctrl;
            
            #line default
            #line hidden
            
            #line 1318 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            __ctrl.ID = "trDuplexMode";
            
            #line default
            #line hidden
            // The cells go into the row's Cells collection through the helper.
            System.Web.UI.HtmlControls.HtmlTableCellCollection __tmp = __ctrl.Cells;
            this.__BuildControl__control27(__tmp);
            // Traced after both cells.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1319, 316, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Last child of the fieldset, a literal that closes the table opened by
        /// __BuildControl__control2. Rows added after it would render outside the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            #line default
            #line hidden
            __ctrl = new System.Web.UI.LiteralControl("\r\n    </table>\r\n");
            #line 1 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            #line hidden
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 1635, 16, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the root fieldset and adds its nine children in render order: the opening table
        /// literal, then each of the four rows with a whitespace literal after it. The last of
        /// those literals also closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControlfsPortSettings() {
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl;
            // Created directly with new and the given tag name. WebObjectActivator is not
            // consulted and no skin is applied, unlike the labels, drop-downs and rows.
            __ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            // The field is assigned before any child is built, so fsPortSettings is already set
            // while the rows are created.
            this.fsPortSettings = __ctrl;
            __ctrl.ID = "fsPortSettings";
            // These two locals are reused: __ctrl1 for each literal and __ctrl2 for each row. Each
            // value is added before the local is overwritten.
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            #line default
            #line hidden
            // The opening table literal must be the first child.
            __ctrl1 = this.__BuildControl__control2();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 279 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // Each row builder also assigns its row, label and drop-down fields, so after this
            // call trFunction, lblFunction and ddlFunction are all set.
            __ctrl2 = this.__BuildControltrFunction();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            __ctrl1 = this.__BuildControl__control10();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 610 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The auto negotiate row follows the whitespace literal added after the function row.
            __ctrl2 = this.__BuildControltrAutoNegotiate();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            __ctrl1 = this.__BuildControl__control18();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 972 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The network speed row is third.
            __ctrl2 = this.__BuildControltrNetworkSpeed();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            __ctrl1 = this.__BuildControl__control26();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 1318 "devicepolicies_ethernetportdataentry_ascx.ascx.cs"
            // The duplex row is fourth and last.
            __ctrl2 = this.__BuildControltrDuplexMode();
            
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            // The closing literal must be added after every row.
            __ctrl1 = this.__BuildControl__control34();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            // The fieldset is traced after all of its descendants, so in this class only
            // __BuildControlTree finishes after it.
            __PageInspector_SetTraceData(new System.Object[] {__ctrl, null, 197, 1479, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the fieldset as the user control's single child. The instance to fill comes in as a
        /// parameter, and FrameworkInitialize passes this.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(devicepolicies_ethernetportdataentry_ascx __ctrl) {
            Velrarix.CMS.Web.Controls.CMSFieldSet __ctrl1;
            #line default
            #line hidden
            // Building the fieldset runs every other builder, so all inherited control fields are
            // set when this call returns.
            __ctrl1 = this.__BuildControlfsPortSettings();
            #line default
            #line hidden
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// The base initialization runs first and the child tree is built second. Until this method
        /// has run, lblFunction, ddlFunction, the rows and fsPortSettings are still unassigned, so
        /// base-class code that reads them earlier finds them null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passes this instance, which becomes the parent of the fieldset.
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// Looked up once for the whole type, before its first use, and shared by every instance. A
        /// null value turns every __PageInspector_SetTraceData call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
