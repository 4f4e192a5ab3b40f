/*
 * Builds the complete server control tree for the key data entry user control at
 * ~/Controls/TurretLayout/KeyDataEntry.ascx. It stores each named control in the inherited field
 * that the KeyDataEntry base class works with. FrameworkInitialize calls __BuildControlTree, which
 * adds one root div; the div builder calls the fieldset and panel builders, and each of those
 * calls its row, cell and leaf builders depth first, so every child is fully configured before it
 * is attached to its parent. Static HTML between the server controls travels as LiteralControl
 * text, and the order of the AddParsedSubObject calls alone decides how that text and the rendered
 * controls interleave into well-formed table markup. Every builder also passes its control to an
 * optional tracing hook that is looked up once by reflection and skipped when it is absent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Concrete control for the KeyDataEntry view. It adds no behaviour beyond building child
    /// controls, so ddlType_SelectedIndexChanged and every field it assigns are inherited from
    /// KeyDataEntry. These fields are assigned only by the builders below. If a builder is removed
    /// or no longer called, its field stays null for any base-class code that reads it, and nothing
    /// fails until that code runs.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_keydataentry_ascx : Velrarix.CMS.Web.Controls.TurretLayout.KeyDataEntry {
        
        /// <summary>
        /// Type-wide flag shared by all instances. Only the constructor reads or writes it: the
        /// first construction sets it, and later constructions skip the guarded block. It is not
        /// synchronized, so two instances constructed at the same moment may both enter the block.
        /// Because the block only assigns true, the flag ends up set either way.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_turretlayout_keydataentry_ascx() {
            // Sets the path before FrameworkInitialize builds the tree. TemplateControl resolves
            // local resources from the control's virtual path, so the GetLocalResourceObject calls
            // in the label builders depend on this value already being set when they run.
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/KeyDataEntry.ascx";
            // With the flag false (first instance), the block sets it to true. With the flag true,
            // the constructor only sets the path.
            if ((controls_turretlayout_keydataentry_ascx.@__initialized == false)) {
                controls_turretlayout_keydataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The direct cast throws InvalidCastException when
        /// the configured profile object is not a DefaultProfile, and it yields null when
        /// Context.Profile is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object as the site's global_asax type. The direct cast
        /// throws InvalidCastException if Context.ApplicationInstance is some other HttpApplication
        /// subclass.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal that starts the root div's content, placed before generalGroupBox.
        /// Like every literal builder here, it creates its control with new and never consults
        /// WebObjectActivator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // Hands the new control plus a fixed set of values to the optional trace hook. When no
            // hook was found at type load this call does nothing, so the control returned is the
            // same either way.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        257,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method on a tracing helper type named by its assembly-qualified name.
        /// Type.GetType is called with throwOnError false, so an assembly that cannot be found
        /// yields null instead of an exception, and this method then returns null. GetMethod also
        /// returns null when the type has no public method of that name. Any null result turns
        /// every later trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The last two arguments are throwOnError false and ignoreCase false. The type name
            // must therefore match exactly, and a failed lookup comes back as null rather than
            // throwing.
            global::System.Type helperType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod with only a name throws AmbiguousMatchException when several public
                // overloads share that name. Because this runs from a static field initializer,
                // such an exception would reach callers as a TypeInitializationException the first
                // time the type is used.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace values to the helper method resolved at type load. Invoke
        /// gets null as its target, so it can only call a static method. The object array becomes
        /// the argument list, so its length and element types must fit the helper's parameters, or
        /// Invoke throws TargetParameterCountException or ArgumentException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is what makes tracing optional. Without a helper, each builder's
            // call here returns at once and building the tree costs nothing extra.
            if ((controls_turretlayout_keydataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                controls_turretlayout_keydataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Resolved once per application domain by the static initializer, before the first
        /// instance exists, so the reflection lookup is not repeated for every request. It is
        /// declared below the methods that use it, but static initialization finishes before any
        /// instance method runs.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = controls_turretlayout_keydataentry_ascx.__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Opens the raw HTML layout inside the fieldset: an outer table, its first row, a
        /// top-aligned cell, and an inner table. The privilege rows, the static key type row and
        /// the trTileSize, trReadOnly, trStyle, trLineMode and trAudioDeviceID rows render into
        /// that inner table. The closing tags come from later literals, so this text forms valid
        /// markup only together with them, in the order generalGroupBox adds them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td style=\"vertical-align: top;\">\r\n                    <table>\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        403,
                        141,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the fixed key editing privilege row. It is stored in its inherited
        /// field before being returned, so the base class can reach it directly even though it ends
        /// up nested inside a row and a cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFixedKeyEditingPrivilege() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered a WebObjectActivator, the control is taken from
            // it so a service container can supply it. The result is cast directly: a service of
            // another type throws InvalidCastException, and a null result fails at the first
            // member access below. Without an activator the parameterless constructor is used. The
            // same pattern repeats in every builder that does not pass constructor arguments.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is assigned before the ID and text are set. Base-class code sees the same
            // object that this builder goes on to configure.
            this.lblFixedKeyEditingPrivilege = @__ctrl;
            // The stylesheet theme skin is applied before ID and Text are assigned. Values set
            // afterwards therefore override any skin value for the same property, and the skin
            // fills in only what this builder leaves unset.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFixedKeyEditingPrivilege";
            // Caption text comes from this control's local resources under key
            // FixedKeyEditingPrivilegeText. Convert.ToString with CurrentCulture turns a null
            // resource value into an empty string, so a missing value gives an empty label rather
            // than an exception here.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("FixedKeyEditingPrivilegeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        629,
                        116,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the privilege caption label in a td cell. The cell is created with new and its tag
        /// name, bypassing the activator. The label is attached with AddParsedSubObject, which puts
        /// it into the cell's Controls as its single child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblFixedKeyEditingPrivilege();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        625,
                        125,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text box for the fixed key editing privilege row, prefilled with the shared
        /// restricted-privilege message. CMSTextBox is set up through InitializeAsUserControl with
        /// the page instead of ApplyStyleSheetSkin. It therefore runs its own framework
        /// initialization, including building its own child tree, before the ID, ReadOnly and Text
        /// values below are applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtFixedKeyEditingPrivilege() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtFixedKeyEditingPrivilege = @__ctrl;
            // InitializeAsUserControl must run before the properties are assigned. Properties that
            // forward to the text box's inner controls need those controls to exist already.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtFixedKeyEditingPrivilege";
            // ReadOnly stops the browser user from editing the message. Text can still be changed
            // from server code, which is how the row could later show real data.
            @__ctrl.ReadOnly = true;
            // Text comes from the iManager global resource class, key PrivilegeRestrictedText.
            // txtUserPageEditingPrivilege uses the same key, so both privilege rows start with
            // identical text. A null value becomes an empty string.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "PrivilegeRestrictedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        784,
                        147,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the fixed key editing privilege row, holding the read-only text box built
        /// just above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtFixedKeyEditingPrivilege();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        780,
                        156,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cells of trFixedKeyEditingPrivilege in column order: the caption cell first,
        /// then the text box cell. HtmlTableRow renders its Cells collection in order, so swapping
        /// the two Add calls would swap the columns on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for the fixed key editing privilege, exposed through the inherited field
        /// so the label and text box can be shown or hidden together. Unlike the rows inside
        /// indexingTable, it has both an ID and a field of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFixedKeyEditingPrivilege() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trFixedKeyEditingPrivilege = @__ctrl;
            @__ctrl.ID = "trFixedKeyEditingPrivilege";
            // Cells are added through the row's own Cells collection rather than
            // AddParsedSubObject. Each td therefore belongs to this row before the row is
            // returned.
            this.@__BuildControl__control4(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        544,
                        423,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the two privilege rows inside the inner table. It carries no
        /// tags, so moving or dropping it changes only spacing in the HTML source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        967,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the user page editing privilege row, with text from local resource
        /// UserPageEditingPrivilegeText. Like the other labels, it is skinned first, then given its
        /// ID and text, and is kept in its inherited field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUserPageEditingPrivilege() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblUserPageEditingPrivilege = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserPageEditingPrivilege";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UserPageEditingPrivilegeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1078,
                        116,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trUserPageEditingPrivilege, wrapping its caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblUserPageEditingPrivilege();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1074,
                        125,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text box for the user page editing privilege. It follows the same
        /// initialization order as txtFixedKeyEditingPrivilege: InitializeAsUserControl, then ID,
        /// ReadOnly and the iManager PrivilegeRestrictedText message. Both privilege rows render
        /// the same text unless server code replaces one of them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtUserPageEditingPrivilege() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtUserPageEditingPrivilege = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserPageEditingPrivilege";
            @__ctrl.ReadOnly = true;
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "PrivilegeRestrictedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1233,
                        147,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the user page editing privilege row, holding its read-only text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtUserPageEditingPrivilege();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1229,
                        156,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the text box cell, giving trUserPageEditingPrivilege the
        /// same two-column shape as trFixedKeyEditingPrivilege. The two rows line up under the
        /// inner table's columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for the user page editing privilege, exposed through its inherited
        /// field. It is built the same way as trFixedKeyEditingPrivilege, so both rows can be
        /// toggled independently by ID or by field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUserPageEditingPrivilege() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trUserPageEditingPrivilege = @__ctrl;
            @__ctrl.ID = "trUserPageEditingPrivilege";
            this.@__BuildControl__control8(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        993,
                        423,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a plain HTML row and its first cell for the key type controls. This row is static
        /// text rather than an HtmlTableRow, so server code cannot hide it as a unit; only its
        /// children lblType, CurrentTypeIndex, ddlType, validRequiredType and statusPanel are
        /// reachable. Its cells are closed and continued by __control12, __control15 and
        /// __control16.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1416,
                        64,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the key type, with text from local resource TypeText. It is added
        /// straight to the fieldset's child list, between two literals that supply its opening and
        /// closing td tags.
        /// </summary>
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
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("TypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1480,
                        76,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the middle cell of the key type row. That cell
        /// receives CurrentTypeIndex, ddlType and validRequiredType, in that order, separated by
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1556,
                        73,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field placed in the same cell as ddlType. No initial Value is set here.
        /// HiddenField renders its Value as a hidden input and reads the posted value back on each
        /// postback, so a value set on the server or changed in the browser carries across
        /// requests.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlCurrentTypeIndex() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.HiddenField))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            }
            this.CurrentTypeIndex = @__ctrl;
            @__ctrl.ID = "CurrentTypeIndex";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1629,
                        56,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the hidden field and the key type drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1685,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Key type drop-down, the only control in this tree whose server-side event is wired up
        /// here. Every selection change posts back and runs the inherited
        /// ddlType_SelectedIndexChanged. On the browser side it names StoreCurrentKeyType for focus
        /// and KeyTypeDDLClickHandler for selection change, and both receive the element itself.
        /// </summary>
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
            @__ctrl.EnableNoSelectionItem = true;
            // AutoPostBack submits the form on each selection change, so the server handler runs
            // at once rather than waiting for a later button press. For example, choosing a new
            // type triggers a full request cycle that rebuilds this tree before the handler runs.
            @__ctrl.AutoPostBack = true;
            @__ctrl.OnClientFocus = "StoreCurrentKeyType(this)";
            @__ctrl.OnClientSelectedIndexChanged = "KeyTypeDDLClickHandler(this)";
            // Bold applies only to this list's font, making the type choice stand out from the
            // other drop-downs in the fieldset.
            @__ctrl.Font.Bold = true;
            // Removing the handler before adding it keeps exactly one subscription of
            // ddlType_SelectedIndexChanged. On a fresh control the removal does nothing, and if
            // the same control were configured again, the handler would still fire only once per
            // change.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlType_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlType_SelectedIndexChanged);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1719,
                        431,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ddlType and its validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2150,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field check for ddlType in validation group KeyEntryValidation, so it runs only
        /// for postbacks or Validate calls made for that group. A RequiredFieldValidator fails when
        /// the trimmed value of its target equals InitialValue. Here InitialValue is the iManager
        /// Default_NoSelectionValue resource: a selected value equal to that string counts as no
        /// type and shows the Error NoTypeSelected message. If the resource were null, only an
        /// empty value would fail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredType() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredType";
            // ControlToValidate is looked up by ID in the same naming container. Renaming ddlType
            // without updating this string would make the validator throw an HttpException when it
            // searches for its target.
            @__ctrl.ControlToValidate = "ddlType";
            // Only buttons and Validate calls that name KeyEntryValidation trigger this check.
            // Page.Validate with no group, or another group, ignores it.
            @__ctrl.ValidationGroup = "KeyEntryValidation";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoTypeSelected"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.InitialValue = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2184,
                        328,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ddlType cell and opens the third cell of the key type row, which holds
        /// statusPanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2512,
                        69,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Empty panel, rendered as a div, placed beside the type drop-down. It gets no children
        /// here, so what it shows comes from its RadAjax_CMS_LoadingStatus CSS class and from
        /// whatever is added to it after construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlstatusPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.statusPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "statusPanel";
            @__ctrl.CssClass = "RadAjax_CMS_LoadingStatus";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2581,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third cell and the static key type row, returning the markup to the inner
        /// table level just before trTileSize is rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2663,
                        62,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the tile size row, with text from local resource TileSizeText and
        /// stored in its inherited field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTileSize() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTileSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTileSize";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("TileSizeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2794,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trTileSize, wrapping the tile size caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTileSize();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2790,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that opens the combo box cell. It becomes that cell's first child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2917,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Tile size selector, a CMSComboBox set up through Telerik options: Lightweight render
        /// mode, a fixed 190 by 64 pixel box, the tilesize-combobox CSS class, and no expand or
        /// collapse animation, so the list opens and closes instantly. It has no server-side event
        /// here. The browser functions onTileSizeComboBoxSelectedIndexChanging and
        /// onTileSizeComboBoxLoad are named for the changing and load events, and, as with
        /// Telerik's "-ing" client events, the changing handler can cancel a selection before it
        /// applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSComboBox @__BuildControlcbTileSize() {
            global::Velrarix.CMS.Web.Controls.CMSComboBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSComboBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSComboBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSComboBox();
            }
            this.cbTileSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbTileSize";
            @__ctrl.RenderMode = global::Telerik.Web.UI.RenderMode.Lightweight;
            // Both Unit values are in pixels, so the box keeps a fixed size whatever the cell
            // width. For example, it stays 190 pixels wide even in a cell of 300 pixels or 150
            // pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(64D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tilesize-combobox";
            // AnimationType.None is set for both directions. Setting only one would leave the
            // other using the default animation.
            @__ctrl.CollapseAnimation.Type = global::Telerik.Web.UI.AnimationType.None;
            @__ctrl.ExpandAnimation.Type = global::Telerik.Web.UI.AnimationType.None;
            @__ctrl.OnClientSelectedIndexChanging = "onTileSizeComboBoxSelectedIndexChanging";
            @__ctrl.OnClientLoad = "onTileSizeComboBoxLoad";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2951,
                        374,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the combo box cell, becoming its last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3325,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trTileSize with three children in order: whitespace, cbTileSize,
        /// whitespace. Unlike the label cells, it keeps the surrounding whitespace literals inside
        /// the cell itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSComboBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlcbTileSize();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2913,
                        447,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the combo box cell to trTileSize, so the caption renders
        /// on the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for tile size, exposed through the inherited trTileSize field, so the
        /// caption and combo box can be shown or hidden together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrTileSize() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trTileSize = @__ctrl;
            @__ctrl.ID = "trTileSize";
            this.@__BuildControl__control17(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2725,
                        666,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between trTileSize and trReadOnly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3391,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the read-only flag, with text from local resource ReadOnlyText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblReadOnly() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblReadOnly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblReadOnly";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ReadOnlyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3508,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trReadOnly, wrapping the read-only caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblReadOnly();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3504,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only flag check box. It gets an ID and skin but no text, checked state or event
        /// here, so its visible caption comes only from lblReadOnly in the neighbouring cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkReadOnly() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkReadOnly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkReadOnly";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3631,
                        58,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trReadOnly, holding chkReadOnly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkReadOnly();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3627,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the check box cell to trReadOnly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Read-only row, exposed through its inherited field and hidden by an inline display:none
        /// style. Because it is hidden with CSS rather than Visible=false, the row and chkReadOnly
        /// still render to the page and still post their values, and changing that style from
        /// script or server code reveals the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrReadOnly() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trReadOnly = @__ctrl;
            @__ctrl.ID = "trReadOnly";
            // Applying the style at build time means the row starts hidden on every request. It
            // shows only if the style is changed before rendering or in the browser afterwards.
            @__ctrl.Attributes.Add("style", "display:none;");
            this.@__BuildControl__control23(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3417,
                        308,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between trReadOnly and trStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3725,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the style row, with text from local resource StyleText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblStyle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblStyle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStyle";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("StyleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3817,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trStyle, wrapping the style caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblStyle();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3813,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Style drop-down with CSS classes cmsDDL and keyEntryStyle. This builder configures no
        /// items, postback or handler, so changing the selection has no server effect until the
        /// form is posted by some other control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlStyle() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlStyle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlStyle";
            @__ctrl.CssClass = "cmsDDL keyEntryStyle";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3934,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trStyle, holding ddlStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlStyle();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3930,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the drop-down cell to trStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for the style choice, exposed through the inherited trStyle field so it
        /// can be toggled as one unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrStyle() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trStyle = @__ctrl;
            @__ctrl.ID = "trStyle";
            this.@__BuildControl__control27(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3751,
                        310,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between trStyle and trLineMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4061,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the line mode row, with text from local resource LineModeText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLineMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLineMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLineMode";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("LineModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4156,
                        84,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trLineMode, wrapping its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblLineMode();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4152,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Line mode drop-down, set up like ddlStyle but with classes cmsDDL and keyEntryLineMode.
        /// The second class is the only difference in how the two lists are configured here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlLineMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLineMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLineMode";
            @__ctrl.CssClass = "cmsDDL keyEntryLineMode";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4279,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trLineMode, holding ddlLineMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControlddlLineMode();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4275,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the drop-down cell to trLineMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for line mode, exposed through the inherited trLineMode field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLineMode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLineMode = @__ctrl;
            @__ctrl.ID = "trLineMode";
            this.@__BuildControl__control31(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4087,
                        324,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two whitespace literals added back to back before trAudioDeviceID. Together
        /// they only add spacing in the HTML source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4411,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second whitespace literal before trAudioDeviceID. Nothing is placed between it and
        /// __control34.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4728,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the audio device ID, with text from local resource AudioDeviceIDText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAudioDeviceID() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblAudioDeviceID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAudioDeviceID";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AudioDeviceIDText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4828,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trAudioDeviceID, wrapping its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblAudioDeviceID();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4824,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text box for the audio device ID. It is initialized as a user control like the
        /// other CMSTextBox fields, but it gets no initial text, so it renders empty unless Text is
        /// assigned before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtAudioDeviceID() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtAudioDeviceID = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAudioDeviceID";
            // ReadOnly keeps browser edits out, so the value shown is whatever server code puts
            // there.
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4961,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trAudioDeviceID, holding txtAudioDeviceID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtAudioDeviceID();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4957,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the text box cell to trAudioDeviceID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for the audio device ID, the last row of the left column's inner table,
        /// exposed through its inherited field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAudioDeviceID() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trAudioDeviceID = @__ctrl;
            @__ctrl.ID = "trAudioDeviceID";
            this.@__BuildControl__control36(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4754,
                        321,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table and the left column, then opens a second top-aligned column with
        /// a new inner table, row and cell, padded 5px at the top, for lblAliasedPageNumbers. This
        /// literal ends the column that __control3 started, so any row builder moved after it would
        /// render in the second column instead of the first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </table>\r\n                </td>\r\n                <td style=\"vertical-align: top;\">\r\n                    <table>\r\n                        <tr>\r\n                            <td style=\"vertical-align:top; padding-top: 5px;\">");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5075,
                        243,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption label for the aliased page numbers. Its text comes from local resource
        /// AliasedOnPages, a key that, unlike the others here, does not end in Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAliasedPageNumbers() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblAliasedPageNumbers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAliasedPageNumbers";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AliasedOnPages"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5318,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for txtAliasedPageNumbers, in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                            <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5414,
                        39,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line, read-only text box for the aliased page numbers. TextMode uses Telerik's
        /// InputMode.MultiLine so the value can wrap over several lines, and the cmsTextTwoLine and
        /// noOutline classes style it. It has no initial text, so it shows only what server code
        /// assigns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtAliasedPageNumbers() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtAliasedPageNumbers = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtAliasedPageNumbers";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "cmsTextTwoLine noOutline";
            // TextMode is set after InitializeAsUserControl and the CSS class, so it applies to
            // the already initialized inner input.
            @__ctrl.TextMode = global::Telerik.Web.UI.InputMode.MultiLine;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5453,
                        140,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the second column's cell, row, table and column, then opens a third top-aligned
        /// column where indexingTable is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n                <td style=\"vertical-align: top;\">\r\n                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5593,
                        162,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption label for the fixed key index, with text from local resource FixedKeyIndexText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFixedKeyIndex() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblFixedKeyIndex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFixedKeyIndex";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("FixedKeyIndexText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5860,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the fixed key index row, wrapping its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control45() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblFixedKeyIndex();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5856,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text box for the fixed key index, with no initial text, so it shows only a
        /// value that server code assigns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtFixedKeyIndex() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtFixedKeyIndex = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtFixedKeyIndex";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5993,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the fixed key index row, holding txtFixedKeyIndex.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control46() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtFixedKeyIndex();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5989,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the text box cell to the fixed key index row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// First row of indexingTable, for the fixed key index. It has neither ID nor field, so
        /// server code reaches it only through indexingTable.Rows, at position 0; __control47 and
        /// __control51 follow at positions 1 and 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@__BuildControl__control44(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5822,
                        285,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the paged key index, with text from local resource PagedKeyIndexText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPagedKeyIndex() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPagedKeyIndex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPagedKeyIndex";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PagedKeyIndexText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6171,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the paged key index row, wrapping its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control49() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblPagedKeyIndex();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6167,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text box for the paged key index, set up exactly like txtFixedKeyIndex.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtPagedKeyIndex() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtPagedKeyIndex = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPagedKeyIndex";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6304,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the paged key index row, holding txtPagedKeyIndex.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control50() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtPagedKeyIndex();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6300,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the text box cell to the paged key index row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Second row of indexingTable, for the paged key index. It is unnamed like __control43 and
        /// is reachable as indexingTable.Rows at position 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control47() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@__BuildControl__control48(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6133,
                        285,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Caption label for the ARIA click key position, with text from local resource
        /// ARIAClickKeyPositionText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblARIAClickKeyPosition() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblARIAClickKeyPosition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblARIAClickKeyPosition";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ARIAClickKeyPositionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6482,
                        108,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the ARIA click key position row, wrapping its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblARIAClickKeyPosition();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6478,
                        117,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only text box for the ARIA click key position. It starts empty and is initialized
        /// like the other index text boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtARIAClickKeyPosition() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtARIAClickKeyPosition = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtARIAClickKeyPosition";
            @__ctrl.ReadOnly = true;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6629,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the ARIA click key position row, holding txtARIAClickKeyPosition.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control54() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtARIAClickKeyPosition();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6625,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the text box cell to the ARIA click key position row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Third and last row of indexingTable, reachable as indexingTable.Rows at position 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control51() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@__BuildControl__control52(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6444,
                        306,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three index rows to indexingTable.Rows in a fixed order: fixed key index, paged
        /// key index, ARIA click key position. HtmlTable renders rows in collection order, so
        /// positions 0, 1 and 2 map to those rows; reordering these Adds changes both the display
        /// and any position-based access.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Server-side table for the three read-only index rows, kept in the inherited
        /// indexingTable field. Hiding it hides all three rows at once, since none of them has an
        /// ID of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlindexingTable() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTable)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTable))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            }
            this.indexingTable = @__ctrl;
            @__ctrl.ID = "indexingTable";
            // Rows go through the table's Rows collection, so each tr is a child of this table
            // rather than of the fieldset.
            this.@__BuildControl__control42(@__ctrl.Rows);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5755,
                        1025,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the third column's cell, the outer row and the outer table opened by __control3.
        /// After this literal the fieldset's layout markup is balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6780,
                        66,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the fieldset that holds the whole general layout. It is created with new and a
        /// tag name, without WebObjectActivator or ApplyStyleSheetSkin, and receives 32 children in
        /// document order. Literal children carry the table tags; server controls fill the gaps.
        /// For example, __control11 opens the key type row, lblType fills its first cell, and
        /// __control12 closes it, so the HTML stays well formed only if this sequence is kept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlgeneralGroupBox() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            // The field is set first, so the base class sees this fieldset even though its Text is
            // assigned only at the end of the builder.
            this.generalGroupBox = @__ctrl;
            @__ctrl.ID = "generalGroupBox";
            @__ctrl.CssClass = "iD808_KE_FieldSet";
            // Every child goes through IParserAccessor.AddParsedSubObject, the path used for
            // content declared between a control's tags. Because that method is virtual,
            // CMSFieldSet may handle parsed children differently from a plain Controls.Add.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            // trFixedKeyEditingPrivilege is added directly to the fieldset, not to a table's Rows
            // collection. It renders inside the inner table only because the text of __control3,
            // added just before it, opened that table.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControltrFixedKeyEditingPrivilege();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControltrUserPageEditingPrivilege();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl5);
            // lblType sits directly in the fieldset. Its td comes from the surrounding literals,
            // not from a server-side cell.
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblType();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.HiddenField @__ctrl8;
            @__ctrl8 = this.@__BuildControlCurrentTypeIndex();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl10;
            @__ctrl10 = this.@__BuildControlddlType();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl12;
            @__ctrl12 = this.@__BuildControlvalidRequiredType();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Panel @__ctrl14;
            @__ctrl14 = this.@__BuildControlstatusPanel();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16 = this.@__BuildControltrTileSize();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            @__ctrl18 = this.@__BuildControltrReadOnly();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl20;
            @__ctrl20 = this.@__BuildControltrStyle();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl22;
            @__ctrl22 = this.@__BuildControltrLineMode();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl25;
            @__ctrl25 = this.@__BuildControltrAudioDeviceID();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.@__BuildControllblAliasedPageNumbers();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl29;
            @__ctrl29 = this.@__BuildControltxtAliasedPageNumbers();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl30);
            // indexingTable is the only server-side table in the fieldset; the outer and column
            // tables around it are literal text.
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl31;
            @__ctrl31 = this.@__BuildControlindexingTable();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl32);
            // The fieldset's Text is assigned after all children are attached. It comes from local
            // resource GeneralGroupBoxLabelText and, like the other lookups, becomes an empty
            // string if the value is null.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GeneralGroupBoxLabelText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        263,
                        6608,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the fieldset and keyTypeSettingsPanel inside the root div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6871,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel placed after the fieldset and stored in the inherited keyTypeSettingsPanel field.
        /// This builder gives it only an ID and skin, so its content consists entirely of controls
        /// added to its Controls after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlkeyTypeSettingsPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.keyTypeSettingsPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "keyTypeSettingsPanel";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6877,
                        54,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline that closes the root div's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6931,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Root div of the tree, exposed through the inherited divKeyDataEntry field and styled
        /// display:inline-table so that it shrinks to fit its content. Its children in order are a
        /// whitespace literal, generalGroupBox, another whitespace literal, keyTypeSettingsPanel
        /// and a trailing newline, so the panel always renders after the fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivKeyDataEntry() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Created with new and the tag name div, bypassing WebObjectActivator, like the other
            // generic and fieldset containers.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divKeyDataEntry = @__ctrl;
            @__ctrl.ID = "divKeyDataEntry";
            // The inline style is set at build time. Every request starts with inline-table
            // display unless the attribute is changed before rendering.
            @__ctrl.Attributes.Add("style", "display:inline-table;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl2;
            @__ctrl2 = this.@__BuildControlgeneralGroupBox();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlkeyTypeSettingsPanel();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        186,
                        6753,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the root div as the only child that this builder adds to the control. The
        /// parameter is the instance itself, passed in by FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(controls_turretlayout_keydataentry_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControldivKeyDataEntry();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// ASP.NET calls FrameworkInitialize before Init, so the full tree and every inherited
        /// field assigned above exist by the time lifecycle events and base-class handlers run.
        /// base.FrameworkInitialize runs first, and the tree is then built on top of it. Running
        /// __BuildControlTree again on the same instance would add a second root div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
