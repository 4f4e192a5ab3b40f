/*
 * Builds the child control trees for two web forms user controls. The first is an entry form with
 * a name text box, a type drop-down, a validator for each, and a settings panel. The second is a
 * single table row holding a label and a check box. Each class derives from a code-behind class,
 * and its FrameworkInitialize calls __BuildControlTree, which calls one builder per child and
 * appends each result with AddParsedSubObject. Named builders also store their control in an
 * inherited member such as lblName, ddlType or chkEnabled, so the code-behind can reach it.
 * Literal fragments supply the surrounding HTML, so the order of the appends decides the rendered
 * markup, and most builders report their control to a trace hook that does nothing unless a helper
 * method was found.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///DevicePoliciesDataEntry class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_devicepoliciesdataentry_ascx : global::Velrarix.CMS.Web.DevicePolicies.DevicePoliciesDataEntry {
        
        /// <summary>
        /// Static flag that the first instance constructed sets to true; it stays true for the life
        /// of the class.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Sets the control's virtual path before any builder runs. Resource lookups such as
        /// GetLocalResourceObject("NameText") happen later in FrameworkInitialize and are resolved
        /// against this path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devicepolicies_devicepoliciesdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/DevicePoliciesDataEntry.ascx";
            if ((global::ASP.devicepolicies_devicepoliciesdataentry_ascx.@__initialized == false)) {
                global::ASP.devicepolicies_devicepoliciesdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds a profile of another type, and reading it needs a current Context.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast to global_asax throws if the
        /// application instance is of any other type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the table, its first row and the first cell that wraps lblName.
        /// __BuildControl__control3 and __BuildControl__control5 supply the matching closing tags,
        /// so these three literals must stay consistent with each other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line 4 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // Reports the literal to the trace hook. The arguments are passed through unchanged,
            // and the call has no effect when no helper method was found.
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    197,
                                    49,
                                    true });
            
#line default
#line hidden
            // The literal is returned untraced if tracing is off; either way the same object goes
            // into the tree.
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds a public method on the TraceHelpers type through reflection. Type.GetType is
        /// called with throwOnError and ignoreCase both false, so a missing assembly or type gives
        /// null rather than an exception, and this method then returns null. GetMethod likewise
        /// returns null when no public method has the requested name.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type traceHelpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            return traceHelpersType != default(System.Type) ? traceHelpersType.GetMethod(helperName) : null;
        }
        
        /// <summary>
        /// Forwards parameters to the cached helper as a static call with a null target. When the
        /// lookup failed, the cached field is null and the call is skipped, so an absent helper
        /// leaves rendering untouched.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if (global::ASP.devicepolicies_devicepoliciesdataentry_ascx.@__PageInspector_SetTraceDataMethod != default(System.Reflection.MethodInfo)) {
                global::ASP.devicepolicies_devicepoliciesdataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Creates the name label, stores it in lblName, applies the page's style sheet skin, sets
        /// its ID and fills its text from the local resource NameText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl = default(global::System.Web.UI.WebControls.Label);
            // When an object activator is registered with HttpRuntime, the label is taken from it;
            // otherwise it is constructed directly. The other builders of web controls here make
            // the same choice, but the two table cell builders always use new. The cast throws
            // InvalidCastException if the activator returns an object of another type.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
#line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
// Stores the label in the inherited member so the code-behind can reach it once the tree is built.
this.lblName = @__ctrl;

#line default
#line hidden
            // The skin is applied before ID and Text are assigned, so the values set below
            // override anything the skin supplies.
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl1)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            @__ctrl1.ID = "lblName";
            
            #line default
            #line hidden
            #line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // Convert.ToString with the current culture turns a null lookup result into an empty
            // string, so a missing NameText entry gives a blank label rather than a null Text.
            @__ctrl1.Text = global::System.Convert.ToString(base.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 246, 76, false });
            
            #line default
            #line hidden
            // Returns the same object that was stored in lblName; the tree and the member share
            // one instance.
            return @__ctrl1;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell that holds txtName and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td> \r\n            ");
            
            #line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    322,
                                    44,
                                    true });
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the name text box. Below it is cast to UserControl and initialised with
        /// InitializeAsUserControl against this page, instead of being skinned like the web
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox @__BuildControltxtName() {
            CMSTextBox @__ctrl = default(CMSTextBox);
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }
            
#line 16 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
// Exposes the text box to the code-behind through txtName.
this.txtName = @__ctrl;

#line default
#line hidden
            // InitializeAsUserControl binds the text box to the page before its ID is set. The ID
            // "txtName" is the string that validRequiredName names in ControlToValidate, so the
            // two must change together.
            CMSTextBox @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 16 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.UserControl)(@__ctrl1)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 16 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.Control)(@__ctrl1)).ID = "txtName";
            
            #line default
            #line hidden
            
            #line 16 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 366, 53, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Whitespace between the text box and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 16 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    419,
                                    14,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that rejects an empty name. It locates its target by the ID string
        /// txtName, so it depends on the text box builder having assigned exactly that ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredName() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = default(global::System.Web.UI.WebControls.RequiredFieldValidator);
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
#line 24 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
this.validRequiredName = @__ctrl;

#line default
#line hidden
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 24 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl1)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 24 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // This ID is the validator's own; the control it checks is named separately on the
            // next setting.
            @__ctrl1.ID = "validRequiredName";
            
            #line default
            #line hidden
            
            #line 24 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // Validation fails while txtName's value is empty. ASP.NET raises an HttpException if
            // no control with this ID can be found when the validator resolves its target.
            @__ctrl1.ControlToValidate = "txtName";
            
            #line default
            #line hidden
            #line 24 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // The error text comes from the global resource class Error under key NoName. As with
            // the labels, a null result becomes an empty message through Convert.ToString.
            @__ctrl1.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 24 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 433, 160, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Closes the name cell and the first row, leaving the table open for the trType row that
        /// follows in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            
            #line 24 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    593,
                                    32,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the label cell of the type row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 25 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    670,
                                    14,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the type label, stores it in lblType and takes its text from local resource
        /// TypeText. It follows the same activator, skin, ID and text steps as the name label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblType() {
            global::System.Web.UI.WebControls.Label @__ctrl = default(global::System.Web.UI.WebControls.Label);
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
#line 26 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
this.lblType = @__ctrl;

#line default
#line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 26 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl1)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 26 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            @__ctrl1.ID = "lblType";
            
            #line default
            #line hidden
            
            #line 26 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            @__ctrl1.Text = global::System.Convert.ToString(base.GetLocalResourceObject("TypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 26 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 684, 76, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Whitespace that ends the label cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 26 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    760,
                                    10,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the type row as a plain td element and fills it with
        /// whitespace, lblType and whitespace. Unlike the named controls, it is created directly
        /// without the object activator and is not stored in any member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl2;
            // AddParsedSubObject appends each child in turn, so the call order here is the order
            // in which the children render inside the cell.
            @__ctrl2 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblType();
            ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl4);
            
            #line 26 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1,
                                    null,
                                    666,
                                    109,
                                    false });
            
#line default
#line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Leading whitespace in the tdType cell before the drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    816,
                                    14,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the type drop-down, stores it in ddlType, skins it and wires its selection
        /// change to the code-behind handler ddlType_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlType() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = default(Velrarix.CMS.Web.Controls.CMSDropDownList);
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
#line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
// The member is assigned before any property is set, so it already refers to this list while the
// remaining steps configure it.
this.ddlType = @__ctrl;

#line default
#line hidden
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.Control)(@__ctrl1)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            @__ctrl1.ID = "ddlType";
            
            #line default
            #line hidden
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // EnableNoSelectionItem is turned on first. AutoPostBack then makes each selection
            // change post the form back, so the handler runs on the server. The handler is removed
            // before it is added; on a fresh list the removal does nothing, and the pair leaves
            // exactly one subscription.
            @__ctrl1.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.WebControls.ListControl)(@__ctrl1)).AutoPostBack = true;
            
            #line default
            #line hidden
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.WebControls.ListControl)(@__ctrl1)).SelectedIndexChanged -= new System.EventHandler(this.ddlType_SelectedIndexChanged);
            
            #line default
            #line hidden
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.WebControls.ListControl)(@__ctrl1)).SelectedIndexChanged += new System.EventHandler(this.ddlType_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 830, 197, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Whitespace between the drop-down and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    1027,
                                    14,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that requires a type to be chosen in ddlType and stores it in
        /// rfvType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlrfvType() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = default(global::System.Web.UI.WebControls.RequiredFieldValidator);
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
#line 32 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
this.rfvType = @__ctrl;

#line default
#line hidden
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 32 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl1)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 32 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            @__ctrl1.ID = "rfvType";
            
            #line default
            #line hidden
            
            #line 32 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // The target is found by the ID ddlType assigned in __BuildControlddlType, so the two
            // strings must match.
            @__ctrl1.ControlToValidate = "ddlType";
            
            #line default
            #line hidden
            #line 32 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // The error text comes from the global resource class Error under key NoTypeSelected.
            @__ctrl1.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoTypeSelected"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 32 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // InitialValue sets which value counts as no choice. Validation fails while the
            // selected value of ddlType equals the string read from global resource iManager, key
            // Default_NoSelectionValue. For example, if that entry held "-1" and the selected
            // item's value is "-1", the NoTypeSelected message appears, while any other value
            // passes. A null lookup becomes an empty string, which makes this a plain required
            // check.
            @__ctrl1.InitialValue = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 32 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 1041, 241, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Whitespace that ends the tdType cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 32 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    1282,
                                    10,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the type row, stores it in tdType and gives it that ID. It
        /// then appends whitespace, ddlType, whitespace, rfvType and whitespace in render order,
        /// and it is created with new rather than through the object activator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdType() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = default(global::System.Web.UI.HtmlControls.HtmlTableCell);
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");

#line 30 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
this.tdType = @__ctrl;

#line default
#line hidden
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 30 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            @__ctrl1.ID = "tdType";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl2);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddlType();
            ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlrfvType();
            ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl1)).AddParsedSubObject(@__ctrl6);
            
            #line 31 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 785, 512, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Fills the row's cell collection with the label cell from __BuildControl__control7 first
        /// and tdType second. The Add order fixes the left-to-right order of the cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControltdType();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the type row, stores it in trType and sets its ID. Its cells are added through
        /// the row's Cells collection by __BuildControl__control6 rather than through
        /// AddParsedSubObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrType() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = default(global::System.Web.UI.HtmlControls.HtmlTableRow);
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
#line 30 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
// Stores the row so the code-behind can reach the whole type row, both cells included, through
// trType.
this.trType = @__ctrl;

#line default
#line hidden
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 30 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            @__ctrl1.ID = "trType";
            
            #line default
            #line hidden
            
            #line 30 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            // Cells are added after the ID is set and before the row is traced, so the row is
            // complete when it is reported.
            this.@__BuildControl__control6(@__ctrl1.Cells);
            
            #line default
            #line hidden
            
            #line 30 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 625, 683, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Closes the table opened by __BuildControl__control2. The trType row sits between the two
        /// literals in the tree, so the rendered table holds the name row followed by the type row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>\r\n");
            
            #line 30 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    1308,
                                    12,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the settings panel, stores it in policySettingsPanel, skins it and sets its ID.
        /// No children are added to it here, so it renders empty unless the code-behind adds
        /// controls to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpolicySettingsPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl = default(global::System.Web.UI.WebControls.Panel);
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            
#line 29 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
this.policySettingsPanel = @__ctrl;

#line default
#line hidden
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 29 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl1)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 29 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            @__ctrl1.ID = "policySettingsPanel";
            
            #line default
            #line hidden
            
            #line 29 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 1320, 53, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Trailing line break after the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 29 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\DevicePoliciesDataEntry.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    1373,
                                    2,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the top-level children to this control in render order: the opening table
        /// markup, lblName, txtName and its validator, the trType row, the closing table markup,
        /// the settings panel and a final line break. Since each builder also assigns its member,
        /// lblName, txtName, validRequiredName, trType, tdType, lblType, ddlType, rfvType and
        /// policySettingsPanel are all set once this returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devicepolicies_devicepoliciesdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidRequiredName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControltrType();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.@__BuildControlpolicySettingsPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// Runs base initialisation first and then builds the tree. Members such as txtName and
        /// ddlType stay unset until this call completes, so code-behind logic must not touch them
        /// before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once, when the class is first used, and shared by every instance. A null value
        /// turns every trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.devicepolicies_devicepoliciesdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
    
    /// <summary>
    ///AudioSource class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_audiosource_ascx : global::Velrarix.CMS.Web.UserPolicies.AudioSource {
        
        /// <summary>
        /// Static flag that the first instance constructed sets to true; it stays true afterwards.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Sets the control's virtual path before FrameworkInitialize builds the tree. Unlike the
        /// entry form, none of this class's builders reads a resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devicepolicies_audiosource_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/AudioSource.ascx";
            if ((global::ASP.devicepolicies_audiosource_ascx.@__initialized == false)) {
                global::ASP.devicepolicies_audiosource_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws if Context.Profile holds a profile
        /// of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the application
        /// instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens a table row and its first cell. The markup starts with &lt;tr&gt; and has no table
        /// element, so the output forms valid HTML only when this control is rendered inside a
        /// table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<tr>\r\n    <td>\r\n        ");
            
#line 4 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    173,
                                    28,
                                    true });

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same reflection lookup as in the entry form. It returns null when the assembly, the type
        /// or the public method cannot be found.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type traceHelpersType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            return traceHelpersType != default(System.Type) ? traceHelpersType.GetMethod(helperName) : null;
        }
        
        /// <summary>
        /// Calls the cached static helper only when the lookup succeeded; otherwise nothing
        /// happens.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if (global::ASP.devicepolicies_audiosource_ascx.@__PageInspector_SetTraceDataMethod != default(System.Reflection.MethodInfo)) {
                global::ASP.devicepolicies_audiosource_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Creates the row's label, stores it in lblAudioSource, skins it and sets its ID. No Text
        /// is assigned here, so it renders empty unless the code-behind fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAudioSource() {
            global::System.Web.UI.WebControls.Label @__ctrl = default(global::System.Web.UI.WebControls.Label);
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
#line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
this.lblAudioSource = @__ctrl;

#line default
#line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl1)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
            @__ctrl1.ID = "lblAudioSource";
            
            #line default
            #line hidden
            
            #line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 201, 48, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Closes the label cell, then opens the second cell and a div offset 25% from the left
        /// that wraps the check box. The string is split into two pieces joined with + but forms a
        /// single literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td>\r\n        <div style=\"position:relative; left:25%;\">\r\n      " +
                    "      ");
            
            #line 10 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    249,
                                    87,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the check box, stores it in chkEnabled, skins it before setting its ID and
        /// attaches no event handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnabled() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl = default(Velrarix.CMS.Web.Controls.CMSCheckBox);
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
#line 15 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
this.chkEnabled = @__ctrl;

#line default
#line hidden
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = @__ctrl;
            
            #line 15 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
            ((System.Web.UI.Control)(@__ctrl1)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 15 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
            @__ctrl1.ID = "chkEnabled";
            
            #line default
            #line hidden
            
            #line 15 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl1, null, 336, 57, false });
            
            #line default
            #line hidden
            return @__ctrl1;
        }
        
        /// <summary>
        /// Closes the div, the cell and the row opened by the earlier literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n    </td>\r\n</tr>\r\n");
            
            #line 15 "C:\Source\VelrarixCMS\Community\Velrarix.CMS.Web\DevicePolicies\AudioSource.ascx"
            this.@__PageInspector_SetTraceData(new object[] { @__ctrl,
                                    null,
                                    393,
                                    36,
                                    true });
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the five children in render order: the opening row markup, lblAudioSource, the
        /// markup for the second cell, chkEnabled and the closing markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devicepolicies_audiosource_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblAudioSource();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlchkEnabled();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Runs base initialisation first and then builds the tree, so lblAudioSource and
        /// chkEnabled are unset until this call completes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once, when the class is first used, and shared by every instance; a null value
        /// disables tracing for this class.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.devicepolicies_audiosource_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
