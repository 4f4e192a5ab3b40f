/*
 * Builds the control tree for the SNMP settings form at ~/SIP/PbxsSnmpDataEntry.ascx: a four-row
 * HTML table with an enable checkbox, location and contact text boxes, and a policy dropdown with
 * a link and a SQL data source. FrameworkInitialize calls __BuildControlTree, which appends
 * literal HTML fragments and server controls to this control in markup order. Each builder creates
 * one control, through HttpRuntime.WebObjectActivator when one is registered and with new
 * otherwise. It then stores the control in the matching member of the base class, sets its ID and
 * properties, passes it to an optional tracing helper, and returns it. The dropdown, link and data
 * source refer to one another only by ID strings, so renaming one means updating every reference.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web.Controls;
    using Response = System.Web.HttpResponse;
    using Session = System.Web.SessionState.HttpSessionState;
    
    
    #line 1 "SIP/PbxsSnmpDataEntry.ascx"
    /// <summary>
    /// The class derives from the code-behind type, so code in the base class works on the same
    /// instances these builders assign to lblEnableSnmp, chkEnableSnmp, trLocation, txtLocation and
    /// the other members.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_pbxssnmpdataentry_ascx : Velrarix.CMS.Web.SIP.PbxsSnmpDataEntry {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain; the
        /// constructor sets it true on the first instance and it stays true for the rest of the
        /// domain's life.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sip_pbxssnmpdataentry_ascx() {
            // The virtual path must be set before any resource lookup, because
            // GetLocalResourceObject in the label builders finds the control's local resources by
            // this path.
            this.AppRelativeVirtualPath = "~/SIP/PbxsSnmpDataEntry.ascx";
            if ((global::ASP.sip_pbxssnmpdataentry_ascx.@__initialized == false)) {
                global::ASP.sip_pbxssnmpdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; if the profile object is of another type, the
        /// cast throws InvalidCastException on access rather than returning null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern for the application object: a cast to global_asax that throws if
        /// Context.ApplicationInstance is some other HttpApplication type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opening literal: starts the table, the first row and its first cell. The first row is
        /// plain HTML, not a server-side row, so unlike trLocation, trContact and trSnmpPolicy it
        /// has no ID and no member that code could reach.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

<table>
    <tr>
        <td>");
            // Reports the new control to the tracing helper. Literal builders pass true as the
            // last value and server-control builders pass false; the call does nothing when no
            // helper was found.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(174)),
                        ((int)(35)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType with throwOnError false returns null instead of throwing when the assembly
        /// or type cannot be loaded, and GetMethod returns null when no public method has that
        /// name, so callers must accept a null result.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// A static initializer runs once per application domain before the class is first used, so
        /// the reflection lookup costs one call in total rather than one call per control.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.sip_pbxssnmpdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Calls the helper as a static method (null target) with the given array as its arguments;
        /// the array's element count and types must match the helper's signature or Invoke throws.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.sip_pbxssnmpdataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.sip_pbxssnmpdataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the caption label for the enable-SNMP checkbox; it ends up in the first cell,
        /// between the opening literal and the literal that opens the second cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEnableSnmp() {

            global::System.Web.UI.WebControls.Label @__ctrl;
#line 209 "PbxsSnmpDataEntry.ascx"
            // When the application has registered an object activator, the control comes from that
            // service provider; it must return an instance of the requested type or the cast
            // throws InvalidCastException.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
               @__ctrl = new global::System.Web.UI.WebControls.Label();
            }

#line default
#line hidden
            // The member is assigned before any property is set, so the base class refers to the
            // very instance that is configured below and added to the tree.
            this.lblEnableSnmp = @__ctrl;
#line 209 "PbxsSnmpDataEntry.ascx"
            // The skin from the page's StyleSheetTheme is applied first, so ID and Text set on the
            // following lines override any value the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
#line 209 "PbxsSnmpDataEntry.ascx"
            // ID is a plain string here; because this control is a naming container, the rendered
            // client ID carries this control's own ID as a prefix.
            @__ctrl.ID = "lblEnableSnmp";

#line default
#line hidden
#line 209 "PbxsSnmpDataEntry.ascx"
            // The text is read from the local resource key "EnableSnmpText" and converted with the
            // current culture. If the lookup yields null, Convert.ToString returns an empty string
            // and the label renders blank.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("EnableSnmpText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(209)),
                        ((int)(88)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the checkbox.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
        <td>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(297)),
                        ((int)(19)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the enable checkbox. Only the skin and the ID are applied here; nothing in this
        /// builder sets Text, Checked or AutoPostBack, so its caption is the separate label in the
        /// neighbouring cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkEnableSnmp() {

            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
#line 316 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
               @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }

#line default
#line hidden
            this.chkEnableSnmp = @__ctrl;
#line 316 "PbxsSnmpDataEntry.ascx"
            // The skin is applied before the ID, matching the order used for the labels.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
#line 316 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "chkEnableSnmp";

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(316)),
                        ((int)(60)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the checkbox cell and the first row, then leaves the indentation that precedes
        /// trLocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
    </tr>
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(376)),
                        ((int)(22)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the location caption; it follows the label pattern above, with the text taken
        /// from the resource key "LocationText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLocation() {

            global::System.Web.UI.WebControls.Label @__ctrl;
#line 447 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
               @__ctrl = new global::System.Web.UI.WebControls.Label();
            }

#line default
#line hidden
            this.lblLocation = @__ctrl;
#line 447 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
#line 447 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "lblLocation";

#line default
#line hidden
#line 447 "PbxsSnmpDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("LocationText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(447)),
                        ((int)(84)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of trLocation as an HtmlTableCell with tag td and no ID.
        /// AddParsedSubObject adds the label as the cell's only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblLocation();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(443)),
                        ((int)(93)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the location text box. ASP.CMSTextBox is itself a user control, so it is set up
        /// with InitializeAsUserControl instead of ApplyStyleSheetSkin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtLocation() {

            global::ASP.CMSTextBox @__ctrl;
#line 550 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
               @__ctrl = new global::ASP.CMSTextBox();
            }

#line default
#line hidden
            this.txtLocation = @__ctrl;
#line 550 "PbxsSnmpDataEntry.ascx"
            // Binds the nested user control to this page and runs its own initialization so that
            // its child controls exist; it has to run before the ID is set and before the box is
            // added to the cell.
            @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden
#line 550 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "txtLocation";

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(550)),
                        ((int)(57)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trLocation, holding only txtLocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::ASP.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtLocation();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(546)),
                        ((int)(66)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's Cells collection; the order of the Add calls sets the column order,
        /// caption cell first and input cell second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the location row as a server-side HtmlTableRow with an ID and a member, so code
        /// can act on the whole row, for example by setting Visible, instead of on each cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLocation() {

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
#line 398 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
               @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }

#line default
#line hidden
            this.trLocation = @__ctrl;
#line 398 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "trLocation";

#line default
#line hidden
            // Cells are added after the ID is set, through the collection passed as a parameter,
            // rather than through AddParsedSubObject as the cells themselves use.
            this.@__BuildControl__control5(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(398)),
                        ((int)(225)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the location row and the contact row; it keeps the rendered
        /// markup indented and has no other effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(623)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the contact caption label with text from the resource key "ContactText", in the
        /// same order of steps as the other labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblContact() {

            global::System.Web.UI.WebControls.Label @__ctrl;
#line 677 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
               @__ctrl = new global::System.Web.UI.WebControls.Label();
            }

#line default
#line hidden
            this.lblContact = @__ctrl;
#line 677 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
#line 677 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "lblContact";

#line default
#line hidden
#line 677 "PbxsSnmpDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("ContactText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(677)),
                        ((int)(82)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trContact, holding lblContact.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblContact();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(673)),
                        ((int)(91)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the contact text box, a nested user control set up in the same way as
        /// txtLocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtContact() {

            global::ASP.CMSTextBox @__ctrl;
#line 778 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
               @__ctrl = new global::ASP.CMSTextBox();
            }

#line default
#line hidden
            this.txtContact = @__ctrl;
#line 778 "PbxsSnmpDataEntry.ascx"
            // As with txtLocation, initialization must come before the ID is set and before the
            // box is parented to its cell.
            @__ctrl.InitializeAsUserControl(this.Page);

#line default
#line hidden
#line 778 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "txtContact";

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(778)),
                        ((int)(56)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trContact, holding txtContact.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::ASP.CMSTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtContact();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(774)),
                        ((int)(65)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the two contact cells into trContact's Cells collection, caption cell first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the contact row with ID trContact and a member of its own, parallel to
        /// trLocation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrContact() {

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
#line 629 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
               @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }

#line default
#line hidden
            this.trContact = @__ctrl;
#line 629 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "trContact";

#line default
#line hidden
            this.@__BuildControl__control9(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(629)),
                        ((int)(221)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the contact row and the policy row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(850)),
                        ((int)(6)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the policy caption label with text from the resource key "SnmpPolicyText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSnmpPolicy() {

            global::System.Web.UI.WebControls.Label @__ctrl;
#line 907 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
               @__ctrl = new global::System.Web.UI.WebControls.Label();
            }

#line default
#line hidden
            this.lblSnmpPolicy = @__ctrl;
#line 907 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
#line 907 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "lblSnmpPolicy";

#line default
#line hidden
#line 907 "PbxsSnmpDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SnmpPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(907)),
                        ((int)(88)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trSnmpPolicy, holding lblSnmpPolicy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblSnmpPolicy();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(903)),
                        ((int)(97)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal that begins the policy cell, placed before the dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(1014)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the policy dropdown; its items come from the data source named sqlSnmpPolicy
        /// rather than from items listed in the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSnmpPolicy() {

            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
#line 1028 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
               @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }

#line default
#line hidden
            this.ddlSnmpPolicy = @__ctrl;
#line 1028 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
#line 1028 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "ddlSnmpPolicy";

#line default
#line hidden
#line 1028 "PbxsSnmpDataEntry.ascx"
            // With AutoPostBack true, each change of selection submits the page at once, so the
            // server sees the new value without a separate submit button.
            @__ctrl.AutoPostBack = true;

#line default
#line hidden
#line 1028 "PbxsSnmpDataEntry.ascx"
            // The data source is found by ID when the list binds, not when this line runs. It can
            // therefore be built later in this same cell; renaming sqlSnmpPolicy without updating
            // this string breaks binding.
            @__ctrl.DataSourceID = "sqlSnmpPolicy";

#line default
#line hidden
#line 1028 "PbxsSnmpDataEntry.ascx"
            // Each item shows the Name column and carries the ID column as its value. For example,
            // a row with Id 7 and Name "Core" becomes the item text "Core" with the value "7".
            @__ctrl.DataTextField = "Name";

#line default
#line hidden
#line 1028 "PbxsSnmpDataEntry.ascx"
            @__ctrl.DataValueField = "ID";

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(1028)),
                        ((int)(154)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(1182)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link that belongs to the policy dropdown; it names the dropdown through the
        /// string ID set below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSnmpPolicy() {

            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
#line 1196 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
               @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }

#line default
#line hidden
            this.urlSnmpPolicy = @__ctrl;
#line 1196 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden
#line 1196 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "urlSnmpPolicy";

#line default
#line hidden
#line 1196 "PbxsSnmpDataEntry.ascx"
            // The link is tied to the dropdown by ID string, so the two IDs must stay in step.
            @__ctrl.AssociatedDropDownList = "ddlSnmpPolicy";

#line default
#line hidden
#line 1196 "PbxsSnmpDataEntry.ascx"
            // The link opens the selected policy as an SNMP policy record.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.SipPolicy_Snmp;

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(1196)),
                        ((int)(139)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation literal between the link and the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(1335)),
                        ((int)(14)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SQL data source that feeds ddlSnmpPolicy. It renders no visible markup of its
        /// own but has to sit in the tree for the dropdown to find it by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlsqlSnmpPolicy() {

            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
#line 1349 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
               @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }

#line default
#line hidden
            this.sqlSnmpPolicy = @__ctrl;
#line 1349 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "sqlSnmpPolicy";

#line default
#line hidden
#line 1349 "PbxsSnmpDataEntry.ascx"
            // The query is a fixed string with no parameters. It keeps only rows whose PolicyType
            // equals 1 and sorts them by Name, so the dropdown lists those policies
            // alphabetically.
            @__ctrl.SelectCommand = "SELECT Id, Name FROM SNMP WHERE [PolicyType] = 1 ORDER BY [Name]";

#line default
#line hidden
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(1349)),
                        ((int)(146)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal inside the policy cell, after the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(1495)),
                        ((int)(12)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second policy cell. Its children, in order, are whitespace, dropdown,
        /// whitespace, link, whitespace, data source and whitespace; the dropdown therefore renders
        /// before the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // The second variable refers to the same cell, so every later AddParsedSubObject call
            // appends to the one cell created above.
            @__ctrl2 = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddlSnmpPolicy();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl5;
            @__ctrl5 = this.@__BuildControlurlSnmpPolicy();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl7;
            @__ctrl7 = this.@__BuildControlsqlSnmpPolicy();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl8);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(1010)),
                        ((int)(502)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the policy caption cell and the dropdown cell into trSnmpPolicy's Cells collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the policy row with ID trSnmpPolicy, a server-side row like the location and
        /// contact rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSnmpPolicy() {

            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
#line 856 "PbxsSnmpDataEntry.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
               @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
               @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }

#line default
#line hidden
            this.trSnmpPolicy = @__ctrl;
#line 856 "PbxsSnmpDataEntry.ascx"
            @__ctrl.ID = "trSnmpPolicy";

#line default
#line hidden
            // Its cells, and with them the dropdown, link and data source, are built only while
            // this row is built, after the row's ID has been set.
            this.@__BuildControl__control13(@__ctrl.Cells);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(856)),
                        ((int)(667)),
                        ((bool)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final literal that closes the table after the policy row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {

            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
</table>");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        ((object)(null)),
                        ((int)(1523)),
                        ((int)(10)),
                        ((bool)(true))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the whole tree to this control in markup order: the opening literal, the enable
        /// label, a literal, the checkbox, a literal, the location row, a literal, the contact row,
        /// a literal, the policy row and the closing literal. Reordering these calls changes the
        /// rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.sip_pbxssnmpdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.sip_pbxssnmpdataentry_ascx @__ctrl2;
            // Alias of the control itself; every later child is appended to this same control.
            @__ctrl2 = @__ctrl;
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblEnableSnmp();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlchkEnableSnmp();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.@__BuildControltrLocation();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl9 = this.@__BuildControltrContact();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl11;
            @__ctrl11 = this.@__BuildControltrSnmpPolicy();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl12);
        }
        
        /// <summary>
        /// The base initialization runs first, then the tree is built once for this instance; only
        /// after this call are the members such as chkEnableSnmp and ddlSnmpPolicy set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
