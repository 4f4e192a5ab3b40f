/*
 * Builds the control tree of a user control that lists PBX records in a grid and edits one record
 * in a tabbed form. FrameworkInitialize starts __BuildControlTree, which builds a splitter with
 * three parts: a left pane holding a navigation bar, a toolbar, the grid and its SQL data source;
 * a split bar; and a right pane with a tab strip over five data-entry user controls. Each control
 * outside the grid templates that has an ID is stored in an inherited field as soon as it is
 * created. The grid runs its column templates once per row, and DataBinding handlers read row
 * fields through Eval.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///sip_pbxs_ascx control class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_pbxs_ascx : Velrarix.CMS.Web.SIP.Pbxs {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain. The first
        /// constructor to run sets it to true. Later constructors see true and skip the assignment.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Runs for each instance before the page framework calls FrameworkInitialize, so no child
        /// control exists yet when it runs. DebuggerNonUserCode makes the debugger step over this
        /// constructor and the other marked builders when only user code is being debugged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public sip_pbxs_ascx()  {
            // Local resources are looked up through the control's virtual path. Every
            // GetLocalResourceObject call in this class therefore reads the resource set tied to
            // this path: the column headers, the tab captions and the bulk-create caption.
            // Changing the path redirects all of those lookups at once.
            this.AppRelativeVirtualPath = "~/SIP/Pbxs.ascx";
            // Two instances constructed at the same time may both enter this branch. Both store
            // true, so the flag ends in the same state either way.
            if ((global::ASP.sip_pbxs_ascx.@__initialized == false)) {
                global::ASP.sip_pbxs_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile object. The cast throws InvalidCastException if
        /// Context.Profile holds an object of another type. A null profile passes through as null,
        /// because casting a null reference never throws.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast requires
        /// Context.ApplicationInstance to be the global_asax application class. Any other runtime
        /// type makes this getter throw InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        

        #pragma warning restore 1591

        /// <summary>
        /// Whitespace literal that becomes the first child of the root splitter, ahead of the grid
        /// pane. Literal builders like this one only create the text control and report it to the
        /// trace helper. Throughout this class the last trace argument is true for LiteralControl
        /// text and false for every other control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

            // Does nothing when the trace helper was not found. The numeric arguments are handed
            // over unchanged, and no other code in this class reads them.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 806, 6, true});

            return @__ctrl;
        }

        /// <summary>
        /// Resolves a public static method on the trace helper type by its name alone. Type.GetType
        /// is called with throwOnError false, so an assembly that cannot be loaded yields null
        /// rather than an exception, and this method then returns null as well. Because it runs
        /// from a static field initializer, any exception it did throw would surface as a
        /// TypeInitializationException on the first use of this class.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            // The assembly-qualified name fixes the exact assembly identity to load. An assembly
            // with a different identity is not matched, and tracing then stays off.
            var helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // A null type here switches tracing off for the whole application domain, because the
            // result is cached in a static field and never looked up again.
            if (helperType != null)
            {
                // GetMethod with only a name searches public members. It returns null when no such
                // method exists and throws AmbiguousMatchException when several overloads share
                // the name.
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Instance wrapper called by most builders once their control is configured. Invoke passes
        /// null as the target, so the helper method must be static. An exception thrown inside the
        /// helper reaches the calling builder wrapped in TargetInvocationException, which stops
        /// construction of the remaining tree.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            // Null when the helper was not found, which makes every trace call in this class a
            // cheap no-op.
            if (__PageInspector_SetTraceDataMethod != null)
            {
                // The parameters array is passed as the argument list, so its length and element
                // order must match the helper method's signature exactly, or Invoke throws.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Filled once by the type initializer, before the first instance exists, and read by every
        /// trace call. Nothing in this class assigns it again, so a failed lookup cannot be retried
        /// without restarting the application domain.
        /// </summary>
        private static  System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Whitespace literal placed first inside the grid pane, ahead of the navigation bar user
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 862, 10, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the navigation bar user control at the top of the grid pane and marks its PBXs
        /// button as the active one, so the bar highlights this section. The ActiveButton value is
        /// applied through a cast to PBXsNavigationBar, the type this control class derives from.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.sip_pbxsnavigationbar_ascx __BuildControlPBXsNavBar() {
            global::ASP.sip_pbxsnavigationbar_ascx @__ctrl;
            #line 13 "..\.\SIP\Pbxs.ascx"
            // When the application has registered a service provider in
            // HttpRuntime.WebObjectActivator, the control comes from that provider, which can
            // construct it or supply its dependencies. Otherwise the control is created with new.
            // The cast expects the provider to return an instance of the requested type; a null
            // result fails at the next member access with a NullReferenceException.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.sip_pbxsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.sip_pbxsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.sip_pbxsnavigationbar_ascx();
            }

            #line default
            #line hidden
            // The inherited PBXsNavBar field is set before the control is initialized, so any code
            // that reads the field later sees the same instance that is added to the pane.
            this.PBXsNavBar = @__ctrl;
            // A user control created in code needs this call to run its own framework
            // initialization against the hosting page and build its child tree. Server controls
            // elsewhere in this class receive ApplyStyleSheetSkin instead.
            @__ctrl.InitializeAsUserControl(this.Page);
            // The ID must stay unique among the controls in this user control's naming scope.
            // Client IDs and FindControl lookups are derived from it.
            @__ctrl.ID = "PBXsNavBar";

            #line 13 "..\.\SIP\Pbxs.ascx"
            ((global::Velrarix.CMS.Web.SIP.PBXsNavigationBar)(@__ctrl)).ActiveButton = global::Velrarix.CMS.Web.SIP.PBXsNavigationBar.ButtonType.PBXs;
            
            #line default
            #line hidden
            
            // Traced only after every property is set, so the helper receives the fully configured
            // navigation bar.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 872, 83, false});

            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the navigation bar and the toolbar inside the grid pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 955, 10, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the toolbar's New button. It starts enabled, skips page validation and takes its
        /// caption from the ToolBar global resources; a null resource becomes an empty caption
        /// through Convert.ToString. NewButton_Click is removed and then added, so exactly one
        /// subscription exists on this button even if the handler had already been attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 17 "..\.\SIP\Pbxs.ascx"
            // Makes the same activator choice as the other builders: the registered provider
            // first, direct construction otherwise.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Keeps the button reachable through the inherited NewButton field from the moment it
            // exists.
            this.NewButton = @__ctrl;
            // The style sheet skin is applied before any explicit property. The ID,
            // CausesValidation, Text and handler set below therefore override anything the skin
            // supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";

            #line 17 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            
            #line default
            #line hidden
            

            #line 17 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 17 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.NewButton_Click);
            
            #line default
            #line hidden
            
            #line 17 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.NewButton_Click);
            
            #line default
            #line hidden
            
            // Reported to the trace helper only after the Click handler is attached.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1076, 199, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Delete button. It starts disabled, so it cannot post back until other code
        /// enables it. It skips page validation, so a form with invalid entries does not block a
        /// delete, and the -= then += pair leaves exactly one DeleteButton_Click subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlDeleteButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 18 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Exposes the button through the inherited DeleteButton field.
            this.DeleteButton = @__ctrl;
            // The skin is applied first, so the explicit Enabled value set afterwards wins over
            // any Enabled value the skin carries.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";

            #line 18 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            
            #line default
            #line hidden
            
            #line 18 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            
            #line default
            #line hidden
            

            #line 18 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 18 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.DeleteButton_Click);
            
            #line default
            #line hidden
            
            #line 18 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.DeleteButton_Click);
            
            #line default
            #line hidden
            
            // Traced after the handler is attached, matching the order used for the other buttons.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1293, 245, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Apply button. It starts disabled and requires at least the AmendOnly write
        /// permission. CausesValidation is left at the LinkButton default of true, so, unlike New,
        /// Delete and Cancel, a click runs the page's validators before ApplyButton_Click executes,
        /// and that handler can consult Page.IsValid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 19 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Exposes the button through the inherited ApplyButton field.
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";

            #line 19 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            
            #line default
            #line hidden
            

            #line 19 "..\.\SIP\Pbxs.ascx"
            ((global::Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            

            #line 19 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 19 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.ApplyButton_Click);
            
            #line default
            #line hidden
            
            #line 19 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.ApplyButton_Click);
            
            #line default
            #line hidden
            
            // Traced after the caption and the single Click subscription are in place.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1556, 261, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the OK button. This method sets neither CausesValidation nor a write permission,
        /// so the button validates the page like Apply and keeps the button type's default minimum
        /// permission. It starts enabled and attaches OKButton_Click once through the -= then +=
        /// pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 20 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Exposes the button through the inherited OKButton field.
            this.OKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";

            #line 20 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 20 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.OKButton_Click);
            
            #line default
            #line hidden
            
            #line 20 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.OKButton_Click);
            
            #line default
            #line hidden
            
            // Traced once the OK button is fully configured.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1835, 170, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Cancel button with the write permission set to None, the lowest value used in
        /// this toolbar. It skips validation, so a form holding invalid entries can still be
        /// abandoned. CancelButton_Click is attached once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlCancelButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 21 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Exposes the button through the inherited CancelButton field.
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";

            #line 21 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            
            #line default
            #line hidden
            

            #line 21 "..\.\SIP\Pbxs.ascx"
            ((global::Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            
            #line default
            #line hidden
            

            #line 21 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 21 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.CancelButton_Click);
            
            #line default
            #line hidden
            
            #line 21 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.CancelButton_Click);
            
            #line default
            #line hidden
            
            // Traced after the permission, caption and handler are set.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2023, 268, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the first separator, which the toolbar list places directly after Cancel. Apart
        /// from its skin and ID, it gets no settings here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator1() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            #line 22 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }

            #line default
            #line hidden
            // Exposes the separator through the inherited ToolbarSeparator1 field.
            this.ToolbarSeparator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator1";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2309, 69, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Export button. It starts disabled, skips validation and requires FullAccess.
        /// No Click handler is attached in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlExportButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 24 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Exposes the button through the inherited ExportButton field.
            this.ExportButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportButton";

            #line 24 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            
            #line default
            #line hidden
            
            #line 24 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            
            #line default
            #line hidden
            

            #line 24 "..\.\SIP\Pbxs.ascx"
            ((global::Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            
            #line default
            #line hidden
            

            #line 24 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ExportButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            // Traced once the caption and permission are set.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2396, 261, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Sync button. It starts disabled, skips validation and requires FullAccess.
        /// SyncButton_Click is attached exactly once through the -= then += pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlSyncButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 25 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Exposes the button through the inherited SyncButton field.
            this.SyncButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SyncButton";

            #line 25 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            
            #line default
            #line hidden
            
            #line 25 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            
            #line default
            #line hidden
            

            #line 25 "..\.\SIP\Pbxs.ascx"
            ((global::Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            
            #line default
            #line hidden
            

            #line 25 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "SyncButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 25 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.SyncButton_Click);
            
            #line default
            #line hidden
            
            #line 25 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.SyncButton_Click);
            
            #line default
            #line hidden
            
            // Traced after the handler is attached.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2675, 284, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the out-of-service button. It starts disabled and skips validation. This method
        /// sets no write permission and attaches no Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlOutOfServiceButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 26 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Exposes the button through the inherited OutOfServiceButton field.
            this.OutOfServiceButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OutOfServiceButton";

            #line 26 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            
            #line default
            #line hidden
            
            #line 26 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            
            #line default
            #line hidden
            

            #line 26 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OutOfServiceButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            // Traced after the caption is set.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2977, 186, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the second separator. The list places it between the out-of-service button and
        /// the activation-code button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator2() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            #line 27 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }

            #line default
            #line hidden
            // Exposes the separator through the inherited ToolbarSeparator2 field.
            this.ToolbarSeparator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator2";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3181, 69, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the activation-code button. It starts disabled, skips validation and requires
        /// FullAccess. GenerateActivationCodeButton_Click is attached exactly once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlGenerateActivationCodeButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 29 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Exposes the button through the inherited GenerateActivationCodeButton field.
            this.GenerateActivationCodeButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GenerateActivationCodeButton";

            #line 29 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            
            #line default
            #line hidden
            
            #line 29 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            
            #line default
            #line hidden
            

            #line 29 "..\.\SIP\Pbxs.ascx"
            ((global::Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            
            #line default
            #line hidden
            

            #line 29 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetGlobalResourceObject("ToolBar", "GenerateActivationCodeButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 29 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.GenerateActivationCodeButton_Click);
            
            #line default
            #line hidden
            
            #line 29 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.GenerateActivationCodeButton_Click);
            
            #line default
            #line hidden
            
            // Traced after the handler is attached.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3268, 335, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the third separator, which sits just before the bulk-create button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator __BuildControlToolbarSeparator3() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            #line 30 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }

            #line default
            #line hidden
            this.ToolbarSeparator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator3";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3621, 69, false});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the bulk-create button. It is the only toolbar button whose caption comes from
        /// this control's local resources, under the key BulkCreateText, rather than from the
        /// ToolBar global set. It starts disabled and skips validation, and this method attaches no
        /// Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlBulkCreateButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            #line 31 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }

            #line default
            #line hidden
            // Exposes the button through the inherited BulkCreateButton field.
            this.BulkCreateButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BulkCreateButton";

            #line 31 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;
            
            #line default
            #line hidden
            
            #line 31 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;
            
            #line default
            #line hidden
            

            #line 31 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = global::System.Convert.ToString(GetLocalResourceObject("BulkCreateText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            // Traced after the local-resource caption is set.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3708, 189, false});

            return @__ctrl;
        }

        /// <summary>
        /// Collects the thirteen toolbar items in display order: New, Delete, Apply, OK, Cancel,
        /// separator, Export, Sync, out of service, separator, activation code, separator, bulk
        /// create. Calling this method is what runs each button builder, so the inherited button
        /// fields are filled only once it has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control5() {
            // A plain List, not a ControlCollection, so the items do not become children of any
            // control here. The toolbar receives the whole list at once through ToolbarComponents.
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();

            #line 16 "..\.\SIP\Pbxs.ascx"
            // Each builder runs at the moment its item is added, so the build order matches the
            // display order.
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl1 = this.__BuildControlNewButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl1);

            #line 17 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl2 = this.__BuildControlDeleteButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl2);

            #line 18 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl3 = this.__BuildControlApplyButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl3);

            #line 19 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl4 = this.__BuildControlOKButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl4);

            #line 20 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl5 = this.__BuildControlCancelButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl5);

            #line 21 "..\.\SIP\Pbxs.ascx"
            // Separators sit in the same list as buttons. Reordering these Add calls changes the
            // on-screen order of the toolbar.
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator __ctrl6 = this.__BuildControlToolbarSeparator1();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl6);

            #line 23 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl7 = this.__BuildControlExportButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl7);

            #line 25 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl8 = this.__BuildControlSyncButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl8);

            #line 26 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl9 = this.__BuildControlOutOfServiceButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl9);

            #line 27 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator __ctrl10 = this.__BuildControlToolbarSeparator2();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl10);

            #line 28 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl11 = this.__BuildControlGenerateActivationCodeButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl11);

            #line 30 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator __ctrl12 = this.__BuildControlToolbarSeparator3();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl12);

            #line 31 "..\.\SIP\Pbxs.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton __ctrl13 = this.__BuildControlBulkCreateButton();

            #line default
            #line hidden
            @__ctrl.Add(__ctrl13);

            // Returns the list with its thirteen entries. The toolbar builder hands it on
            // unchanged.
            return @__ctrl;
        }

        /// <summary>
        /// Builds the toolbar that hosts the items from __BuildControl__control5. It is stored,
        /// skinned and given its ID before the items are built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlPbxsToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            #line 15 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }

            #line default
            #line hidden
            // Exposes the toolbar through the inherited PbxsToolbar field.
            this.PbxsToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PbxsToolbar";
            // The button and separator builders run here, nested inside the toolbar's own build.
            System.Collections.Generic.List<System.Web.UI.Control> @__parameterReference = this.__BuildControl__control5();
            // The toolbar receives the list only after every item is built and configured.
            @__ctrl.ToolbarComponents = @__parameterReference;

            // The traced toolbar already holds all thirteen items.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 965, 3004, false});

            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between the toolbar and the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3969, 10, true});

            return @__ctrl;
        }

        /// <summary>
        /// First whitespace literal of each Name cell. Like the other outermost literals of the
        /// templates, it is linked to this user control through TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            // Sets this user control as the literal's template control, as is also done for the
            // div that follows.
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4522, 30, true});

            return @__ctrl;
        }

        /// <summary>
        /// Whitespace inside the Name cell's div, placed before the icon image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4607, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the icon image for each Name cell. This method sets no ImageUrl and attaches no
        /// binding handler, so this file leaves the image source empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControl__control14() {
            System.Web.UI.WebControls.Image @__ctrl;
            #line 65 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Every row gets an image with the ID icon. The grid item acts as the naming
            // container, which keeps the rendered IDs distinct from row to row.
            @__ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4641, 38, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4679, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Literal that shows the PBX name in each row. Its text is filled only when
        /// data binding reaches it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control16() {
            #line 67 "..\.\SIP\Pbxs.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl;

            #line default
            #line hidden
            
            #line 67 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }

            #line default
            #line hidden
            @__ctrl.ID = "itemLabel";
            // The handler runs while the grid binds this row. Outside binding, the Literal keeps
            // its default empty text.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4713, 72, false});

            return @__ctrl;
        }

        /// <summary>
        /// Sets the row's Name text. Eval reads the current data item from the binding context the
        /// grid establishes for this row; calling the handler outside data binding makes Eval throw
        /// InvalidOperationException. A null or DBNull Name becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            // The sender is the Literal built above. The hard cast throws if the handler is ever
            // attached to a control of another type.
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));

            Telerik.Web.UI.GridItem Container;
            // The binding container must be a Telerik GridItem. Placed in any other binding
            // container, this cast throws InvalidCastException before the text is set.
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line 67 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.Literal)(@__ctrl)).Text = global::System.Convert.ToString(Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 68 "..\.\SIP\Pbxs.ascx"
            
        }

        /// <summary>
        /// Whitespace after the name Literal, closing the content of the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4785, 30, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the div that wraps each Name cell. It carries the style class RadGrid_CMS_Item
        /// and five children in order: whitespace, icon, whitespace, name Literal, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 64 "..\.\SIP\Pbxs.ascx"
            // Created with new rather than through the activator, as are the other plain div
            // elements in the templates.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            // Div1 repeats in every row; the enclosing grid item keeps the rendered ID unique.
            @__ctrl.ID = "Div1";

            #line 64 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            // AddParsedSubObject appends each child in call order, so the order of these calls is
            // the render order inside the div.
            __ctrl1 = this.__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.Literal __ctrl4;
            // The name Literal is added after the icon, so the name renders to the right of the
            // image.
            __ctrl4 = this.__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4552, 269, false});

            return __ctrl6;
        }

        /// <summary>
        /// Trailing whitespace of the Name template, after the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4821, 26, true});

            return @__ctrl;
        }

        /// <summary>
        /// Template build method for the Name column. The template calls it once per grid item with
        /// that item's container, so three data rows run it three times and produce three separate
        /// sets of controls. Each child is appended to the container it is given, not to this user
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds the Name column. Its unique name and sort expression are both Name, matching the
        /// query's Name column, and its header text comes from the local resource NameColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            // Created directly, without the activator or a skin call.
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            #line 60 "..\.\SIP\Pbxs.ascx"
            // The second constructor argument is null, so no values are extracted back from this
            // template's controls. Through this template the column only displays data.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);
            
            #line default
            #line hidden
            

            #line 63 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "Name";
            
            #line default
            #line hidden
            

            #line 63 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).SortExpression = "Name";
            
            #line default
            #line hidden
            

            #line 63 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = global::System.Convert.ToString(GetLocalResourceObject("NameColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace of the PbxType cell, linked to this user control like the other outer
        /// template literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5147, 30, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5232, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the label for the PBX type. It has neither a skin call nor a binding handler
        /// here, so this file leaves its text empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control24() {
            System.Web.UI.WebControls.Literal @__ctrl;
            #line 77 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }

            #line default
            #line hidden
            // Gives the label the fixed ID itemPbxTypeLabel inside each grid item.
            @__ctrl.ID = "itemPbxTypeLabel";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5266, 52, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5318, 30, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the PbxType cell's div, ID Div2, with three children: whitespace, type label,
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 74 "..\.\SIP\Pbxs.ascx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Div2";

            #line 74 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5177, 177, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5354, 26, true});

            return @__ctrl;
        }

        /// <summary>
        /// Template build method for the PbxType column. It runs once per grid item and appends
        /// three children to the given container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds the PbxType column, 96 pixels wide, which sorts on the query's PbxType column.
        /// Its header text comes from TypeColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control19() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            #line 70 "..\.\SIP\Pbxs.ascx"
            // The ItemTemplate wraps __BuildControl__control20, so every row of this column runs
            // that method.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            
            #line default
            #line hidden
            

            #line 73 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(96d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            

            #line 73 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "PbxType";
            
            #line default
            #line hidden
            

            #line 73 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).SortExpression = "PbxType";
            
            #line default
            #line hidden
            

            #line 73 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = global::System.Convert.ToString(GetLocalResourceObject("TypeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5683, 30, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5758, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the link that shows each row's primary address. Its text is filled in by
        /// __DataBinding__control32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control32() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            #line 87 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "addressLink";
            // Subscribes once per created link. Because the template builds a new link for each
            // row, every row gets its own subscription.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control32);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5792, 88, false});

            return @__ctrl;
        }

        /// <summary>
        /// Sets the link text to the row's Address value. The query chooses Address per PBX type:
        /// for the one type tested in its first CASE it is the TFTP server column, and for all
        /// other types it is the registrar address. A NULL Address renders as empty text; this
        /// handler sets nothing on the link except Text.
        /// </summary>
        public void __DataBinding__control32(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line 87 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = global::System.Convert.ToString(Eval("Address"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 88 "..\.\SIP\Pbxs.ascx"
            
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5880, 30, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Address cell's div. Unlike the Name and PbxType divs it is given no ID, so it
        /// renders without one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 85 "..\.\SIP\Pbxs.ascx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 85 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);

            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            __ctrl2 = this.__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control33();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5713, 203, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5916, 26, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds the Address column, 135 pixels wide, which sorts on the computed Address column.
        /// Its header text comes from AddressColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control27() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            #line 81 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), null);
            
            #line default
            #line hidden
            

            #line 84 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(135d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            

            #line 84 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "Address";
            
            #line default
            #line hidden
            

            #line 84 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).SortExpression = "Address";
            
            #line default
            #line hidden
            

            #line 84 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = global::System.Convert.ToString(GetLocalResourceObject("AddressColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6229, 30, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6304, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the IPv6 link for each row, with ID IP6AddressLink, filled in by
        /// __DataBinding__control40.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control40() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            #line 98 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "IP6AddressLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control40);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6338, 94, false});

            return @__ctrl;
        }

        /// <summary>
        /// Sets the link text to IP6Address, which the query picks by the same CASE as Address but
        /// from the IPv6 columns. A PBX with no IPv6 value shows an empty link.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line 98 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = global::System.Convert.ToString(Eval("IP6Address"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 99 "..\.\SIP\Pbxs.ascx"
            
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6432, 30, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the IPv6 cell's div: whitespace, the link, whitespace. Like the Address div, it
        /// has no ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 96 "..\.\SIP\Pbxs.ascx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 96 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);

            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            __ctrl2 = this.__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6259, 209, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6468, 26, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds the IPv6 column, which sorts on IP6Address. It sets no header width, so its width
        /// is left to the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control35() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            #line 92 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36), null);
            
            #line default
            #line hidden
            

            #line 95 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "IP6Address";
            
            #line default
            #line hidden
            

            #line 95 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).SortExpression = "IP6Address";
            
            #line default
            #line hidden
            

            #line 95 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = global::System.Convert.ToString(GetLocalResourceObject("IPv6AddressColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6786, 30, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6861, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the first-node link, with ID node1AddressLink, filled in by
        /// __DataBinding__control48.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control48() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            #line 109 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "node1AddressLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control48);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6895, 98, false});

            return @__ctrl;
        }

        /// <summary>
        /// Shows the first node address: the PBXAddress row with the lowest ID for this PBX. For
        /// example, with address rows 4 and 9, this shows the address of row 4.
        /// </summary>
        public void __DataBinding__control48(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line 109 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = global::System.Convert.ToString(Eval("Node1Address"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 110 "..\.\SIP\Pbxs.ascx"
            
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6993, 30, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 107 "..\.\SIP\Pbxs.ascx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 107 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);

            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            __ctrl2 = this.__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control49();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6816, 213, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7029, 26, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds the first-node column. Its unique name and sort expression are both Node1Address,
        /// and it sets no header width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control43() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            #line 103 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control44), null);
            
            #line default
            #line hidden
            

            #line 106 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "Node1Address";
            
            #line default
            #line hidden
            

            #line 106 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).SortExpression = "Node1Address";
            
            #line default
            #line hidden
            

            #line 106 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = global::System.Convert.ToString(GetLocalResourceObject("Node1AddressColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7347, 30, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7422, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the second-node link, with ID node2AddressLink, filled in by
        /// __DataBinding__control56.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control56() {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            #line 120 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "node2AddressLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7456, 98, false});

            return @__ctrl;
        }

        /// <summary>
        /// Shows the second node address, the row with the highest ID. With rows 4 and 9 it shows
        /// row 9. With a single address row, both node columns show the same address; with none,
        /// both links are empty.
        /// </summary>
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));

            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line 120 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).Text = global::System.Convert.ToString(Eval("Node2Address"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 121 "..\.\SIP\Pbxs.ascx"
            
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7554, 30, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 118 "..\.\SIP\Pbxs.ascx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 118 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);

            global::Velrarix.CMS.Web.Controls.CMSGridLink __ctrl2;
            __ctrl2 = this.__BuildControl__control56();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control57();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7377, 213, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7590, 26, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control54();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control58();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds the second-node column, which sorts on Node2Address. Its header text comes from
        /// Node2AddressColumnText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control51() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            #line 114 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control52), null);
            
            #line default
            #line hidden
            

            #line 117 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "Node2Address";
            
            #line default
            #line hidden
            

            #line 117 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).SortExpression = "Node2Address";
            
            #line default
            #line hidden
            

            #line 117 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = global::System.Convert.ToString(GetLocalResourceObject("Node2AddressColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7941, 30, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8016, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the licensing status label. This file sets no text or binding for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control64() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 132 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 131 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "itemLicensingStatusLabel";

            #line default
            #line hidden
            // Switches theming off for this label, so page theme skins do not restyle it.
            @__ctrl.EnableTheming = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8050, 80, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8130, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the licensing count label, which is themed and left empty in the same way as the
        /// status label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control66() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 139 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 138 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "itemLicensingCountLabel";

            #line default
            #line hidden
            @__ctrl.EnableTheming = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8164, 79, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8243, 30, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Licensing cell's div with five children: whitespace, status label,
        /// whitespace, count label, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 129 "..\.\SIP\Pbxs.ascx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 129 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control63();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control64();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control65();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControl__control66();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control67();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7971, 308, false});

            return __ctrl6;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8279, 26, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control61();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control62();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control68();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds the Licensing column, 120 pixels wide. Its unique name, Licensing, differs from
        /// its sort expression, so sorting uses the query's text column LicensingSortByExpiryDate
        /// rather than anything shown in the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control59() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            #line 125 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control60), null);
            
            #line default
            #line hidden
            

            #line 128 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(120d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            

            #line 128 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "Licensing";
            
            #line default
            #line hidden
            

            #line 128 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).SortExpression = "LicensingSortByExpiryDate";
            
            #line default
            #line hidden
            

            #line 128 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = global::System.Convert.ToString(GetLocalResourceObject("LicensingColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8611, 30, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8686, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the out-of-sync icon, with its image URL and tooltip taken from global resources.
        /// Whether it is visible is decided for each row in __DataBinding__control74.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControl__control74() {
            System.Web.UI.WebControls.Image @__ctrl;
            #line 154 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgOutOfSync";

            #line 154 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.Image)(@__ctrl)).ImageUrl = global::System.Convert.ToString(GetGlobalResourceObject("Grid", "ICSOutOfSyncImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            

            #line 154 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.Image)(@__ctrl)).ToolTip = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "ICSStatus_OutOfSync"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 154 "..\.\SIP\Pbxs.ascx"
            // Only visibility is bound. The image and tooltip are fixed for every row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control74);
            
            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8720, 227, false});

            return @__ctrl;
        }

        /// <summary>
        /// Shows the icon only when the row's OutOfSync value is true. That value is the result of
        /// the database function PBXStatusOutOfSync applied to SyncInProgress, OutOfSync and
        /// OutOfService.
        /// </summary>
        public void __DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Image)(sender));

            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line 154 "..\.\SIP\Pbxs.ascx"
            // The unboxing cast requires a boolean. DBNull, or any other type, throws
            // InvalidCastException during binding.
            @__ctrl.Visible = (bool)(Eval("OutOfSync"));
            
            #line default
            #line hidden
            
            #line 155 "..\.\SIP\Pbxs.ascx"
            
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8947, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the out-of-service icon, with image and tooltip from global resources. Its
        /// visibility is bound in __DataBinding__control76.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControl__control76() {
            System.Web.UI.WebControls.Image @__ctrl;
            #line 160 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgOutOfServiceError";

            #line 160 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.Image)(@__ctrl)).ImageUrl = global::System.Convert.ToString(GetGlobalResourceObject("Grid", "ICSOutOfServiceImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            

            #line 160 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.Image)(@__ctrl)).ToolTip = global::System.Convert.ToString(GetGlobalResourceObject("iManager", "ICSStatus_OutOfService"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 160 "..\.\SIP\Pbxs.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control76);
            
            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8981, 245, false});

            return @__ctrl;
        }

        /// <summary>
        /// Shows the icon when the row's raw OutOfService column is true, whereas the out-of-sync
        /// icon reads the function result. The cast has the same requirement of a non-null boolean.
        /// </summary>
        public void __DataBinding__control76(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Image)(sender));

            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line 160 "..\.\SIP\Pbxs.ascx"
            @__ctrl.Visible = (bool)(Eval("OutOfService"));
            
            #line default
            #line hidden
            
            #line 161 "..\.\SIP\Pbxs.ascx"
            
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9226, 34, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the RTP warning icon, with ID Image1, taking its image and tooltip from the Grid
        /// global resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControl__control78() {
            System.Web.UI.WebControls.Image @__ctrl;
            #line 166 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";

            #line 166 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.Image)(@__ctrl)).ImageUrl = global::System.Convert.ToString(GetGlobalResourceObject("Grid", "RTPConnectionIncompleteConfigurationImgUrl"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            

            #line 166 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.Image)(@__ctrl)).ToolTip = global::System.Convert.ToString(GetGlobalResourceObject("Grid", "RTPConnectionIncompleteConfigurationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 166 "..\.\SIP\Pbxs.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control78);
            
            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9260, 274, false});

            return @__ctrl;
        }

        /// <summary>
        /// Shows the icon when RTPConnectionWarning is true. The query casts that function result
        /// to bit, which the data source returns as a boolean.
        /// </summary>
        public void __DataBinding__control78(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Image)(sender));

            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            #line 166 "..\.\SIP\Pbxs.ascx"
            // A NULL from the warning function would reach this line as DBNull and make the cast
            // throw.
            @__ctrl.Visible = (bool)(Eval("RTPConnectionWarning"));
            
            #line default
            #line hidden
            
            #line 167 "..\.\SIP\Pbxs.ascx"
            
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9534, 30, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Status cell's div with seven children: three icons separated by whitespace.
        /// The icons are independent, so a row with OutOfSync and RTPConnectionWarning true and
        /// OutOfService false shows two icons, and a row with all three false shows an empty cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 152 "..\.\SIP\Pbxs.ascx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 152 "..\.\SIP\Pbxs.ascx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control73();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.__BuildControl__control74();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control75();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::System.Web.UI.WebControls.Image __ctrl4;
            __ctrl4 = this.__BuildControl__control76();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control77();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);

            global::System.Web.UI.WebControls.Image __ctrl6;
            __ctrl6 = this.__BuildControl__control78();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);

            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control79();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8641, 929, false});

            return __ctrl8;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9570, 26, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control71();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control72();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control80();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Builds the Status column, 75 pixels wide. It sorts on OutOfSync only, so a sort groups
        /// rows by that flag and ignores the other two icons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control69() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            #line 148 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control70), null);
            
            #line default
            #line hidden
            

            #line 151 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderStyle.Width = new System.Web.UI.WebControls.Unit(75d, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            

            #line 151 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).UniqueName = "Status";
            
            #line default
            #line hidden
            

            #line 151 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).SortExpression = "OutOfSync";
            
            #line default
            #line hidden
            

            #line 151 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.GridColumn)(@__ctrl)).HeaderText = global::System.Convert.ToString(GetLocalResourceObject("StatusColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            return @__ctrl;
        }

        /// <summary>
        /// Adds the eight template columns in display order: Name, PbxType, Address, IPv6, first
        /// node, second node, Licensing, Status. The order of these Add calls sets the column
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            // The column is added only after its template and header settings are complete.
            __ctrl.Add(__ctrl1);

            Telerik.Web.UI.GridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl2);

            Telerik.Web.UI.GridTemplateColumn __ctrl3;
            #line 83 "..\.\SIP\Pbxs.ascx"
            __ctrl3 = this.__BuildControl__control27();

            #line default
            #line hidden
            __ctrl.Add(__ctrl3);

            Telerik.Web.UI.GridTemplateColumn __ctrl4;
            #line 94 "..\.\SIP\Pbxs.ascx"
            __ctrl4 = this.__BuildControl__control35();

            #line default
            #line hidden
            __ctrl.Add(__ctrl4);

            Telerik.Web.UI.GridTemplateColumn __ctrl5;
            #line 108 "..\.\SIP\Pbxs.ascx"
            __ctrl5 = this.__BuildControl__control43();

            #line default
            #line hidden
            __ctrl.Add(__ctrl5);

            Telerik.Web.UI.GridTemplateColumn __ctrl6;
            #line 119 "..\.\SIP\Pbxs.ascx"
            __ctrl6 = this.__BuildControl__control51();

            #line default
            #line hidden
            __ctrl.Add(__ctrl6);

            Telerik.Web.UI.GridTemplateColumn __ctrl7;
            #line 127 "..\.\SIP\Pbxs.ascx"
            __ctrl7 = this.__BuildControl__control59();

            #line default
            #line hidden
            __ctrl.Add(__ctrl7);

            Telerik.Web.UI.GridTemplateColumn __ctrl8;
            #line 150 "..\.\SIP\Pbxs.ascx"
            __ctrl8 = this.__BuildControl__control69();

            #line default
            #line hidden
            __ctrl.Add(__ctrl8);
        }

        /// <summary>
        /// Configures the master table view: data keys first, then columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(Telerik.Web.UI.GridTableView __ctrl) {
            #line 70 "..\.\SIP\Pbxs.ascx"
            // Each data key must be a column of the query's result. All ten keys here are
            // selected, with RowVersion being the alias of pbx.[rv]. Renaming a query alias
            // without updating this array breaks binding.
            __ctrl.DataKeyNames = new string[] {"ID", "Name", "Address", "Node1Address", "Node2Address", "PbxType", "CMSServerID", "RowVersion", "OutOfService", "ExternalConnectionsCount"};
            
            #line default
            #line hidden
            // Fills the table view's own column collection in place.
            this.__BuildControl__control8(__ctrl.Columns);
        }

        /// <summary>
        /// Builds the PBX grid, bound to PbxsGrid_SqlDS, together with its table view, its columns
        /// and the inherited ItemDataBound handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid __BuildControlPbxsGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            #line 48 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }

            #line default
            #line hidden
            this.PbxsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PbxsGrid";
            // Tags the grid with the PBX record type before any data settings.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.PBX;

            #line 48 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "PbxsGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 48 "..\.\SIP\Pbxs.ascx"
            // The table view is filled before ItemDataBound is attached. The handler is then
            // removed and added, so PbxsGrid_ItemDataBound runs once for each bound item.
            this.__BuildControl__control7(@__ctrl.MasterTableView);
            
            #line default
            #line hidden
            

            #line 48 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.PbxsGrid_ItemDataBound);
            
            #line default
            #line hidden
            

            #line 48 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.PbxsGrid_ItemDataBound);
            
            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3979, 5774, false});

            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the grid and its data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9753, 10, true});

            return @__ctrl;
        }

        /// <summary>
        /// LicensingSortByExpiryDate is text, so it sorts by characters, not by date. An ISO expiry
        /// such as "2031-05-01" begins with a year digit lower than '8', so licensed rows sort
        /// first by expiry. Unlicensed rows of the Velrarix type then sort as '8', and all other
        /// types sort last as '9'. The scheme depends on expiry years staying below 8000 and on the
        /// text staying in ISO form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlPbxsGrid_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            #line 174 "..\.\SIP\Pbxs.ascx"
            // Data sources are resolved through the activator in the same way as visible controls.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }

            #line default
            #line hidden
            // This is the control that the grid's DataSourceID refers to. The grid looks the data
            // source up by ID when it binds, so building it after the grid causes no problem.
            this.PbxsGrid_SqlDS = @__ctrl;
            // The select command starts from PBX and left-joins comms settings, a non-current
            // licence, a current licence and external connection totals, so a PBX with none of
            // these still appears. Each extra matching row in any of those joins repeats the PBX
            // in the result. Node addresses come from the Nodes CTE over PBXAddress.
            @__ctrl.ID = "PbxsGrid_SqlDS";

            #line 174 "..\.\SIP\Pbxs.ascx"
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).SelectCommand = "\r\n                WITH Nodes(ID, PBXID, Address) AS\r\n                (\r\n                    SELECT [ID], [PBXID], [Address]\r\n                    FROM [PBXAddress]\r\n                )\r\n                SELECT pbx.[ID], [Name], [PbxType],\r\n                    (SELECT TOP 1 [Address] FROM [Nodes] n1 WHERE n1.[PBXID] = pbx.[ID] ORDER BY [ID] ASC) AS [Node1Address],\r\n                    (SELECT TOP 1 [Address] FROM [Nodes] n2 WHERE n2.[PBXID] = pbx.[ID] ORDER BY [ID] DESC) AS [Node2Address],\r\n                    dbo.PBXStatusOutOfSync([SyncInProgress], [OutOfSync], [OutOfService]) AS [OutOfSync],\r\n                    CAST(dbo.[ICSRTPConnectionWarningAlert](pbx.[ID]) AS bit) AS [RTPConnectionWarning],\r\n                    (CASE WHEN [PbxType] = dbo.[PbxTypeCisco]() THEN [TftpServer] ELSE [RegistrarAddress] END) AS [Address],\r\n                    (CASE WHEN [PbxType] = dbo.[PbxTypeCisco]() THEN [TftpIP6Server] ELSE [RegistrarIP6Address] END) AS [IP6Address],\r\n                    COALESCE(ecCount.[TotalCount], 0) AS [ExternalConnectionsCount],\r\n                    [CMSServerID], pbx.[rv] as [RowVersion],\r\n                    [OutOfService], [LicensingGuid],\r\n                    (CASE \r\n                        WHEN currentLicence.[ProductKeyExpiryISODateText] IS NOT NULL THEN currentLicence.[ProductKeyExpiryISODateText] -- SORT licensed iCS PBXs by licence expiry date\r\n                        WHEN [PBXType] = dbo.PbxTypeVelrarix() THEN '8' -- SORT unlicensed iCS PBXs next\r\n                        ELSE '9' -- SORT all other PBX types last\r\n                    END) AS [LicensingSortByExpiryDate],\r\n                    (CASE WHEN currentLicence.[IsCurrentLicence] IS NOT NULL THEN currentLicence.[ActivationKey] ELSE newLicence.[ActivationKey] END) AS [ActivationKey],\r\n                    (CASE WHEN currentLicence.[IsCurrentLicence] IS NOT NULL THEN currentLicence.[ProductKey] ELSE newLicence.[ProductKey] END) AS [ProductKey]\r\n                FROM [PBX] pbx \r\n                    LEFT OUTER JOIN [PBXComms] pbxcomms ON pbxcomms.[PBXID] = pbx.[ID]\r\n                    LEFT OUTER JOIN [PbxLicence] newLicence ON newLicence.[PbxID] = pbx.[ID] AND newLicence.[IsCurrentLicence] = 0\r\n                    LEFT OUTER JOIN [PbxLicence] currentLicence ON currentLicence.[PbxID] = pbx.[ID] AND currentLicence.[IsCurrentLicence] = 1\r\n                    LEFT OUTER JOIN dbo.PbxListExternalConnectionTotalCounts() ecCount ON ecCount.[PbxId] = pbx.[ID]\r\n                ORDER BY [Name]";
            
            #line default
            #line hidden
            
            // In the query, ExternalConnectionsCount falls back to 0 when the counts function
            // returns no row for a PBX. ActivationKey and ProductKey come from the current licence
            // when one is joined, and otherwise from the non-current licence, or NULL when neither
            // exists. Rows arrive ordered by Name until the grid applies its own sort.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9763, 2627, false});

            return @__ctrl;
        }

        /// <summary>
        /// Whitespace that closes the grid pane's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12390, 6, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the left pane with nine children in order: whitespace, navigation bar,
        /// whitespace, toolbar, whitespace, grid, whitespace, data source, whitespace. The toolbar
        /// is built before the grid, so the button fields are filled before PbxsGrid is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane __BuildControlPbxsGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            #line 7 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }

            #line default
            #line hidden
            this.PbxsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 7 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "PbxsGridPane";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::ASP.sip_pbxsnavigationbar_ascx __ctrl2;
            __ctrl2 = this.__BuildControlPBXsNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarControl __ctrl4;
            __ctrl4 = this.__BuildControlPbxsToolbar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSGrid __ctrl6;
            // Building the grid here also runs every column builder. The row templates run later,
            // when the grid creates its items.
            __ctrl6 = this.__BuildControlPbxsGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);

            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control81();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl8;
            // The data source is a child of the same pane, placed after the grid.
            __ctrl8 = this.__BuildControlPbxsGrid_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);

            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control82();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);

            global::Telerik.Web.UI.RadPane __ctrl10 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 812, 11602, false});

            return __ctrl10;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12414, 6, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the bar between the two panes. This method gives it only a skin and an ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitBar __BuildControlPbxsSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            #line 182 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }

            #line default
            #line hidden
            this.PbxsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PbxsSplitBar";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12420, 56, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12476, 6, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12532, 10, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12588, 14, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the General tab. Its PageViewID must equal the ID of a page view in the
        /// multipage. GeneralPage matches the ID set in __BuildControlGeneralPage, and the other
        /// four tabs pair up with their page views in the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control88() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            #line 194 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Renaming this value without renaming the page view leaves the tab without a page.
            @__ctrl.PageViewID = "GeneralPage";
            #line 194 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = global::System.Convert.ToString(GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12734, 99, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control89() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            #line 195 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "InboundPage";
            #line 195 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = global::System.Convert.ToString(GetLocalResourceObject("InboundTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12855, 99, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control90() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            #line 196 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "OutboundPage";
            #line 196 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = global::System.Convert.ToString(GetLocalResourceObject("OutboundTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12976, 101, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control91() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            #line 197 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "SNMPPage";
            #line 197 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = global::System.Convert.ToString(GetLocalResourceObject("SnmpTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13099, 93, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTab __BuildControl__control92() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            #line 198 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }

            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "LicensingPage";
            #line 198 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.ControlItem)(@__ctrl)).Text = global::System.Convert.ToString(GetLocalResourceObject("LicensingTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13214, 103, false});

            return @__ctrl;
        }

        /// <summary>
        /// Adds the five tabs to the strip's Tabs collection in the order General, Inbound,
        /// Outbound, SNMP, Licensing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control87(Telerik.Web.UI.RadTabCollection __ctrl) {
            Telerik.Web.UI.RadTab __ctrl1;
            __ctrl1 = this.__BuildControl__control88();
            __ctrl.Add(__ctrl1);

            Telerik.Web.UI.RadTab __ctrl2;
            __ctrl2 = this.__BuildControl__control89();
            __ctrl.Add(__ctrl2);

            Telerik.Web.UI.RadTab __ctrl3;
            __ctrl3 = this.__BuildControl__control90();
            __ctrl.Add(__ctrl3);

            Telerik.Web.UI.RadTab __ctrl4;
            __ctrl4 = this.__BuildControl__control91();
            __ctrl.Add(__ctrl4);

            Telerik.Web.UI.RadTab __ctrl5;
            __ctrl5 = this.__BuildControl__control92();
            __ctrl.Add(__ctrl5);
        }

        /// <summary>
        /// Builds the tab strip and links it by ID to PbxsMultiPage, the ID that
        /// __BuildControlPbxsMultiPage assigns. Renaming either side breaks the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlPbxsTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            #line 192 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }

            #line default
            #line hidden
            this.PbxsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 192 "..\.\SIP\Pbxs.ascx"
            // The MultiPageID set next refers to the multipage by ID, and that multipage is built
            // after this strip.
            @__ctrl.ID = "PbxsTabStrip";
            
            #line default
            #line hidden
            

            #line 192 "..\.\SIP\Pbxs.ascx"
            ((global::Telerik.Web.UI.RadTabStrip)(@__ctrl)).MultiPageID = "PbxsMultiPage";
            
            #line default
            #line hidden
            global::Telerik.Web.UI.RadTabCollection __ctrl1;
            // The Tabs collection belongs to the strip, so the tab builder fills it in place
            // instead of returning controls.
            __ctrl1 = @__ctrl.Tabs;
            this.__BuildControl__control87(__ctrl1);

            global::Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl2 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12602, 779, false});

            return __ctrl2;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13381, 14, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13455, 18, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13530, 22, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the General data-entry user control. Its SelectedIndexChanged event is routed to
        /// the inherited ddlType_SelectedIndexChanged handler, subscribed once through the -= then
        /// += pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.sip_pbxsdataentry_ascx __BuildControlGeneralDEC() {
            global::ASP.sip_pbxsdataentry_ascx @__ctrl;
            #line 291 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.sip_pbxsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.sip_pbxsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.sip_pbxsdataentry_ascx();
            }

            #line default
            #line hidden
            this.GeneralDEC = @__ctrl;
            // Runs the child user control's own initialization against the page before its ID and
            // event are set.
            @__ctrl.InitializeAsUserControl(this.Page);

            #line 291 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "GeneralDEC";
            
            #line default
            #line hidden
            

            #line 291 "..\.\SIP\Pbxs.ascx"
            ((global::Velrarix.CMS.Web.SIP.PbxsDataEntry)(@__ctrl)).SelectedIndexChanged -= new System.EventHandler(this.ddlType_SelectedIndexChanged);
            
            #line default
            #line hidden
            

            #line 291 "..\.\SIP\Pbxs.ascx"
            ((global::Velrarix.CMS.Web.SIP.PbxsDataEntry)(@__ctrl)).SelectedIndexChanged += new System.EventHandler(this.ddlType_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13552, 113, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13665, 18, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the General page view, which holds the General data-entry control between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            #line 199 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }

            #line default
            #line hidden
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 199 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "GeneralPage";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control95();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::ASP.sip_pbxsdataentry_ascx __ctrl2;
            __ctrl2 = this.__BuildControlGeneralDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control96();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13473, 235, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13708, 18, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13783, 22, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Inbound data-entry user control. No events are wired for it in this file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.sip_pbxsinbounddataentry_ascx __BuildControlInboundDEC() {
            global::ASP.sip_pbxsinbounddataentry_ascx @__ctrl;
            #line 312 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.sip_pbxsinbounddataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.sip_pbxsinbounddataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.sip_pbxsinbounddataentry_ascx();
            }

            #line default
            #line hidden
            this.InboundDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);

            #line 312 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "InboundDEC";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13805, 66, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13871, 18, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Inbound page view, whose ID, InboundPage, is the target of the Inbound tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlInboundPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            #line 200 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }

            #line default
            #line hidden
            this.InboundPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 200 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "InboundPage";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control98();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::ASP.sip_pbxsinbounddataentry_ascx __ctrl2;
            __ctrl2 = this.__BuildControlInboundDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control99();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13726, 188, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13914, 18, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13990, 22, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Outbound data-entry user control, initialized against the page with no events
        /// wired here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.sip_pbxsoutbounddataentry_ascx __BuildControlOutboundDEC() {
            global::ASP.sip_pbxsoutbounddataentry_ascx @__ctrl;
            #line 333 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.sip_pbxsoutbounddataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.sip_pbxsoutbounddataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.sip_pbxsoutbounddataentry_ascx();
            }

            #line default
            #line hidden
            this.OutboundDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);

            #line 333 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "OutboundDEC";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14012, 68, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14080, 18, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlOutboundPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            #line 201 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }

            #line default
            #line hidden
            this.OutboundPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 201 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "OutboundPage";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control101();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::ASP.sip_pbxsoutbounddataentry_ascx __ctrl2;
            __ctrl2 = this.__BuildControlOutboundDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control102();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13932, 191, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14123, 18, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14195, 22, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the SNMP data-entry user control, initialized against the page with no events
        /// wired here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.sip_pbxssnmpdataentry_ascx __BuildControlSnmpDEC() {
            global::ASP.sip_pbxssnmpdataentry_ascx @__ctrl;
            #line 354 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.sip_pbxssnmpdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.sip_pbxssnmpdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.sip_pbxssnmpdataentry_ascx();
            }

            #line default
            #line hidden
            this.SnmpDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);

            #line 354 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "SnmpDEC";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14217, 60, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14277, 18, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlSNMPPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            #line 202 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }

            #line default
            #line hidden
            this.SNMPPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 202 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "SNMPPage";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control104();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::ASP.sip_pbxssnmpdataentry_ascx __ctrl2;
            __ctrl2 = this.__BuildControlSnmpDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control105();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14141, 179, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14320, 18, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14396, 22, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the Licensing data-entry user control, initialized against the page with no
        /// events wired here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.sip_pbxslicensingdataentry_ascx __BuildControlLicensingDEC() {
            global::ASP.sip_pbxslicensingdataentry_ascx @__ctrl;
            #line 375 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.sip_pbxslicensingdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.sip_pbxslicensingdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.sip_pbxslicensingdataentry_ascx();
            }

            #line default
            #line hidden
            this.LicensingDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);

            #line 375 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "LicensingDEC";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14418, 70, false});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14488, 18, true});

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView __BuildControlLicensingPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            #line 203 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }

            #line default
            #line hidden
            this.LicensingPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 203 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "LicensingPage";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control107();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::ASP.sip_pbxslicensingdataentry_ascx __ctrl2;
            __ctrl2 = this.__BuildControlLicensingDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control108();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14338, 193, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14531, 14, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the multipage with its five page views in the same order as the tabs, separated
        /// by whitespace literals, for eleven children in all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlPbxsMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            #line 193 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }

            #line default
            #line hidden
            this.PbxsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 193 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "PbxsMultiPage";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control94();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl2;
            __ctrl2 = this.__BuildControlGeneralPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control97();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl4;
            __ctrl4 = this.__BuildControlInboundPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control100();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl6;
            __ctrl6 = this.__BuildControlOutboundPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);

            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control103();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl8;
            __ctrl8 = this.__BuildControlSNMPPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);

            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control106();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSPageView __ctrl10;
            __ctrl10 = this.__BuildControlLicensingPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);

            global::System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control109();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);

            global::Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl12 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 13395, 1176, false});

            return __ctrl12;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14571, 10, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the form panel: the tab strip, then the multipage, each preceded by whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPbxsFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            #line 187 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }

            #line default
            #line hidden
            this.PbxsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PbxsFormPanel";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control86();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl2;
            __ctrl2 = this.__BuildControlPbxsTabStrip();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control93();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl4;
            __ctrl4 = this.__BuildControlPbxsMultiPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control110();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);

            global::System.Web.UI.WebControls.Panel __ctrl6 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12542, 2051, false});

            return __ctrl6;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14593, 6, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the right pane around the form panel, with whitespace on either side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane __BuildControlPbxsFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            #line 185 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }

            #line default
            #line hidden
            this.PbxsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 185 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "PbxsFormPane";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control85();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPbxsFormPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control111();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);

            global::Telerik.Web.UI.RadPane __ctrl4 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 12482, 2135, false});

            return __ctrl4;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14617, 2, true});

            return @__ctrl;
        }

        /// <summary>
        /// Builds the root splitter with seven children: grid pane, split bar and form pane, with
        /// whitespace between them. Because the grid pane is built first, the toolbar and grid
        /// builders run before any form control exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitter __BuildControlPbxsSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            #line 3 "..\.\SIP\Pbxs.ascx"
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }

            #line default
            #line hidden
            this.PbxsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 3 "..\.\SIP\Pbxs.ascx"
            @__ctrl.ID = "PbxsSplitter";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            global::Telerik.Web.UI.RadPane __ctrl2;
            __ctrl2 = this.__BuildControlPbxsGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);

            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control83();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::Telerik.Web.UI.RadSplitBar __ctrl4;
            __ctrl4 = this.__BuildControlPbxsSplitBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);

            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control84();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            global::Telerik.Web.UI.RadPane __ctrl6;
            __ctrl6 = this.__BuildControlPbxsFormPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);

            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control112();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);

            global::Telerik.Web.UI.RadSplitter __ctrl8 = @__ctrl;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 752, 13889, false});

            return __ctrl8;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n");

            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 14641, 2, true});

            return @__ctrl;
        }

        /// <summary>
        /// Adds the splitter and a trailing newline literal to this user control. These are the
        /// only two direct children this method gives it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.sip_pbxs_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter PbxsSplitter1;
            PbxsSplitter1 = this.__BuildControlPbxsSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(PbxsSplitter1);

            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control113();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
        }

        /// <summary>
        /// Entry point from the page framework. The whole tree is built here, before this control's
        /// Init stage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Runs the base setup before any child is added.
            base.FrameworkInitialize();
            // Passes this instance as the parent, so the splitter becomes a direct child of this
            // user control.
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
