/*
 * Builds a fixed control tree for a user control that inherits PageDataEntry: an HTML table of
 * labels and inputs, most of them read-only or disabled. FrameworkInitialize calls
 * __BuildControlTree, which calls one builder per child in markup order. Each server-control
 * builder gets an instance from HttpRuntime.WebObjectActivator when one is registered, or with new
 * otherwise. It then stores the instance in a field inherited from the base class, sets ID and
 * properties, reports it to an optional trace helper, and returns it so the caller can add it as a
 * parsed child. Rows with an ID are HtmlTableRow objects filled by their own cell builders, while
 * other rows exist only as literal HTML strings placed between the controls. The trace helper's
 * MethodInfo is resolved once per type by reflection; when it cannot be found, every trace call
 * does nothing.
 */
namespace ASP {
    
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///users_users_turret_turretlayout_pagedataentry_ascx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_pagedataentry_ascx : Velrarix.CMS.Web.Users.TurretLayout.PageDataEntry {
        /// <summary>
        /// Static, so all instances share it. The first constructor call sets it to true, and
        /// nothing in this class reads it except the constructor's own check.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_turret_turretlayout_pagedataentry_ascx() {
            // Local resource lookups such as GetLocalResourceObject("PageNumberText") are resolved
            // against this virtual path, so the path must match the real .ascx location or every
            // label's text lookup targets the wrong resource file.
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/PageDataEntry.ascx";
            // The check and the set are not synchronized, so two first requests can both enter the
            // block; the block only assigns true, so that outcome is the same either way.
            if ((global::ASP.users_users_turret_turretlayout_pagedataentry_ascx.@__initialized == false)) {
                global::ASP.users_users_turret_turretlayout_pagedataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast rather than "as", so if Context.Profile holds any type other than
        /// DefaultProfile, reading this property throws InvalidCastException instead of returning
        /// null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the site's global_asax type so callers get its
        /// members without casting; any other application type makes the cast throw.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Returns the literal that opens the table; it is the first child added, so all later rows
        /// and controls render inside this &lt;table&gt;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>  \r\n    ");
            // Every builder reports its control to the trace helper right before returning it.
            // Literal builders pass true as the last element and server-control builders pass
            // false; the other values are fixed per control.
            __PageInspector_SetTraceData(((object[])(new object[] {
                        @__ctrl,
                        null,
                        181,
                        19,
                        true})));
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves the tracing helper type by assembly-qualified name with throwOnError and
        /// ignoreCase both false. When that assembly cannot be loaded, Type.GetType returns null
        /// instead of throwing, so this method returns null and tracing is switched off for the
        /// life of the type.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperClass = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperClass != null)) {
                // Looks up a public method by name only; the result is stored in the static field
                // and invoked with a five-element array, so the helper's signature must accept
                // exactly that argument shape.
                return helperClass.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invoked after each control is built; it passes a null target because the helper method
        /// is static, and the parameters array is handed over unchanged.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null test is what makes tracing optional: without it every builder would throw
            // a NullReferenceException whenever the helper assembly is absent.
            if ((global::ASP.users_users_turret_turretlayout_pagedataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_users_turret_turretlayout_pagedataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the caption label for the editing-privilege row. Like every label builder here,
        /// it assigns the inherited field, applies the skin, sets ID and then sets localized Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUserPageEditingPrivilege() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered a WebObjectActivator, the control instance comes
            // from it, so a container can supply or decorate controls. When no activator is
            // registered, a plain instance is created with new. Every server-control builder in
            // this class repeats this choice.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Assigned before any property is set, so code in PageDataEntry that reads
            // lblUserPageEditingPrivilege later sees the same instance that is added to the tree.
            this.lblUserPageEditingPrivilege = @__ctrl;
            // The stylesheet skin is applied before ID and Text are set, so these explicit values
            // take precedence over any value the theme's skin supplies for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserPageEditingPrivilege";
            // The caption comes from this control's local resources under key
            // "UserPageEditingPrivilegeText". It is converted with the current culture, so the
            // displayed text follows the request culture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UserPageEditingPrivilegeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(((object[])(new object[] {
                        @__ctrl,
                        null,
                        265,
                        116,
                        false})));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Creates the first <td> of the editing-privilege row as a server HtmlTableCell, which
            // is needed because its parent row is a server HtmlTableRow.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl2;
            // Adding the label through IParserAccessor.AddParsedSubObject places it in the cell's
            // Controls as if it had been written inside the <td> in markup.
            @__ctrl2 = this.@__BuildControllblUserPageEditingPrivilege();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(((object[])(new object[] {
                        @__ctrl,
                        null,
                        261,
                        125,
                        false})));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value box for the editing-privilege row. It is read-only and prefilled with a
        /// restriction message, so the user sees fixed text rather than an editable value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtUserPageEditingPrivilege() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtUserPageEditingPrivilege = @__ctrl;
            // The custom text boxes are tied to the hosting page through InitializeAsUserControl,
            // while labels and check boxes use ApplyStyleSheetSkin; the two control kinds are set
            // up differently throughout this class.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserPageEditingPrivilege";
            @__ctrl.ReadOnly = true;
            // Unlike the labels, this text comes from the global resource class "iManager" under
            // key "PrivilegeRestrictedText", so it is shared with other pages instead of being
            // specific to this control.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "PrivilegeRestrictedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        400,
                        147,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second &lt;td&gt; of the editing-privilege row and places the read-only text
        /// box inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtUserPageEditingPrivilege();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(((object[])(new object[] {
                        @__ctrl,
                        null,
                        396,
                        156,
                        false})));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection with the caption cell first and the value cell second.
        /// Add order is column order, so swapping these calls would swap the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the editing-privilege row as a server HtmlTableRow with an ID and a field, so
        /// base-class code can reach the whole row through trUserPageEditingPrivilege rather than
        /// through its cells one by one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUserPageEditingPrivilege() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trUserPageEditingPrivilege = @__ctrl;
            @__ctrl.ID = "trUserPageEditingPrivilege";
            // The cells are built after the row's ID is set and are passed in as the row's own
            // Cells collection, so they are owned by this row.
            this.@__BuildControl__control3(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        200,
                        363,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal opens a row that is plain markup rather than a server HtmlTableRow. Its
        /// label and text box therefore become direct children of the user control, and the row
        /// itself cannot be reached from code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        563,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the page-number row from local resource key "PageNumberText". Its
        /// parent is the user control itself, because the surrounding &lt;tr&gt; and &lt;td&gt;
        /// tags are literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPageNumber() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPageNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPageNumber";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PageNumberText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        589,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the value cell of the page-number row; the text box
        /// added next renders between these tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        677,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the numeric page-number box as read-only with no initial value, so any number it
        /// shows must be set by code outside this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__BuildControltxtPageNumber() {
            global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSNumericTextBox();
            }
            this.txtPageNumber = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPageNumber";
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        696,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the page-number row. The trailing whitespace keeps the rendered markup indented,
        /// and the next child is the key-page-policy server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        778,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the key-page-policy row from local resource key
        /// "KeyPagePolicyText". It is placed inside a server cell rather than between literal tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblKeyPagePolicy() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblKeyPagePolicy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKeyPagePolicy";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("KeyPagePolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        854,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption cell of the key-page-policy row; the same cell-wrapping pattern is
        /// used for each server row in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblKeyPagePolicy();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        850,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the key-page-policy value box as read-only and without initial text, so its
        /// content also has to come from outside this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtKeyPagePolicy() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtKeyPagePolicy = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtKeyPagePolicy";
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        967,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value cell of the key-page-policy row around the read-only text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtKeyPagePolicy();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        963,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the key-page-policy caption cell and then its value cell to the row, in that column
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the key-page-policy row as a server HtmlTableRow exposed through trKeyPagePolicy,
        /// so base-class code can reach this whole row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrKeyPagePolicy() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trKeyPagePolicy = @__ctrl;
            @__ctrl.ID = "trKeyPagePolicy";
            this.@__BuildControl__control9(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        800,
                        261,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the plain-markup row for the page name; the label and text box that follow are
        /// direct children of the user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1061,
                        24,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page-name caption from local resource key "NameText", following the same
        /// order as the other labels: field, skin, ID, text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPageName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPageName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPageName";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1085,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the name caption cell and opens the value cell that holds txtPageName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1165,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page-name box. It is one of only two inputs in this class left editable, the
        /// other being chkReadOnly; every other text box is read-only and chkAllowAlertEditing is
        /// disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtPageName() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPageName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPageName";
            // Caps the name at 39 characters. This is the only length limit this class sets, so
            // changing the allowed name length starts here.
            @__ctrl.MaxLength = 39;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1184,
                        72,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A single literal both closes the page-name row and opens the read-only row and its first
        /// cell, which keeps the rendered table well formed without a server row object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1256,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the read-only option from local resource key "ReadOnlyText"; like
        /// the name row, its row exists only in markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblReadOnly() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblReadOnly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblReadOnly";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ReadOnlyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1296,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the read-only caption cell and opens the cell that will hold chkReadOnly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1380,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only check box with no Checked or Enabled value set here, so it starts
        /// with the check box defaults and stays editable unless code outside this builder changes
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkReadOnly() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkReadOnly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkReadOnly";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1399,
                        58,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the read-only row; the next child is the alert-editing server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1457,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the alert-editing row from local resource key
        /// "AllowAlertEditingText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAllowAlertEditing() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblAllowAlertEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAllowAlertEditing";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AllowAlertEditingText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1537,
                        102,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption cell of the alert-editing row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblAllowAlertEditing();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1533,
                        111,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the alert-editing check box with Enabled set to false, so it renders disabled and
        /// the user cannot change it unless code outside this builder enables it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAllowAlertEditing() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkAllowAlertEditing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllowAlertEditing";
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1658,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value cell of the alert-editing row around the disabled check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkAllowAlertEditing();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1654,
                        92,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the alert-editing caption cell and then its value cell, in that column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the alert-editing row as a server HtmlTableRow exposed through
        /// trAllowAlertEditing, so the row can be handled as one unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAllowAlertEditing() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAllowAlertEditing = @__ctrl;
            @__ctrl.ID = "trAllowAlertEditing";
            this.@__BuildControl__control17(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1479,
                        278,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the literal that closes the table; it is the last child added, so it must stay
        /// last for the markup to nest correctly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1757,
                        12,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds 19 children to the control in render order: the table-opening literal, then the
        /// editing-privilege server row, the literal page-number row with its label and box, the
        /// key-page-policy server row, the literal name and read-only rows, the alert-editing
        /// server row, and finally the closing literal. Every literal carries the tags around its
        /// neighbours, so inserting or moving a control means adjusting the adjacent literal
        /// strings as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_turret_turretlayout_pagedataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControltrUserPageEditingPrivilege();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllblPageNumber();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControltxtPageNumber();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9 = this.@__BuildControltrKeyPagePolicy();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblPageName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl13;
            @__ctrl13 = this.@__BuildControltxtPageName();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControllblReadOnly();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl16);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl17;
            @__ctrl17 = this.@__BuildControlchkReadOnly();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl19;
            @__ctrl19 = this.@__BuildControltrAllowAlertEditing();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl20);
        }
        
        /// <summary>
        /// Runs base initialization first and then builds the tree, so every inherited control
        /// field stays null until this method has run and is set for all later code that uses it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        #pragma warning disable 1591

        /// <summary>
        /// A static initializer, so the reflection lookup runs once when the type is initialized
        /// and all instances share the result. A null result leaves every
        /// __PageInspector_SetTraceData call doing nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
