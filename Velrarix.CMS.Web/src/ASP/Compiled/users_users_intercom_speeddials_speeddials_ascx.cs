/*
 * Builds the speed-dial screen's control tree: a splitter whose first pane holds two navigation
 * bars, a six-button toolbar, a paged grid and the SQL data source feeding it, and whose second
 * pane holds a one-tab strip and a page view hosting a data-entry user control.
 * FrameworkInitialize starts __BuildControlTree, and builders call their children's builders and
 * add the results in order, so within each parent the call order is the render order. Builders
 * store named controls in inherited fields and wire click, data-binding and selecting events to
 * inherited handlers. Many also report to an optional tracing helper.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// The speed-dial user control, derived from Velrarix.CMS.Web.Users.SpeedDials.SpeedDials. The
    /// base class supplies the fields this class fills, such as UsersNavBar, SpeedDialsGrid and
    /// InsertButton, and the handlers it wires, such as InsertButton_Click,
    /// SpeedDialsGrid_ItemDataBound and SpeedDialsGrid_SqlDS_Selecting. This class only creates,
    /// configures and links controls. Several links are plain ID strings resolved at run time
    /// (DataSourceID, MultiPageID, PageViewID), so renaming a control's ID here means changing
    /// every string that names it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_intercom_speeddials_speeddials_ascx : Velrarix.CMS.Web.Users.SpeedDials.SpeedDials {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. The constructor sets it
        /// to true the first time any instance of this control is created, and nothing resets it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_intercom_speeddials_speeddials_ascx() {
            // Sets the control's app-relative virtual path before anything else runs, because the
            // framework resolves relative URLs and locates this control's local resource file from
            // it. The GetLocalResourceObject calls for the column headers and the tab text depend
            // on this path. If the control moves to another folder, this string must change with
            // it.
            this.AppRelativeVirtualPath = "~/Users/Users/Intercom/SpeedDials/SpeedDials.ascx";
            // Check-then-set on the shared flag: only the first construction finds it false, and
            // later instances skip the body. The check and the write are not locked, so two
            // simultaneous first constructions can both enter, but the body only writes true, so
            // the outcome is the same either way.
            if ((global::ASP.users_users_intercom_speeddials_speeddials_ascx.@__initialized == false)) {
                global::ASP.users_users_intercom_speeddials_speeddials_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. It casts Context.Profile to DefaultProfile on each
        /// access rather than caching it, so every read reflects the current request. A profile
        /// object of any other type makes the cast throw InvalidCastException, and a null profile
        /// passes through as null.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. It casts Context.ApplicationInstance to
        /// the application's global class on each access, so the same cast rules apply as for
        /// Profile: a different application type throws, and null passes through.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the whitespace text that comes before the grid pane inside the splitter. Every
        /// LiteralControl builder here returns a new instance per call, so no text node is shared
        /// between trees. These literals change only whitespace in the HTML, but each one takes a
        /// slot in its parent's Controls collection, so code that reaches children by index has to
        /// count them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 579 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = @__ctrl;
            // Passes the new control and four extra values to the tracing helper unchanged; this
            // class itself does not interpret them. When no helper was found the call does
            // nothing, and the control is returned either way, so tracing never changes what the
            // builder produces.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl5)),
                        null,
                        579,
                        6,
                        true});
            return @__ctrl5;
        }
        
        /// <summary>
        /// Looks up a static helper method by name on an optional tracing type. It resolves the
        /// type from an assembly-qualified name and returns the public method called helperName, or
        /// null when the assembly, type or method can't be found. Only the static initializer at
        /// the bottom of the class calls it, once per application domain, so a missing assembly
        /// costs one failed lookup rather than one per request.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            
            #line default
            #line hidden
            global::System.Type tracingHelper;
            // Both false arguments matter. The first turns a missing assembly or type into a null
            // result instead of an exception, so the control still loads where the tracing
            // assembly is absent. The second keeps the type-name match case-sensitive. The three
            // string pieces are joined into one name.
            tracingHelper = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.B" +
                    "rowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
                    "1d50a3a", false, false);
            // When the type exists, GetMethod returns its public method of that name, or null if
            // there is none. A null from either step therefore means tracing is switched off.
            if ((tracingHelper != null)) {
                return tracingHelper.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Single entry point for all trace reports. It invokes the cached method as a static call
        /// (null target) with the caller's array as the argument list, so the array's length and
        /// element types must fit the helper's parameters or Invoke throws. With no cached method
        /// it does nothing.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_users_intercom_speeddials_speeddials_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.users_users_intercom_speeddials_speeddials_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Whitespace before the users navigation bar. It becomes the first child of the grid pane,
        /// and its text is a line break followed by indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 641 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl6)),
                        null,
                        641,
                        10,
                        true});
            return @__ctrl6;
        }
        
        /// <summary>
        /// Creates the users navigation bar, stores it in the inherited UsersNavBar field and marks
        /// its Intercom button as the active one. Because it is a nested user control, it is
        /// attached to the hosting page with InitializeAsUserControl instead of being skinned with
        /// ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersnavigationbar_ascx @__BuildControlUsersNavBar() {
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl;
            // When the application has registered a WebObjectActivator, the control is requested
            // from it so that a dependency-injection container can construct it; otherwise it is
            // created with new. Every server-control builder here makes the same choice.
            // LiteralControl, HtmlGenericControl, grid columns and SQL parameters are always
            // created with new.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersnavigationbar_ascx();
            }
            
            #line 651 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // The field is assigned before any property is set, so the inherited field already
            // points at the live instance even if a later step in this builder throws.
            this.UsersNavBar = @__ctrl;
            
            #line default
            #line hidden
            // InitializeAsUserControl attaches the nested user control to this control's page, so
            // its page-level wiring is in place before it is configured and added to the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UsersNavBar";
            
            #line 651 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // Chooses which button of the users bar shows as current. Intercom is the section this
            // screen sits under.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.Intercom;
            
            #line default
            #line hidden
            
            #line 651 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl7;
            @__ctrl7 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl7)),
                        null,
                        651,
                        89,
                        false});
            return @__ctrl7;
        }
        
        /// <summary>
        /// Whitespace between the users bar and the intercom bar inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 740 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl8)),
                        null,
                        740,
                        10,
                        true});
            return @__ctrl8;
        }
        
        /// <summary>
        /// Creates the second-level intercom navigation bar, stores it in IntercomNavBar and marks
        /// SpeedDials as its active button, mirroring the users bar. The two bars are siblings in
        /// the grid pane, and the users bar renders first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_intercom_intercomnavigationbar_ascx @__BuildControlIntercomNavBar() {
            global::ASP.users_users_intercom_intercomnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_intercom_intercomnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_intercom_intercomnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_intercom_intercomnavigationbar_ascx();
            }
            
            #line 750 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.IntercomNavBar = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IntercomNavBar";
            
            #line 750 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // ActiveButton here uses the intercom bar's own ButtonType enum, which is a different
            // type from the users bar's enum of the same name, so values from the two enums can't
            // be swapped by mistake.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.IntercomNavigationBar.ButtonType.SpeedDials;
            
            #line default
            #line hidden
            
            #line 750 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::ASP.users_users_intercom_intercomnavigationbar_ascx @__ctrl9;
            @__ctrl9 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl9)),
                        null,
                        750,
                        97,
                        false});
            return @__ctrl9;
        }
        
        /// <summary>
        /// Whitespace between the intercom bar and the toolbar inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 847 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl10)),
                        null,
                        847,
                        10,
                        true});
            return @__ctrl10;
        }
        
        /// <summary>
        /// Builds the Insert button. It is skinned, named, disabled at start, exempt from
        /// validation, labelled from the ToolBar global resources and wired to InsertButton_Click.
        /// Nothing in this class enables it, so it stays inactive until other code sets Enabled to
        /// true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlInsertButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.InsertButton = @__ctrl;
            
            #line default
            #line hidden
            // The steps run in a fixed order: skin first, then ID, then explicit properties. The
            // stylesheet skin is applied before the values below, so any property set afterwards,
            // such as Enabled or Text, overrides the skin's value for that property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "InsertButton";
            
            #line 973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // Starts disabled. No code in this class ever sets Enabled back to true.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // Clicking Insert does not run page validation, so invalid values in the form fields
            // don't stop the postback.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // Reads the label from the ToolBar global resource set for the current UI culture and
            // converts it using the current culture. A missing key yields null, which
            // Convert.ToString turns into an empty string, so the button renders with no text
            // instead of failing.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "InsertButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // Removing the handler before adding it leaves exactly one subscription to
            // InsertButton_Click. If the same handler were already attached, the removal drops it
            // first; if not, the removal does nothing. Without the removal, a second attach would
            // make one click run the handler twice.
            @__ctrl.Click -= new System.EventHandler(this.InsertButton_Click);
            
            #line default
            #line hidden
            
            #line 973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click += new System.EventHandler(this.InsertButton_Click);
            
            #line default
            #line hidden
            
            #line 973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl11;
            @__ctrl11 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl11)),
                        null,
                        973,
                        224,
                        false});
            return @__ctrl11;
        }
        
        /// <summary>
        /// Builds the Delete button the same way as Insert. It starts disabled, skips validation,
        /// takes its text from DeleteButtonText and has a single subscription to
        /// DeleteButton_Click. It is second in the toolbar list, so it renders after Insert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 1215 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.DeleteButton = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            
            #line 1215 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1215 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 1215 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1215 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            
            #line default
            #line hidden
            
            #line 1215 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
            
            #line default
            #line hidden
            
            #line 1215 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl12;
            @__ctrl12 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl12)),
                        null,
                        1215,
                        224,
                        false});
            return @__ctrl12;
        }
        
        /// <summary>
        /// Builds the Apply button. Unlike Insert and Delete, it leaves CausesValidation at the
        /// button type's default, so clicking it can run validation. It sets
        /// MinimumRequiredWritePermission to AmendOnly, starts disabled and is wired once to
        /// ApplyButton_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 1457 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.ApplyButton = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            
            #line 1457 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1457 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // AmendOnly appears only on Apply and None only on Cancel. Insert, Delete, Move and OK
            // don't set this property, so they keep ToolbarButton's default.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 1457 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1457 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            
            #line default
            #line hidden
            
            #line 1457 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            
            #line default
            #line hidden
            
            #line 1457 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl13;
            @__ctrl13 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl13)),
                        null,
                        1457,
                        261,
                        false});
            return @__ctrl13;
        }
        
        /// <summary>
        /// Builds the Move button. It starts disabled, skips validation, takes its text from
        /// MoveButtonText and has a single subscription to MoveButton_Click. It is fourth in the
        /// toolbar list, after Apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlMoveButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 1736 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.MoveButton = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MoveButton";
            
            #line 1736 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1736 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 1736 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "MoveButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1736 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click -= new System.EventHandler(this.MoveButton_Click);
            
            #line default
            #line hidden
            
            #line 1736 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click += new System.EventHandler(this.MoveButton_Click);
            
            #line default
            #line hidden
            
            #line 1736 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl14;
            @__ctrl14 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl14)),
                        null,
                        1736,
                        219,
                        false});
            return @__ctrl14;
        }
        
        /// <summary>
        /// Builds the OK button. It is the only toolbar button that sets none of Enabled,
        /// CausesValidation and MinimumRequiredWritePermission, so all three keep ToolbarButton's
        /// defaults. It takes its label from OKButtonText and is wired once to OKButton_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 1973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.OKButton = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            
            #line 1973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            
            #line default
            #line hidden
            
            #line 1973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click += new System.EventHandler(this.OKButton_Click);
            
            #line default
            #line hidden
            
            #line 1973 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl15;
            @__ctrl15 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl15)),
                        null,
                        1973,
                        171,
                        false});
            return @__ctrl15;
        }
        
        /// <summary>
        /// Builds the Cancel button. It is not disabled at start, and it skips validation, so it
        /// can post back while the form holds invalid input. Its MinimumRequiredWritePermission is
        /// None, its text comes from CancelButtonText, and it is wired once to CancelButton_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line 2162 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.CancelButton = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            
            #line 2162 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 2162 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // None here and AmendOnly on Apply are the only two permission values this toolbar
            // assigns.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            
            #line default
            #line hidden
            
            #line 2162 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 2162 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            
            #line default
            #line hidden
            
            #line 2162 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            
            #line default
            #line hidden
            
            #line 2162 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl16;
            @__ctrl16 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl16)),
                        null,
                        2162,
                        268,
                        false});
            return @__ctrl16;
        }
        
        /// <summary>
        /// Creates the six toolbar buttons in display order (Insert, Delete, Apply, Move, OK,
        /// Cancel) and returns them in a new list. Each call builds new button instances and
        /// reassigns the six inherited fields, so after a second call the fields would point at the
        /// second set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control6() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> __ctrlList;
            __ctrlList = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            @__ctrl = this.@__BuildControlInsertButton();
            __ctrlList.Add(@__ctrl);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl17;
            @__ctrl17 = this.@__BuildControlDeleteButton();
            __ctrlList.Add(@__ctrl17);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl18;
            @__ctrl18 = this.@__BuildControlApplyButton();
            __ctrlList.Add(@__ctrl18);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl19;
            @__ctrl19 = this.@__BuildControlMoveButton();
            __ctrlList.Add(@__ctrl19);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl20;
            @__ctrl20 = this.@__BuildControlOKButton();
            __ctrlList.Add(@__ctrl20);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl21;
            @__ctrl21 = this.@__BuildControlCancelButton();
            __ctrlList.Add(@__ctrl21);
            return __ctrlList;
        }
        
        /// <summary>
        /// Creates the toolbar, stores it in SpeedDialsToolbar, applies its skin and gives it the
        /// six-button list as ToolbarComponents. The buttons are handed over as a property rather
        /// than added as parsed children, so the toolbar type decides how and when they join the
        /// control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlSpeedDialsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            
            #line 857 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsToolbar = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeedDialsToolbar";
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl22;
            // The list is built inside this builder, so all six button fields are assigned while
            // the toolbar is being configured and before the toolbar is added to the pane.
            @__ctrl22 = this.@__BuildControl__control6();
            @__ctrl.ToolbarComponents = @__ctrl22;
            
            #line 857 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl23;
            @__ctrl23 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl23)),
                        null,
                        857,
                        1645,
                        false});
            return @__ctrl23;
        }
        
        /// <summary>
        /// Whitespace between the toolbar and the grid inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 2502 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl24)),
                        null,
                        2502,
                        10,
                        true});
            return @__ctrl24;
        }
        
        /// <summary>
        /// Leading whitespace of the page-number column's item template. This literal is added to a
        /// grid row when the template runs, not to this control, so TemplateControl is set
        /// explicitly to make it report this user control as its owner. The literals inside Div1
        /// don't set it; they inherit it from the div, their parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            
            #line 3134 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl25)),
                        null,
                        3134,
                        30,
                        true});
            return @__ctrl25;
        }
        
        /// <summary>
        /// Whitespace before the row's icon inside Div1. Its TemplateControl comes from the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 3219 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl26)),
                        null,
                        3219,
                        34,
                        true});
            return @__ctrl26;
        }
        
        /// <summary>
        /// Creates the per-row Image with ID icon inside Div1. Only its skin and ID are set, and
        /// nothing in this class assigns it an image URL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control15() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            
            #line 3253 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            // Each grid row gets its own icon from the template, so this ID occurs once per row,
            // and a lookup by it has to start from that row rather than from this control.
            @__ctrl.ID = "icon";
            
            #line 3253 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Image @__ctrl27;
            @__ctrl27 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl27)),
                        null,
                        3253,
                        38,
                        false});
            return @__ctrl27;
        }
        
        /// <summary>
        /// Whitespace between icon and itemLabel inside Div1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 3291 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl28)),
                        null,
                        3291,
                        34,
                        true});
            return @__ctrl28;
        }
        
        /// <summary>
        /// Creates the per-row Literal named itemLabel that shows the slot's page number, and
        /// attaches __DataBinding__control17 to fill it in when the row is data-bound. Unlike
        /// LiteralControl, a Literal has an ID and a Text property that binding code can set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 3325 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.ID = "itemLabel";
            
            #line default
            #line hidden
            // A plain += with no prior removal, unlike the button and grid handlers. The literal
            // was created a moment ago, so it cannot already hold this handler.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            
            #line 3325 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl31;
            @__ctrl31 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl31)),
                        null,
                        3325,
                        78,
                        false});
            return @__ctrl31;
        }
        
        /// <summary>
        /// DataBinding handler for itemLabel. It reads PageNumber from the row being bound through
        /// this control's Eval, which uses the data item currently on the binding stack, and writes
        /// it as text in the current culture. Example: with eight slots per page, slot 9 has
        /// PageNumber 2, so its label reads 2.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            
            #line default
            #line hidden
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            // PageNumber always has a value, because every row comes from the numbering sequence
            // in the select command, including slots with no speed dial. For rows from that query
            // this label is never blank.
            target.Text = System.Convert.ToString(this.Eval("PageNumber"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Trailing whitespace inside Div1, after itemLabel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 3403 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl32)),
                        null,
                        3403,
                        30,
                        true});
            return @__ctrl32;
        }
        
        /// <summary>
        /// Builds the wrapper div for the page-number cell, with ID Div1 and CSS class
        /// RadGrid_CMS_Item. Its children, in order, are whitespace, icon, whitespace, itemLabel
        /// and whitespace. The type and target cells use divs with the same class, so all three
        /// cells share styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div1";
            // The attribute is written straight into the rendered tag, so the class name has to
            // match a stylesheet rule exactly.
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.Image @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.Literal @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl37);
            
            #line 3164 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl38;
            @__ctrl38 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl38)),
                        null,
                        3164,
                        275,
                        false});
            return @__ctrl38;
        }
        
        /// <summary>
        /// Trailing whitespace of the page-number template, after Div1. Like the leading literal,
        /// it sets TemplateControl itself, because its parent is the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 3439 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl39)),
                        null,
                        3439,
                        26,
                        true});
            return @__ctrl39;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl42);
        }
        
        /// <summary>
        /// Builds the page-number column: 60 pixels wide, UniqueName and SortExpression both set to
        /// PageNumber, and header text from the local resource PageNumberColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 3164 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // CompiledBindableTemplateBuilder wraps __BuildControl__control11 as the item template
            // that the grid runs for each row. The null second argument gives the template no
            // value-extraction method, so it supplies no two-way bound values.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            
            #line default
            #line hidden
            // The width is set on HeaderStyle only; no item style width is given here.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "PageNumber";
            @__ctrl.SortExpression = "PageNumber";
            
            #line 3490 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // HeaderText comes from this control's local resources, which are found through the
            // virtual path set in the constructor. A missing key gives an empty header, because
            // Convert.ToString turns null into an empty string.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("PageNumberColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only Position column, bound directly to the Position field and 70 pixels
        /// wide. Position counts from 1 within each page. With eight per page, slot 8 has position
        /// 8 and slot 9 wraps to position 1 on page 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridBoundColumn @__BuildControl__control20() {
            global::Telerik.Web.UI.GridBoundColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "Position";
            @__ctrl.DataField = "Position";
            // ReadOnly keeps this bound column out of the grid's edit mode, so the computed
            // position can't be edited.
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Position";
            
            #line 3497 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("PositionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the target-type template. It sets TemplateControl for the same
        /// reason as the page-number template's leading literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            
            #line 4057 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl43)),
                        null,
                        4057,
                        30,
                        true});
            return @__ctrl43;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 4192 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl44)),
                        null,
                        4192,
                        34,
                        true});
            return @__ctrl44;
        }
        
        /// <summary>
        /// Per-row Image targetIcon inside Div2. As with icon, only its skin and ID are set, and
        /// nothing in this class assigns its image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            
            #line 4226 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "targetIcon";
            
            #line 4226 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Image @__ctrl45;
            @__ctrl45 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl45)),
                        null,
                        4226,
                        44,
                        false});
            return @__ctrl45;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 4270 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl46)),
                        null,
                        4270,
                        34,
                        true});
            return @__ctrl46;
        }
        
        /// <summary>
        /// Per-row Literal targetTypeLabel inside Div2. Unlike itemLabel, it has no DataBinding
        /// handler, so nothing in this class sets its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control28() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line 4304 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.ID = "targetTypeLabel";
            
            #line default
            #line hidden
            
            #line 4304 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Literal @__ctrl47;
            @__ctrl47 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl47)),
                        null,
                        4304,
                        51,
                        false});
            return @__ctrl47;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 4355 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl48)),
                        null,
                        4355,
                        30,
                        true});
            return @__ctrl48;
        }
        
        /// <summary>
        /// Builds Div2, the wrapper for the type cell. Its children are whitespace, targetIcon,
        /// whitespace, targetTypeLabel and whitespace, and it gets a DataBinding handler that hides
        /// the whole div for empty slots. The handler is attached after the children are added,
        /// which is fine because DataBinding fires later, when the row is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div2";
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.@__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.WebControls.Image @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.WebControls.Literal @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl53);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control24);
            
            #line 4087 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl54;
            @__ctrl54 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl54)),
                        null,
                        4087,
                        304,
                        false});
            return @__ctrl54;
        }
        
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlGenericControl target = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            
            #line default
            #line hidden
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            // The test is against DBNull, not null, because data rows report SQL NULL as
            // DBNull.Value. Any other value keeps the div visible, including 0. If the type
            // parameters reached the query as NULL, assigned slots would also come back as DBNull
            // and be hidden.
            target.Visible = (!(this.Eval("TargetType") is System.DBNull));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 4391 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl55)),
                        null,
                        4391,
                        26,
                        true});
            return @__ctrl55;
        }
        
        /// <summary>
        /// Template body for the type column. It adds leading whitespace, Div2 and trailing
        /// whitespace to the row container it receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl56);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl57;
            @__ctrl57 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl57);
            global::System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl58);
        }
        
        /// <summary>
        /// Builds the target-type column: 80 pixels wide, UniqueName and SortExpression both
        /// TargetType, and header text from TargetTypeColumnText. Its item template is
        /// __BuildControl__control22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 4057 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            
            #line default
            #line hidden
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "TargetType";
            @__ctrl.SortExpression = "TargetType";
            
            #line 4510 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("TargetTypeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace of the target-name template. It sets TemplateControl here because its
        /// parent will be the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            
            #line 4696 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl59;
            @__ctrl59 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl59)),
                        null,
                        4696,
                        30,
                        true});
            return @__ctrl59;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 4781 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl60)),
                        null,
                        4781,
                        34,
                        true});
            return @__ctrl60;
        }
        
        /// <summary>
        /// Per-row CMSGridLink named targetLink inside Div3. It is skinned and named, and
        /// __DataBinding__control36 is attached to set its text to the target's name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control36() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line 4815 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "targetLink";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            
            #line 4815 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl61;
            @__ctrl61 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl61)),
                        null,
                        4815,
                        90,
                        false});
            return @__ctrl61;
        }
        
        /// <summary>
        /// DataBinding handler for targetLink. The text is the row's TargetName, formatted in the
        /// current culture. For a user target that is the user's Name; otherwise it is the voice
        /// service's Name. For an empty slot TargetName is DBNull, and Convert.ToString of DBNull
        /// gives an empty string, so the link has no text instead of throwing.
        /// </summary>
        public void __DataBinding__control36(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink target = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            
            #line default
            #line hidden
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("TargetName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 4905 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl62)),
                        null,
                        4905,
                        30,
                        true});
            return @__ctrl62;
        }
        
        /// <summary>
        /// Builds Div3, the wrapper for the target cell, with whitespace, targetLink and whitespace
        /// as children. It has no DataBinding handler, so unlike Div2 it stays visible on empty
        /// slots and simply holds an empty link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control34() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div3";
            @__ctrl.Attributes["class"] = "RadGrid_CMS_Item";
            global::System.Web.UI.LiteralControl @__ctrl63;
            @__ctrl63 = this.@__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl63);
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl64);
            global::System.Web.UI.LiteralControl @__ctrl65;
            @__ctrl65 = this.@__BuildControl__control37();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl65);
            
            #line 4726 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl66;
            @__ctrl66 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl66)),
                        null,
                        4726,
                        215,
                        false});
            return @__ctrl66;
        }
        
        /// <summary>
        /// Trailing whitespace of the target template, after Div3. It sets TemplateControl because
        /// its parent is the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            
            #line 4941 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl67;
            @__ctrl67 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl67)),
                        null,
                        4941,
                        26,
                        true});
            return @__ctrl67;
        }
        
        /// <summary>
        /// Template body for the target column. It adds leading whitespace, Div3 and trailing
        /// whitespace to the row container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.@__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl68);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl69;
            @__ctrl69 = this.@__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl69);
            global::System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.@__BuildControl__control38();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl70);
        }
        
        /// <summary>
        /// Builds the target column. Unlike the three columns before it, it sets no header width.
        /// Its header text comes from TargetColumnText, and its item template is
        /// __BuildControl__control32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control31() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 4810 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            
            #line default
            #line hidden
            @__ctrl.UniqueName = "Target";
            // UniqueName is Target but SortExpression is TargetName. The unique name identifies
            // the column, while sorting needs a field that exists in the result, and only
            // TargetName does.
            @__ctrl.SortExpression = "TargetName";
            
            #line 4910 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("TargetColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four columns in display order: page number, position, target type, target.
        /// Reordering these calls reorders the grid's columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl71;
            @__ctrl71 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl71);
            global::Telerik.Web.UI.GridBoundColumn @__ctrl72;
            @__ctrl72 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl72);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl73;
            @__ctrl73 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl73);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl74;
            @__ctrl74 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl74);
        }
        
        /// <summary>
        /// Configures the grid's master table view: it sets the data keys first, then fills the
        /// columns. Both steps only configure the view; no data is bound yet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 2512 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // The grid keeps these four result columns per row as data keys, so handlers can read
            // them for a given row without another query. All four come from the select command:
            // KeyIndex from the numbering sequence, TargetName and TargetID from the CASE
            // expressions, and RowVersion from the speed-dial row's rv column, which is DBNull for
            // empty slots.
            @__ctrl.DataKeyNames = new string[] {
                    "KeyIndex",
                    "TargetName",
                    "TargetID",
                    "RowVersion"};
            
            #line default
            #line hidden
            // Columns are added to the view's own Columns collection, so they belong to the master
            // table rather than to any detail table.
            this.@__BuildControl__control9(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the grid and stores it in SpeedDialsGrid. It marks its rows as speed-dial
        /// records, names KeyIndex as the ID key and TargetName as the name key, sets an initial
        /// page size of 8, points the grid at the SQL data source by ID, configures the master
        /// table view and wires SpeedDialsGrid_ItemDataBound once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlSpeedDialsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            
            #line 2512 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsGrid = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeedDialsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.SpeedDial;
            // Both key names set here also appear in the master table view's DataKeyNames, which
            // is what lets the grid keep their values per row.
            @__ctrl.DataKeyName_ID = "KeyIndex";
            @__ctrl.DataKeyName_Name = "TargetName";
            // The page size is a nullable int; 8 makes the grid open with eight rows per page. It
            // is separate from the kSpeedDialsPerPage query parameter, so grid pages line up with
            // the PageNumber column only when the two values are equal.
            @__ctrl.InitialPageSize = new System.Nullable<int>(8);
            // The data source is looked up by this ID when the grid binds, not at this point, so
            // it doesn't matter that the data source is created after the grid.
            @__ctrl.DataSourceID = "SpeedDialsGrid_SqlDS";
            
            #line 2512 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.@__BuildControl__control8(@__ctrl.MasterTableView);
            
            #line default
            #line hidden
            // The same remove-then-add pattern as the buttons, so SpeedDialsGrid_ItemDataBound
            // runs once per bound item.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.SpeedDialsGrid_ItemDataBound);
            
            #line 2512 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.SpeedDialsGrid_ItemDataBound);
            
            #line default
            #line hidden
            
            #line 2512 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl75;
            @__ctrl75 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl75)),
                        null,
                        2512,
                        2612,
                        false});
            return @__ctrl75;
        }
        
        /// <summary>
        /// Whitespace between the grid and its data source in the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 5124 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl76)),
                        null,
                        5124,
                        10,
                        true});
            return @__ctrl76;
        }
        
        /// <summary>
        /// First select parameter, kSpeedDialsPerPage, an Int32 that sets how many slots make up
        /// one page in the query. None of the five parameters has a default value here. If this one
        /// reaches the command as NULL, the recursion condition is never true and only slot 1 comes
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control41() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "kSpeedDialsPerPage";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// kSpeedDialPages, an Int32 giving the number of pages. The total number of slots is
        /// kSpeedDialsPerPage times this value; for example, 8 per page and 3 pages gives slots 1
        /// to 24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control42() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "kSpeedDialPages";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// eSpeedDialTypeUser is the value the query writes into TargetType for slots whose speed
        /// dial has a target user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "eSpeedDialTypeUser";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// eSpeedDialTypeGroupCall is the TargetType value for slots whose speed dial has a target
        /// voice service and no target user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control44() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "eSpeedDialTypeGroupCall";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// UserId limits the speed-dial join to one user's rows. Slots that user hasn't set come
        /// back with NULL target columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control45() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UserId";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five select parameters to the collection in a fixed order: page size, page
        /// count, the two type values, then the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl77;
            @__ctrl77 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl77);
            global::System.Web.UI.WebControls.Parameter @__ctrl78;
            @__ctrl78 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl78);
            global::System.Web.UI.WebControls.Parameter @__ctrl79;
            @__ctrl79 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl79);
            global::System.Web.UI.WebControls.Parameter @__ctrl80;
            @__ctrl80 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl80);
            global::System.Web.UI.WebControls.Parameter @__ctrl81;
            @__ctrl81 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl81);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSpeedDialsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 5134 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsGrid_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            // This is the ID that the grid's DataSourceID names, so the two strings must match.
            @__ctrl.ID = "SpeedDialsGrid_SqlDS";
            
            #line 5134 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // The Numbers CTE starts at (KeyIndex 1, page 1, position 1). Each step builds the
            // next slot from the previous KeyIndex k: KeyIndex k+1, PageNumber k / per-page + 1
            // and Position k % per-page + 1, using integer division. It stops once k reaches
            // per-page times pages. With 8 per page and 2 pages, k=7 gives slot 8 on page 1 at
            // position 8, k=8 gives slot 9 on page 2 at position 1, and k=15 gives slot 16, the
            // last. LEFT OUTER JOINs keep empty slots.
            @__ctrl.SelectCommand = "\r\n                WITH Numbers(KeyIndex, PageNumber, Position) AS\r\n                (\r\n	                SELECT 1, 1, 1\r\n	                UNION ALL \r\n	                SELECT \r\n		                ([KeyIndex] + 1) AS [KeyIndex], \r\n		                ([KeyIndex] / @kSpeedDialsPerPage + 1) AS [PageNumber],\r\n		                ([KeyIndex] % @kSpeedDialsPerPage + 1) AS [Position]\r\n	                FROM [Numbers] \r\n	                WHERE [KeyIndex] < (@kSpeedDialsPerPage * @kSpeedDialPages)\r\n                )\r\n                SELECT n.[KeyIndex], sd.[rv] AS [RowVersion], sd.[TargetVoiceServiceID], n.[PageNumber], n.[Position],\r\n                    (CASE WHEN sd.[TargetUserID] IS NOT NULL THEN usr.[Name] ELSE vs.[Name] END) AS [TargetName],\r\n                    (CASE WHEN sd.[TargetUserID] IS NOT NULL THEN usr.[IsTemplate] ELSE 0 END) AS [IsTargetTemplate],\r\n                    (CASE WHEN sd.[TargetUserID] IS NOT NULL THEN sd.[TargetUserID] ELSE sd.[TargetVoiceServiceID] END) AS [TargetID],\r\n                    (CASE WHEN sd.[TargetUserID] IS NOT NULL THEN @eSpeedDialTypeUser WHEN sd.[TargetVoiceServiceID] IS NOT NULL THEN @eSpeedDialTypeGroupCall ELSE NULL END) AS [TargetType]\r\n                FROM [Numbers] n\r\n                    LEFT OUTER JOIN [SpeedDial] sd ON n.[KeyIndex] = sd.[KeyIndex] AND sd.[UserID] = @UserId\r\n                    LEFT OUTER JOIN [User] usr ON sd.[TargetUserID] = usr.[ID]\r\n                    LEFT OUTER JOIN [VoiceService] vs ON sd.[TargetVoiceServiceID] = vs.[ID]\r\n                ORDER BY n.[PageNumber], n.[KeyIndex]";
            
            #line default
            #line hidden
            // SelectParameters are filled after the command text is set. The names here, written
            // without the @, correspond to the @ placeholders in the command.
            this.@__BuildControl__control40(@__ctrl.SelectParameters);
            // Remove-then-add keeps a single subscription to SpeedDialsGrid_SqlDS_Selecting. The
            // data source raises that event before each select runs, and the handler receives the
            // command.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SpeedDialsGrid_SqlDS_Selecting);
            
            #line 5134 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SpeedDialsGrid_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 5134 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl82;
            @__ctrl82 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl82)),
                        null,
                        5134,
                        2168,
                        false});
            return @__ctrl82;
        }
        
        /// <summary>
        /// Trailing whitespace, the last child of the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 7302 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl83;
            @__ctrl83 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl83)),
                        null,
                        7302,
                        6,
                        true});
            return @__ctrl83;
        }
        
        /// <summary>
        /// Creates the splitter's first pane and stores it in SpeedDialsGridPane. It fills the pane
        /// in order with the users bar, intercom bar, toolbar, grid and data source, with
        /// whitespace literals between them. Each child builder runs inside this one, so the
        /// inherited fields for all of them are set by the time this method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlSpeedDialsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            
            #line 585 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsGridPane = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeedDialsGridPane";
            global::System.Web.UI.LiteralControl @__ctrl84;
            @__ctrl84 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl84);
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl85;
            @__ctrl85 = this.@__BuildControlUsersNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl85);
            global::System.Web.UI.LiteralControl @__ctrl86;
            @__ctrl86 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl86);
            global::ASP.users_users_intercom_intercomnavigationbar_ascx @__ctrl87;
            @__ctrl87 = this.@__BuildControlIntercomNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl87);
            global::System.Web.UI.LiteralControl @__ctrl88;
            @__ctrl88 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl88);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl89;
            @__ctrl89 = this.@__BuildControlSpeedDialsToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl89);
            global::System.Web.UI.LiteralControl @__ctrl90;
            @__ctrl90 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl90);
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl91;
            @__ctrl91 = this.@__BuildControlSpeedDialsGrid();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl91);
            global::System.Web.UI.LiteralControl @__ctrl92;
            @__ctrl92 = this.@__BuildControl__control39();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl92);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl93;
            @__ctrl93 = this.@__BuildControlSpeedDialsGrid_SqlDS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl93);
            global::System.Web.UI.LiteralControl @__ctrl94;
            @__ctrl94 = this.@__BuildControl__control46();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl94);
            
            #line 585 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Telerik.Web.UI.RadPane @__ctrl95;
            @__ctrl95 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl95)),
                        null,
                        585,
                        6741,
                        false});
            return @__ctrl95;
        }
        
        /// <summary>
        /// Whitespace between the grid pane and the splitter bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 7326 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl96;
            @__ctrl96 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl96)),
                        null,
                        7326,
                        6,
                        true});
            return @__ctrl96;
        }
        
        /// <summary>
        /// Creates the bar between the two panes and stores it in SpeedDialsSplitBar. Only the skin
        /// and ID are set, so everything else comes from the skin and the bar type's defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlSpeedDialsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            
            #line 7332 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsSplitBar = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeedDialsSplitBar";
            
            #line 7332 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Telerik.Web.UI.RadSplitBar @__ctrl97;
            @__ctrl97 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl97)),
                        null,
                        7332,
                        62,
                        false});
            return @__ctrl97;
        }
        
        /// <summary>
        /// Whitespace between the splitter bar and the form pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 7394 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl98;
            @__ctrl98 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl98)),
                        null,
                        7394,
                        6,
                        true});
            return @__ctrl98;
        }
        
        /// <summary>
        /// Whitespace before the form panel inside the form pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 7456 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl99;
            @__ctrl99 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl99)),
                        null,
                        7456,
                        10,
                        true});
            return @__ctrl99;
        }
        
        /// <summary>
        /// Whitespace before the tab strip inside the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 7518 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl100;
            @__ctrl100 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl100)),
                        null,
                        7518,
                        14,
                        true});
            return @__ctrl100;
        }
        
        /// <summary>
        /// Creates the single tab, labelled from the local resource GeneralTabText and linked to
        /// the page view whose ID is GeneralPage. The tab gets no ID of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control52() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            
            #line 7676 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 7676 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // PageViewID must equal the ID given to the page view in __BuildControlGeneralPage.
            // The two strings are matched at run time, so a mismatch is not caught at build time.
            @__ctrl.PageViewID = "GeneralPage";
            
            #line default
            #line hidden
            
            #line 7676 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 7676 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Telerik.Web.UI.RadTab @__ctrl101;
            @__ctrl101 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl101)),
                        null,
                        7676,
                        99,
                        false});
            return @__ctrl101;
        }
        
        /// <summary>
        /// Adds the one tab to the strip's Tabs collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl102;
            @__ctrl102 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl102);
        }
        
        /// <summary>
        /// Creates the tab strip, stores it in SpeedDialsTabStrip, links it by ID to
        /// SpeedDialsMultiPage and adds its tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlSpeedDialsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            
            #line 7532 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsTabStrip = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeedDialsTabStrip";
            
            #line 7532 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            // MultiPageID names the multipage built later in the same panel. Like PageViewID, it
            // is resolved by string at run time.
            @__ctrl.MultiPageID = "SpeedDialsMultiPage";
            
            #line default
            #line hidden
            
            #line 7532 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.@__BuildControl__control51(@__ctrl.Tabs);
            
            #line default
            #line hidden
            
            #line 7532 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl103;
            @__ctrl103 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl103)),
                        null,
                        7532,
                        307,
                        false});
            return @__ctrl103;
        }
        
        /// <summary>
        /// Whitespace between the tab strip and the multipage inside the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 7839 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl104;
            @__ctrl104 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl104)),
                        null,
                        7839,
                        14,
                        true});
            return @__ctrl104;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line 7919 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl105;
            @__ctrl105 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl105)),
                        null,
                        7919,
                        18,
                        true});
            return @__ctrl105;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            
            #line 7994 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl106;
            @__ctrl106 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl106)),
                        null,
                        7994,
                        29,
                        true});
            return @__ctrl106;
        }
        
        /// <summary>
        /// Creates the speed-dial data-entry user control, stores it in GeneralDEC and attaches it
        /// to the page. No properties are set on it here, so this class gives it no data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx();
            }
            
            #line 8023 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.GeneralDEC = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            
            #line 8023 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx @__ctrl107;
            @__ctrl107 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl107)),
                        null,
                        8023,
                        64,
                        false});
            return @__ctrl107;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line 8087 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl108;
            @__ctrl108 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl108)),
                        null,
                        8087,
                        18,
                        true});
            return @__ctrl108;
        }
        
        /// <summary>
        /// Creates the page view GeneralPage, which the single tab selects, and places GeneralDEC
        /// inside it between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            
            #line 7937 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.GeneralPage = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            global::System.Web.UI.LiteralControl @__ctrl109;
            @__ctrl109 = this.@__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl109);
            global::ASP.users_users_intercom_speeddials_speeddialdataentry_ascx @__ctrl110;
            @__ctrl110 = this.@__BuildControlGeneralDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl110);
            global::System.Web.UI.LiteralControl @__ctrl111;
            @__ctrl111 = this.@__BuildControl__control56();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl111);
            
            #line 7937 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl112;
            @__ctrl112 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl112)),
                        null,
                        7937,
                        193,
                        false});
            return @__ctrl112;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line 8130 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl113;
            @__ctrl113 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl113)),
                        null,
                        8130,
                        14,
                        true});
            return @__ctrl113;
        }
        
        /// <summary>
        /// Creates the multipage, stores it in SpeedDialsMultiPage, and puts the single page view
        /// GeneralPage inside it between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlSpeedDialsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            
            #line 7853 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsMultiPage = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeedDialsMultiPage";
            global::System.Web.UI.LiteralControl @__ctrl114;
            @__ctrl114 = this.@__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl114);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl115;
            @__ctrl115 = this.@__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl115);
            global::System.Web.UI.LiteralControl @__ctrl116;
            @__ctrl116 = this.@__BuildControl__control57();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl116);
            
            #line 7853 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl117;
            @__ctrl117 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl117)),
                        null,
                        7853,
                        317,
                        false});
            return @__ctrl117;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 8170 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl118;
            @__ctrl118 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl118)),
                        null,
                        8170,
                        10,
                        true});
            return @__ctrl118;
        }
        
        /// <summary>
        /// Creates the form panel and stores it in SpeedDialsFormPanel. It holds the tab strip
        /// followed by the multipage, so the strip renders before the pages it switches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlSpeedDialsFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            
            #line 7466 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsFormPanel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeedDialsFormPanel";
            global::System.Web.UI.LiteralControl @__ctrl119;
            @__ctrl119 = this.@__BuildControl__control50();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl119);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl120;
            @__ctrl120 = this.@__BuildControlSpeedDialsTabStrip();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl120);
            global::System.Web.UI.LiteralControl @__ctrl121;
            @__ctrl121 = this.@__BuildControl__control53();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl121);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl122;
            @__ctrl122 = this.@__BuildControlSpeedDialsMultiPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl122);
            global::System.Web.UI.LiteralControl @__ctrl123;
            @__ctrl123 = this.@__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl123);
            
            #line 7466 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Panel @__ctrl124;
            @__ctrl124 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl124)),
                        null,
                        7466,
                        726,
                        false});
            return @__ctrl124;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 8192 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl125;
            @__ctrl125 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl125)),
                        null,
                        8192,
                        6,
                        true});
            return @__ctrl125;
        }
        
        /// <summary>
        /// Creates the splitter's second pane and stores it in SpeedDialsFormPane. Apart from
        /// whitespace, it holds only the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlSpeedDialsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            
            #line 7400 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsFormPane = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeedDialsFormPane";
            global::System.Web.UI.LiteralControl @__ctrl126;
            @__ctrl126 = this.@__BuildControl__control49();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl126);
            global::System.Web.UI.WebControls.Panel @__ctrl127;
            @__ctrl127 = this.@__BuildControlSpeedDialsFormPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl127);
            global::System.Web.UI.LiteralControl @__ctrl128;
            @__ctrl128 = this.@__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl128);
            
            #line 7400 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Telerik.Web.UI.RadPane @__ctrl129;
            @__ctrl129 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl129)),
                        null,
                        7400,
                        816,
                        false});
            return @__ctrl129;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 8216 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl130;
            @__ctrl130 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl130)),
                        null,
                        8216,
                        2,
                        true});
            return @__ctrl130;
        }
        
        /// <summary>
        /// Creates the outer splitter and stores it in SpeedDialsSplitter. Its children, in order,
        /// are the grid pane, the splitter bar and the form pane, separated by whitespace, so the
        /// bar sits between the two panes in the child order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlSpeedDialsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            
            #line 519 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            this.SpeedDialsSplitter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeedDialsSplitter";
            global::System.Web.UI.LiteralControl @__ctrl131;
            @__ctrl131 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl131);
            global::Telerik.Web.UI.RadPane @__ctrl132;
            @__ctrl132 = this.@__BuildControlSpeedDialsGridPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl132);
            global::System.Web.UI.LiteralControl @__ctrl133;
            @__ctrl133 = this.@__BuildControl__control47();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl133);
            global::Telerik.Web.UI.RadSplitBar @__ctrl134;
            @__ctrl134 = this.@__BuildControlSpeedDialsSplitBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl134);
            global::System.Web.UI.LiteralControl @__ctrl135;
            @__ctrl135 = this.@__BuildControl__control48();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl135);
            global::Telerik.Web.UI.RadPane @__ctrl136;
            @__ctrl136 = this.@__BuildControlSpeedDialsFormPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl136);
            global::System.Web.UI.LiteralControl @__ctrl137;
            @__ctrl137 = this.@__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl137);
            
            #line 519 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::Telerik.Web.UI.RadSplitter @__ctrl138;
            @__ctrl138 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl138)),
                        null,
                        519,
                        7721,
                        false});
            return @__ctrl138;
        }
        
        /// <summary>
        /// Whitespace after the splitter, the last child added to this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n");
            
            #line 8240 "/Users/Users/Intercom/SpeedDials/SpeedDials.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl139;
            @__ctrl139 = @__ctrl;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl139)),
                        null,
                        8240,
                        4,
                        true});
            return @__ctrl139;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_intercom_speeddials_speeddials_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl140;
            @__ctrl140 = this.@__BuildControlSpeedDialsSplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl140);
            global::System.Web.UI.LiteralControl @__ctrl141;
            @__ctrl141 = this.@__BuildControl__control61();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl141);
        }
        
        /// <summary>
        /// Builds the whole tree when the framework initialises the control. The base call runs
        /// first, so its set-up comes before any child is created. Every inherited control field is
        /// then assigned before the control's Init and Load stages, where the base class's handlers
        /// can use them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once, when the type is first used: the helper's SetTraceData method, or null
        /// when the tracing assembly or the method is absent. Because it is static, every instance
        /// and request shares it, and __PageInspector_SetTraceData reads it on each trace call.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.users_users_intercom_speeddials_speeddials_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
