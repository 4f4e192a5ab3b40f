/*
 * Builds the fixed child controls of the alert data entry user control, which derives from
 * AlertDataEntry, and hands them to the base type through its members. FrameworkInitialize calls
 * __BuildControlTree, which adds four children in render order: a row with a localized label and a
 * checkbox, a newline literal, a row with a localized label and a drop-down list, and another
 * newline literal. Each leaf builder obtains its control, stores it in a base member, applies the
 * page skin, then sets its ID and other properties. Every builder also reports its control to an
 * optional tracing helper that reflection finds once per type; if that lookup fails, all tracing
 * calls do nothing.
 */
namespace ASP {
    using System;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class controls_turretlayout_alertdataentry_ascx : Velrarix.CMS.Web.Controls.TurretLayout.AlertDataEntry {
        
        /// <summary>
        /// The first constructor call sets this to true, and the constructor is the only shown code
        /// that reads or writes it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_turretlayout_alertdataentry_ascx() {
            // Every instance gets the same app-relative path, and the GetLocalResourceObject calls
            // below resolve their keys against the resources for this path.
            this.AppRelativeVirtualPath = "~/Controls/TurretLayout/AlertDataEntry.ascx";
            if ((controls_turretlayout_alertdataentry_ascx.@__initialized == false)) {
                controls_turretlayout_alertdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// This is a direct cast, so reading the property raises InvalidCastException if
        /// Context.Profile holds another profile type, while a null profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The same cast rule applies: reading this throws InvalidCastException unless the
        /// application object is a global_asax or null.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// BuildControllblAlertEnabled() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAlertEnabled() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // If an object activator is registered with HttpRuntime, the label comes from it, so a
            // resolver can supply a configured or derived instance. Otherwise the label is created
            // directly.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The control is stored before any property is set, so lblAlertEnabled refers to the
            // exact instance placed in the tree.
            this.@lblAlertEnabled = @__ctrl;
            // The skin is applied first, so the ID and Text set after it replace any values the
            // page's style sheet theme gave for those properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAlertEnabled";
            // The AlertEnabledText resource value is converted to string under the current
            // culture. If the lookup yields null, ChangeType returns null and the label renders no
            // text.
            @__ctrl.Text = ((string)(global::System.Convert.ChangeType(GetLocalResourceObject("AlertEnabledText"), typeof(string), global::System.Globalization.CultureInfo.CurrentCulture)));
            // The array holds the control, null, two integers and a flag, and is passed unchanged
            // to the helper. Nothing is sent if the helper was not found.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        240,
                        92,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Type.GetType is called with throwOnError and ignoreCase both false, so a missing or
        /// unloadable assembly yields null instead of an exception. GetMethod likewise yields null
        /// if no public method has the given name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Calls the helper as a static method with a null target. Any exception it throws reaches
        /// the builder wrapped in TargetInvocationException, and if no helper was found the call is
        /// skipped.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((controls_turretlayout_alertdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                controls_turretlayout_alertdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// BuildControl__control3() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // This is a plain cell with no ID and no field. It only holds the label, and it is
            // created directly rather than through the activator.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblAlertEnabled();
            // The label becomes the cell's only child, and the cell is traced after its content is
            // in place.
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        236,
                        101,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlchkAlertEnabled() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAlertEnabled() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            // Only the ID is set here, so the checkbox's text and checked state come from the skin
            // or the base type.
            this.@chkAlertEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAlertEnabled";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        347,
                        62,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control4() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlchkAlertEnabled();
            // The checkbox is the cell's only child.
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        343,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control2() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Fills the row's cell collection that is passed in. The label cell is added first, so
            // it renders as the left column and the checkbox cell as the second.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// BuildControltrAlertEnabled() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAlertEnabled() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Rows get no skin call. After the ID is set, both cells are added through the row's
            // Cells collection, and only then is the row traced.
            this.@trAlertEnabled = @__ctrl;
            @__ctrl.ID = "trAlertEnabled";
            this.__BuildControl__control2(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        190,
                        231,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control5() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A lone newline literal rendered between the two rows, so the output keeps the
            // markup's line break.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        421,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// BuildControllblAlert() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAlert() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Follows the same pattern as lblAlertEnabled, with the text taken from the AlertText
            // resource key.
            this.@lblAlert = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAlert";
            @__ctrl.Text = ((string)(global::System.Convert.ChangeType(GetLocalResourceObject("AlertText"), typeof(string), global::System.Globalization.CultureInfo.CurrentCulture)));
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        475,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control7() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblAlert();
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        471,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlddlAlert() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAlert() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlAlert = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAlert";
            // This client script is handed to CMSDropDownList as a plain string. On change, it
            // passes the list element and the className of the newly selected option to
            // SetStyleDropListInputStyle.
            @__ctrl.OnClientSelectedIndexChanged = "SetStyleDropListInputStyle(this, this.options[this.selectedIndex].className)";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        568,
                        167,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control8() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlAlert();
            // The drop-down is the cell's only child.
            @__ctrl.Controls.Add(@__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        564,
                        176,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control6() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // As in the first row, order sets the columns: the AlertText label cell comes first,
            // then the drop-down cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// BuildControltrAlertSelection() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAlertSelection() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Storing the row in trAlertSelection makes the whole row reachable from the base
            // type, not just the drop-down inside it.
            this.@trAlertSelection = @__ctrl;
            @__ctrl.ID = "trAlertSelection";
            this.__BuildControl__control6(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        423,
                        324,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control9() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        747,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlTree() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(controls_turretlayout_alertdataentry_ascx @__ctrl) {
            // Children are added in render order, so swapping these calls would swap the rows in
            // the output. Each literal puts a newline after its row.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControltrAlertEnabled();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control5();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControltrAlertSelection();
            @__ctrl.Controls.Add(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control9();
            @__ctrl.Controls.Add(@__ctrl4);
        }
        
        /// <summary>
        /// FrameworkInitialize() Method. 
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first and the tree is built next, so every field the
            // builders assign is set before the control's later lifecycle stages run.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// The reflection lookup in this static initializer runs once for this type, before the
        /// first instance is built. All instances share its result, which may be null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = controls_turretlayout_alertdataentry_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
