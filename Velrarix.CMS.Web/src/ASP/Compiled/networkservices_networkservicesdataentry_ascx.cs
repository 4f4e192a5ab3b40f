/*
 * Builds the control tree for a data-entry form: a table whose first row holds a name label, text
 * box and required-field validator, and whose second, server-side row holds a type label, an
 * auto-posting dropdown and its own required check, followed by a settings panel.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per piece in render order
 * and appends each result to this control. Each builder creates its control, through
 * HttpRuntime.WebObjectActivator when one is set, stores named controls in inherited fields,
 * applies skin, ID and resource text, and reports the control to __PageInspector_SetTraceData.
 * That tracing depends on a single static reflection lookup; when the lookup finds nothing, every
 * report does nothing.
 */
namespace ASP {
    
    
    /// <summary>
    /// Derives from NetworkServicesDataEntry, which supplies the fields the builders assign
    /// (lblName, txtName, ddlType, trType and the rest) and the ddlType_SelectedIndexChanged
    /// handler. This class adds only tree construction and the tracing hook.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class networkservices_networkservicesdataentry_ascx : global::Velrarix.CMS.Web.NetworkServices.NetworkServicesDataEntry {
        
        /// <summary>
        /// Shared by every instance of this class; the first constructor call sets it to true and
        /// no code here resets it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public networkservices_networkservicesdataentry_ascx() {
            // Relative URLs and GetLocalResourceObject lookups resolve against this path, so the
            // NameText and TypeText keys used below are read from the local resources of this
            // markup file.
            this.AppRelativeVirtualPath = "~/NetworkServices/NetworkServicesDataEntry.ascx";
            if ((networkservices_networkservicesdataentry_ascx.@__initialized == false)) {
                networkservices_networkservicesdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Hard cast: if the configured profile is not a DefaultProfile, this throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Hard cast, so it throws if the running application object is not ASP.global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The table, first row and first cell are emitted as plain text, not server controls,
            // so that row cannot be found by ID or hidden from code, unlike trType.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            // For each literal piece, the fourth element equals the text length (49 characters
            // here). Start plus length gives the next piece's start: 200 + 49 = 249, the value
            // passed for lblName. The flag is true for literal pieces and false for controls.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        200,
                        49,
                        true});
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once, from the static field initializer at the bottom of the class, and returns
        /// null when the helper type or method is absent.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError is false, so an unresolvable assembly or type yields null rather than
            // an exception, and tracing silently turns off.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod returns null when no public method has this name, and throws
                // AmbiguousMatchException if there is more than one overload.
                return helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Lets every builder call this unconditionally; with no helper loaded, each call is a
            // cheap null check.
            if ((networkservices_networkservicesdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target because the helper is static; an exception thrown
                // inside the helper surfaces as TargetInvocationException from this builder.
                networkservices_networkservicesdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When a service provider is registered, controls come from it instead of being
            // constructed directly. The cast leaves null if the provider returns nothing, and the
            // field store and skin call below then fail.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stored before any property is set, so the inherited field is populated by the time
            // FrameworkInitialize returns, even if a later step throws.
            this.lblName = @__ctrl;
            // The skin is applied before ID and Text, so these explicit values take precedence
            // over any style-sheet-theme values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblName";
            // Convert.ToString turns a missing resource (null) into an empty string, so an absent
            // NameText key shows a blank label instead of throwing.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        249,
                        76,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td> \r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        325,
                        44,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtName() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtName = @__ctrl;
            // The text box is handed the hosting page through InitializeAsUserControl instead of
            // being skinned with ApplyStyleSheetSkin as the label and validators are.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtName";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        369,
                        53,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        422,
                        14,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredName";
            // Resolved by ID within the same naming container when validation runs, so renaming
            // txtName without updating this string makes validation throw.
            @__ctrl.ControlToValidate = "txtName";
            // Read from the global resource class Error; a missing key yields an empty message
            // through Convert.ToString.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        436,
                        160,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the first row in plain text, so the server-side trType built next becomes a
            // sibling row inside the same table.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        596,
                        32,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        673,
                        14,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblType";
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("TypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        687,
                        76,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        763,
                        10,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // This cell has no ID and no field, so code can reach it only through trType.Cells;
            // its three children are added in render order.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        669,
                        109,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        819,
                        14,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlType() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlType";
            // Works together with rfvType's InitialValue below: whatever value the no-selection
            // entry carries must match that resource string, or the required check will not catch
            // an unchosen type.
            @__ctrl.EnableNoSelectionItem = true;
            // Any change of selection posts the form back at once and raises SelectedIndexChanged
            // on the server.
            @__ctrl.AutoPostBack = true;
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // builder runs more than once against the same instance.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlType_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        833,
                        196,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1029,
                        14,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfvType() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.rfvType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rfvType";
            // Bound by ID like validRequiredName, so ddlType's ID must not change independently of
            // this string.
            @__ctrl.ControlToValidate = "ddlType";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoTypeSelected"), global::System.Globalization.CultureInfo.CurrentCulture);
            // RequiredFieldValidator fails only when the trimmed selected value equals
            // InitialValue. If the resource resolves to some string S, selecting S fails, while
            // any other value, including empty, passes. If the key is missing, InitialValue
            // becomes empty and the check reverts to failing on an empty value.
            @__ctrl.InitialValue = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1043,
                        242,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1285,
                        10,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdType() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Exposed through an inherited field, so code can show, hide or restyle the whole
            // dropdown cell; the literals around the dropdown and validator keep the indentation
            // of the rendered markup.
            this.tdType = @__ctrl;
            @__ctrl.ID = "tdType";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControlddlType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlrfvType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        788,
                        512,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControltdType();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrType() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Stored so the whole type row can be toggled from code, for example through Visible,
            // independently of the plain-text name row.
            this.trType = @__ctrl;
            @__ctrl.ID = "trType";
            // Runs after the ID is set, so the cells are attached to a row that already has its
            // final identity.
            this.@__BuildControl__control6(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        628,
                        683,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Must stay immediately after trType in the tree, because this text closes the table
            // that the first literal opened.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1311,
                        12,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlsettingsPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            // Added with no children of its own; any content it holds must be supplied by other
            // code at run time.
            this.settingsPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "settingsPanel";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1323,
                        47,
                        false});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1370,
                        2,
                        true});
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.networkservices_networkservicesdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidRequiredName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControltrType();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.@__BuildControlsettingsPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and only then is the tree built; before this
            // call, the inherited control fields are still null.
            base.FrameworkInitialize();
            // Passes this instance as both builder target and parent, so every piece becomes a
            // direct child of this control.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// A static initializer, so the lookup happens once per application domain, not per
        /// request. Although it is declared last, it runs before the first access in
        /// __PageInspector_SetTraceData.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = networkservices_networkservicesdataentry_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
