/*
 * Builds the server control tree for the ~/Devices/FeatureKeyDataEntry.ascx control in code: a
 * table whose markup is split into literal text chunks, with labels, two text boxes, a regex
 * validator, disabled checkboxes and three server-side table rows placed between them.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per top-level child in
 * page order and appends each result, so the order of calls is the render order. Each named
 * builder stores its control in an inherited FeatureKeyDataEntry field before configuring it, so
 * the base class can read and change those controls. Every builder also reports its control to a
 * browser tracing helper. That helper is looked up once by reflection and skipped when absent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// devices_featurekeydataentry_ascx control.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_featurekeydataentry_ascx : Velrarix.CMS.Web.Devices.FeatureKeyDataEntry {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. The
        /// constructor sets it to true on the first construction, and nothing here ever sets it
        /// back to false.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile object to DefaultProfile. If the profile in use is any
            // other type, the cast throws InvalidCastException; it does not return null.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global_asax ApplicationInstance {
            // Same pattern for the application object. The cast to global_asax throws rather than
            // yielding null if Context.ApplicationInstance is some other type, so callers get the
            // typed application without checking it.
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Sets the app-relative path before anything else uses it. ASP.NET resolves local
        /// resources by this path, so the GetLocalResourceObject calls in the builders read the
        /// local resources that belong to FeatureKeyDataEntry.ascx. The constructor does not build
        /// the tree; that happens later, in FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_featurekeydataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/FeatureKeyDataEntry.ascx";
            // Only constructions that find the flag still false take this branch. Two constructors
            // racing on the first instances would both write the same value, true, so the outcome
            // is the same either way.
            if ((global::ASP.devices_featurekeydataentry_ascx.@__initialized == false)) {
                global::ASP.devices_featurekeydataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Opens the table. This literal is the first child of the user control and holds a
        /// blank-line prefix and the opening table tag. The closing tag comes from control35, so
        /// the two must stay first and last in __BuildControlTree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    ");
            // Passes the control and four further values to the tracing helper. Literal chunks
            // pass true as the last value, and the other controls in this class pass false. The
            // number pairs chain between siblings: 182 + 17 = 199, which is the first number sent
            // for the trFeatureKeyError row that follows.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(182)),
                        ((int)(17)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves the tracing helper type by its assembly-qualified name with throwOnError set to
        /// false, so a type that cannot be found gives null instead of an exception. It then looks
        /// up a public method by name. The static initializer of __PageInspector_SetTraceDataMethod
        /// is its only caller, so it runs once per type.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = Type.GetType(
                "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, " +
                "Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, " +
                "PublicKeyToken=b03f5f7f11d50a3a", false, false);
            
            // No helper type means no method. Returning null tells __PageInspector_SetTraceData to
            // do nothing on every call.
            if (helperType != null) {
                // GetMethod by name alone returns null when the type has no public method of that
                // name, which also turns tracing off.
                return helperType.GetMethod(helperName);
            }
            
            return null;
        }
        
        /// <summary>
        /// Every builder sends its control through here. When the helper was not found the call
        /// does nothing, so the control tree is built the same way with or without the tracing
        /// assembly. The helper is invoked as a static method, which is why the target is null.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Looked up once, when the type is initialised, and shared by all instances. A null here
        /// turns tracing off for the life of the application domain, because the lookup is never
        /// retried.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Builds the first cell of the error row. It is created directly with the td tag, without
        /// the object activator used for named controls, and gets no children. It therefore renders
        /// as an empty cell, and the failure text sits in the second column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Trace values for the empty cell: 267 + 9 = 276, which falls inside the range sent
            // for its row (199 up to 199 + 270 = 469).
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(267)),
                        ((int)(9)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the failure label inside the second error-row cell. It becomes that
        /// cell's first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(290)),
                        ((int)(14)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the failure label shown inside the error row. Order matters: the control is
        /// obtained, published to the inherited field, given the stylesheet skin, and only then
        /// assigned ID, CssClass, EnableTheming and Text. Because of that order, these explicit
        /// values override anything the skin supplied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFKStatusFailed() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // When the application has registered an object activator (the dependency-injection
            // hook on HttpRuntime), the label comes from it; otherwise it is constructed directly.
            // The cast expects a Label, and any other type from GetService throws
            // InvalidCastException.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            } else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Publishes the new label through the inherited field so the FeatureKeyDataEntry base
            // class can reach it. Until this builder runs during FrameworkInitialize, this class
            // has not assigned the field.
            this.lblFKStatusFailed = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Applies the page's stylesheet-theme skin first. Properties assigned after this call
            // replace values the skin supplied, which is why this call comes before the ID and
            // style settings.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // The ID names the label within this user control. The user control is a naming
            // container, so the client id that renders stays unique even if the control appears
            // more than once on a page.
            @__ctrl.ID = "lblFKStatusFailed";
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // cmsErrMsg gives the failure text the site's error-message CSS class. Because it is
            // set after the skin, this class wins over any CssClass from the skin.
            @__ctrl.CssClass = "cmsErrMsg";
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Set after ApplyStyleSheetSkin, so it cannot undo what that call has already applied.
            // It only affects theming done later in the label's life cycle.
            @__ctrl.EnableTheming = false;
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // The text comes from the local resource key FKStatusFailedText and is converted with
            // the current culture. Convert.ToString turns a null resource value into an empty
            // string instead of throwing.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FKStatusFailedText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Trace values for the label: 304 + 139 = 443, which is the first number sent for
            // control7, the whitespace literal built next.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(304)),
                        ((int)(139)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the failure label. It is the last of the three children of the second
        /// error-row cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(443)),
                        ((int)(10)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second error-row cell from three children, added in this order: whitespace,
        /// the failure label, whitespace. AddParsedSubObject appends each one to the cell's
        /// Controls, so this order is the render order inside the td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblFKStatusFailed();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // The cell reports itself after its children. 286 + 172 = 458 lies inside the row's
            // range, 199 up to 469, and 469 is where control8 starts.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(286)),
                        ((int)(172)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the error row through its Cells collection instead of AddParsedSubObject, because
        /// a row holds only HtmlTableCell items. The two cells go in left to right: first the empty
        /// cell, then the cell with the failure label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the server-side error row around the failure label. Because the row itself is a
        /// server control, code can show or hide the whole row, both cells included, by changing
        /// one Visible flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFeatureKeyError() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Same activator choice as the labels. The row also comes from the activator when one
            // is registered, while its cells are always created with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            } else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Stored in the inherited trFeatureKeyError field. Setting Visible on this field is
            // the only route shown for making the error row appear.
            this.trFeatureKeyError = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "trFeatureKeyError";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Starts hidden. A control whose Visible is false renders no markup, so neither the
            // row nor lblFKStatusFailed appears in the HTML unless something sets this to true
            // before rendering. The label still exists in the tree and can be changed meanwhile.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // The cells are built after ID and Visible are set. Passing the row's own Cells
            // collection lets control3 add into it directly.
            this.@__BuildControl__control3(@__ctrl.Cells);
            
            #line default
            #line hidden
            // Trace values for the row: 199 + 270 = 469, the first number sent for control8.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(199)),
                        ((int)(270)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain markup that opens the feature-key row with a tr and a td plus indentation. This
        /// row is not a server control, so it cannot be hidden as a unit; its caption, text box and
        /// validator are direct children of the user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(469)),
                        ((int)(38)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the feature key input. It follows the same order as the other named
        /// builders: obtain, assign the field, apply the skin, set the ID, then set the text from
        /// local resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFeatureKey() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            } else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.lblFeatureKey = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "lblFeatureKey";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // FeatureKeyText is read from local resources. The culture passed here only governs
            // the conversion to string, and for a string resource that conversion returns the
            // value unchanged.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FeatureKeyText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(507)),
                        ((int)(88)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell. The tags in this literal pair with
        /// those in control8 and control11, so editing one without the others breaks the table
        /// nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(595)),
                        ((int)(43)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the feature key input. CMSTextBox here is a user control type, so after it is
        /// obtained it receives InitializeAsUserControl with this page before its ID and other
        /// properties are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtFeatureKey() {
            global::ASP.CMSTextBox @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            } else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Published through the inherited txtFeatureKey field, which is where the base class
            // reads the entered key from.
            this.txtFeatureKey = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // The box is created with new or by the activator rather than through LoadControl.
            // This call attaches the page and runs the box's own framework initialisation, which
            // builds its inner controls.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // The validator below finds this box by this exact ID string. Renaming one without the
            // other makes the validator throw an HttpException when it checks its properties.
            @__ctrl.ID = "txtFeatureKey";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.MaxLength = 23;
            
            #line default
            #line hidden
            // Trace values for the text box: 638 + 73 = 711, the first number sent for control10.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(638)),
                        ((int)(73)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the text box and its validator, which share the same input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(711)),
                        ((int)(14)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator for the feature key box and places it after the box in the tree.
        /// ControlToValidate is resolved by ID within this user control when validation runs, not
        /// at build time. A RegularExpressionValidator treats empty input as valid, so a blank box
        /// passes this particular check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidRegexFeatureKey() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            } else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Published through the inherited validRegexFeatureKey field, so the base class can
            // reach the validator after the tree is built.
            this.validRegexFeatureKey = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "validRegexFeatureKey";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Must equal txtFeatureKey's ID, as set in its builder. The lookup stays within this
            // user control's naming container.
            @__ctrl.ControlToValidate = "txtFeatureKey";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // ErrorMessage comes from the global resource class Error with key InvalidFK, unlike
            // the labels, which use local resources. Any other page can therefore share the same
            // message text.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidFK"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(725)),
                        ((int)(176)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the feature-key row, then opens the next row and its first cell for the Hoot
        /// caption. Like control8, this row is markup only and has no server object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(901)),
                        ((int)(64)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Hoot checkbox. Its text comes from the local key FKHootLabelText. It
        /// sits directly under the user control because its row is plain markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFKHoot() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            } else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.lblFKHoot = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "lblFKHoot";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FKHootLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(965)),
                        ((int)(85)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the caption cell to the checkbox cell of the Hoot row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1050)),
                        ((int)(43)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a CMSCheckBox with the same activator fallback as the labels. It is a server
        /// control, not a user control, so it gets ApplyStyleSheetSkin instead of
        /// InitializeAsUserControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkFKHoot() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            } else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Published through the inherited chkFKHoot field, so the base class can set its
            // checked state.
            this.chkFKHoot = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "chkFKHoot";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Disabled, so the user cannot change it. Under HTML rules a disabled checkbox is not
            // submitted with the form.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1093)),
                        ((int)(72)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Hoot row. The next sibling is the server-side Ringdown row, which writes its
        /// own tr, so this chunk does not open one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1165)),
                        ((int)(32)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the first Ringdown cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1248)),
                        ((int)(14)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Ringdown checkbox, with text from the local key FKRingdownLabelText. It
        /// lives inside a server cell rather than directly under the user control, so hiding
        /// trFKRingdown hides it too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFKRingdown() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            } else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.lblFKRingdown = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "lblFKRingdown";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FKRingdownLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Trace values for the caption: 1262 + 93 = 1355, the first number sent for control17.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1262)),
                        ((int)(93)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace, the last child of the first Ringdown cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1355)),
                        ((int)(10)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First Ringdown cell: whitespace, the caption label and whitespace, appended in render
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblFKRingdown();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1244)),
                        ((int)(126)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the second Ringdown cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1384)),
                        ((int)(14)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Ringdown checkbox. It is built in the same order as the other checkboxes and is also
        /// disabled, but it is nested in the second cell of trFKRingdown rather than placed under
        /// the user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkFKRingdown() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            } else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Published through the inherited chkFKRingdown field, so the base class can still
            // reach it while its row is hidden.
            this.chkFKRingdown = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "chkFKRingdown";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1398)),
                        ((int)(76)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace, the last child of the second Ringdown cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1474)),
                        ((int)(10)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second Ringdown cell: the disabled checkbox between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkFKRingdown();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1380)),
                        ((int)(109)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Ringdown row's two cells in column order: the caption cell, then the checkbox
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the Ringdown row as a server control. Unlike the error row it is not hidden here,
        /// so it renders by default. Code can hide the caption and checkbox together by setting the
        /// row's Visible to false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFKRingdown() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            } else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.trFKRingdown = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "trFKRingdown";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // Cells are added after the ID is set, through the row's Cells collection.
            this.@__BuildControl__control14(@__ctrl.Cells);
            
            #line default
            #line hidden
            // Trace values for the row: 1197 + 303 = 1500, the first number sent for control21,
            // the literal that follows this row.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1197)),
                        ((int)(303)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Gateway row as plain markup, straight after the server-side Ringdown row ends.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1500)),
                        ((int)(38)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Gateway checkbox, with text from the local key FKGatewayLabelText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFKGateway() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            } else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.lblFKGateway = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "lblFKGateway";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FKGatewayLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1538)),
                        ((int)(91)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the Gateway caption cell to its checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1629)),
                        ((int)(43)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Gateway checkbox. It is built like chkFKHoot, including Enabled set to false, and sits
        /// directly under the user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkFKGateway() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            } else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.chkFKGateway = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "chkFKGateway";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1672)),
                        ((int)(75)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Gateway row, then opens the Relay row and its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1747)),
                        ((int)(64)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the Relay checkbox, with text from the local key FKRelayLabelText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFKRelay() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            } else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.lblFKRelay = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "lblFKRelay";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FKRelayLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Trace values for the caption: 1811 + 87 = 1898, the first number sent for control24.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1811)),
                        ((int)(87)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the Relay caption cell to its checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1898)),
                        ((int)(43)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Relay checkbox, disabled like the others and published through the inherited chkFKRelay
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkFKRelay() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            } else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.chkFKRelay = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "chkFKRelay";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(1941)),
                        ((int)(73)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Relay row, then opens the G723 row and its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2014)),
                        ((int)(64)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the G723 checkbox, with text from the local key FKG723LabelText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFKG723() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            } else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.lblFKG723 = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "lblFKG723";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FKG723LabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2078)),
                        ((int)(85)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the G723 caption cell to its checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2163)),
                        ((int)(43)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// G723 checkbox, built and disabled the same way as the other plain-row checkboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkFKG723() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            } else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.chkFKG723 = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "chkFKG723";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2206)),
                        ((int)(72)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the G723 row. The next sibling is the server-side Channels row, which writes its
        /// own tr.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2278)),
                        ((int)(32)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the first Channels cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2361)),
                        ((int)(14)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the channels text box, with text from the local key FKChannelsLabelText. It
        /// is nested in a server cell, so hiding trFKChannels hides it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFKChannels() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            } else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.lblFKChannels = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "lblFKChannels";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("FKChannelsLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2375)),
                        ((int)(93)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2468)),
                        ((int)(10)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First Channels cell: whitespace, the caption label and whitespace, appended in render
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblFKChannels();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2357)),
                        ((int)(126)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the second Channels cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2497)),
                        ((int)(14)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second CMSTextBox. It is initialised in the same order as txtFeatureKey, but it is
        /// marked ReadOnly and no validator points at it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtFKChannels() {
            global::ASP.CMSTextBox @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            } else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.txtFKChannels = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // As with txtFeatureKey, this attaches the page and builds the inner controls of the
            // box before its properties are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "txtFKChannels";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            // ReadOnly is set here, whereas the checkboxes are turned off with Enabled set to
            // false.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2511)),
                        ((int)(75)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2586)),
                        ((int)(10)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second Channels cell: the read-only box between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtFKChannels();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2493)),
                        ((int)(108)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Channels row's two cells in column order: the caption cell, then the text box
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the Channels row as a server control. It renders by default, and code can hide
        /// the caption and box together through the inherited trFKChannels field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFKChannels() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            } else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.trFKChannels = @__ctrl;
            
            #line default
            #line hidden
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl.ID = "trFKChannels";
            
            #line default
            #line hidden
            
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            this.@__BuildControl__control28(@__ctrl.Cells);
            
            #line default
            #line hidden
            // Trace values for the row: 2310 + 302 = 2612, the first number sent for control35,
            // the closing literal.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2310)),
                        ((int)(302)),
                        ((bool)(false))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table. It must remain the last child so that every tr opened before it is
        /// already closed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 1 "~\\Devices\\FeatureKeyDataEntry.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</table>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        ((int)(2612)),
                        ((int)(10)),
                        ((bool)(true))});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the user control's children in document order: 29 of them, where every
        /// odd-numbered local is a literal markup chunk and the even-numbered ones are the three
        /// server rows, five labels, two-thirds of the inputs and the validator. Each child is
        /// appended with AddParsedSubObject, so reordering these calls reorders the rendered HTML
        /// and can break the tag pairing held in the literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_featurekeydataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            // The error row comes straight after the opening table tag, so when it is made visible
            // it is the first row shown.
            @__ctrl2 = this.@__BuildControltrFeatureKeyError();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblFeatureKey();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::ASP.CMSTextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtFeatureKey();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl8;
            // The validator is added after the text box it checks. Both are direct children of
            // this naming container, which is where the ID lookup happens.
            @__ctrl8 = this.@__BuildControlvalidRegexFeatureKey();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblFKHoot();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl12;
            @__ctrl12 = this.@__BuildControlchkFKHoot();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            // The Ringdown row sits between the Hoot and Gateway rows. Its surrounding literals
            // close the previous tr and open the next one, so it must stay between control13 and
            // control21.
            @__ctrl14 = this.@__BuildControltrFKRingdown();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblFKGateway();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl18;
            @__ctrl18 = this.@__BuildControlchkFKGateway();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControllblFKRelay();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl21);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl22;
            @__ctrl22 = this.@__BuildControlchkFKRelay();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControllblFKG723();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl25);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl26;
            @__ctrl26 = this.@__BuildControlchkFKG723();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl27);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl28;
            // The Channels row is the last row before the closing literal.
            @__ctrl28 = this.@__BuildControltrFKChannels();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl29);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Called during the control's framework initialisation. The base implementation runs
        /// first, and then the whole tree is built onto this same instance. The inherited control
        /// fields are assigned only by that build, so base-class code that touches them must run
        /// after this point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
