/*
 * Builds the child controls of a site data-entry user control: an HTML table whose first row holds
 * a name label, a text box capped at 50 characters and a required-field validator, and whose
 * second row is a server-side row holding a remote-site label and check box. FrameworkInitialize
 * runs the base setup, then __BuildControlTree, which calls each builder in markup order and
 * appends its result to this control, so the call order is the render order. Each named builder
 * stores its control in a field of the base class, which gives code there direct access to
 * lblSiteName, txtSiteName, validRequiredName, chkRemoteSite and trRemoteSite. Every builder also
 * passes its control to an optional tracing helper that is resolved once per type by reflection
 * and does nothing when absent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Reflection;
    using Velrarix.CMS.Web.Controls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sites_sitesdataentry_ascx : Velrarix.CMS.Web.Sites.SitesDataEntry {
        
        /// <summary>
        /// Static flag shared by every instance; the first constructor call sets it to true and
        /// later calls find it already set.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public sites_sitesdataentry_ascx() {
            // The app-relative path of the markup is what the base template control uses to locate
            // the local resource file read later by GetLocalResourceObject, so it must be set
            // before any builder runs.
            base.AppRelativeVirtualPath = "~/Sites/SitesDataEntry.ascx";
            if ((sites_sitesdataentry_ascx.@__initialized == false)) {
                sites_sitesdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a configured profile of another type
        /// makes this getter throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application to the global_asax type so members declared there can be
        /// reached without a cast at each use.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the table and the first cell; the matching closing tags come from the literals of
        /// __control3, __control5 and __control9, so the four literals only form valid HTML
        /// together and in this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								170,
								35,
								true});
            return @__ctrl;
        }

        /// <summary>
        /// Type.GetType is called with throwOnError and ignoreCase both false, so a missing tracing
        /// assembly yields null instead of an exception; the result is then the named public method
        /// or null.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
                Type shimType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
                return (shimType != null) ? shimType.GetMethod(helperName) : null;
            }
        
        /// <summary>
        /// Invokes the helper as a static method (null target) with the argument array unchanged;
        /// when the method was not found, the call is skipped, so the control tree is the same
        /// either way.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Uses HttpRuntime.WebObjectActivator, an IServiceProvider, to create the label when one
        /// is registered and falls back to new otherwise; the named builders below repeat this
        /// pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSiteName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Stored in the base-class field before further setup, so that field refers to the
            // same instance that is added to the tree.
            this.lblSiteName = @__ctrl;
            // Applies the page's style sheet theme first, so the ID and Text set afterwards take
            // precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSiteName";
            // Text comes from the local resource key NameText; Convert.ToString turns a missing
            // (null) resource into an empty string instead of throwing.
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								205,
								80,
								false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the label cell and opens the input cell that will hold the text box and its
        /// validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								285,
								33,
								true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the site-name input; unlike the standard controls here, it is initialized as a
        /// user control against this page rather than skinned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtSiteName() {
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtSiteName = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSiteName";
            // Limits the text box to 50 characters.
            @__ctrl.MaxLength = 50;
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								318,
								72,
								false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that keeps the text box and validator separated in the rendered cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								390,
								14,
								true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the validator that rejects an empty site name; its error text comes from the
        /// global resource class Error, key NoName, with null becoming an empty string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
            // The target is named by ID only and is looked up in this control's naming container
            // when validation runs, so renaming txtSiteName without updating this string breaks
            // validation at run time.
            @__ctrl.ControlToValidate = "txtSiteName";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								404,
								164,
								false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first row, leaving the table open for the server-side remote-site row that
        /// follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n     ");
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								568,
								33,
								true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the remote-site label, its text read from the local resource key RemoteSiteText
        /// in the current culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRemoteSite() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRemoteSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRemoteSite";
            @__ctrl.Text = global::System.Convert.ToString(GetLocalResourceObject("RemoteSiteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								652,
								88,
								false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the remote-site label in a td created directly with new, unlike the row, which may
        /// come from the activator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblRemoteSite();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								648,
								97,
								false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the remote-site check box and stores it in the base-class field so its checked
        /// state can be read there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRemoteSite() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkRemoteSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRemoteSite";
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								759,
								60,
								false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the check box in the second td of the remote-site row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkRemoteSite();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								755,
								69,
								false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection; the label cell is added before the check-box cell, and
        /// that order is the column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The remote-site row is a server control with its own ID and base-class field, so it can
        /// be handled as one unit rather than as raw markup like the first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrRemoteSite() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trRemoteSite = @__ctrl;
            @__ctrl.ID = "trRemoteSite";
            // Cells are added through the row's Cells collection after the ID is set, not through
            // AddParsedSubObject.
            this.@__BuildControl__control6(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								601,
								234,
								false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table opened by __control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>\r\n");
            __PageInspector_SetTraceData(new object[] {
								@__ctrl,
								null,
								835,
								12,
								true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends nine top-level children through IParserAccessor: opening literal, name label,
        /// literal, text box, literal, validator, literal, remote-site row, closing literal; the
        /// literals carry the table tags between the controls, so moving or dropping a call breaks
        /// the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(sites_sitesdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblSiteName();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControltxtSiteName();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6;
            @__ctrl6 = this.@__BuildControlvalidRequiredName();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            @__ctrl8 = this.@__BuildControltrRemoteSite();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl9);
        }
        
        /// <summary>
        /// Base setup runs first, then the tree is built, so every child control and base-class
        /// field exists before later lifecycle stages such as Init.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        /// <summary>
        /// Resolved once during type initialization; stays null when the tracing assembly cannot be
        /// loaded, which turns every trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
