/*
 * Builds the control tree of the Sites user control: a splitter whose left pane holds a six-button
 * toolbar, a three-column sites grid and its SQL data source, and whose right pane holds a one-tab
 * strip over a multipage hosting the site data-entry control. FrameworkInitialize calls
 * __BuildControlTree, and each container builder calls its children's builders in markup order,
 * attaching the results through IParserAccessor.AddParsedSubObject. Named controls are stored in
 * fields of the Velrarix.CMS.Web.Sites.Sites base class, and their events are bound to its
 * handlers. Grid cells are built per row from template methods whose DataBinding handlers read
 * Name, RemoteSite and IsDefault.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// sites_sites_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sites_sites_ascx : Velrarix.CMS.Web.Sites.Sites {
        
        /// <summary>
        /// Type-wide flag shared by every instance. The constructor sets it to true on the first
        /// construction, and the guard keeps that block from running again for later instances in
        /// the same application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Each instance records the markup's app-relative path before anything else runs. The
        /// later GetLocalResourceObject lookups for column headers and the tab text are resolved
        /// relative to this control's virtual path, so changing the path would send those lookups
        /// to a different local resource set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sites_sites_ascx() {
            this.AppRelativeVirtualPath = "~/Sites/Sites.ascx";
            // Only the first instance created takes this branch. The branch does nothing except
            // set the flag, so later constructions skip it.
            if ((global::ASP.sites_sites_ascx.@__initialized == false)) {
                global::ASP.sites_sites_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts whatever profile object the current HttpContext carries. A null profile
                // yields null, while a profile of an unrelated type makes the cast throw
                // InvalidCastException when the property is read.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Returns the running HttpApplication typed as the application's global_asax
                // class, which gives access to its members. The cast throws if the context's
                // application instance is of another type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Whitespace literal that opens the splitter's content, placed before the grid pane. A
        /// LiteralControl renders its text verbatim, so this only shapes the emitted HTML source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            // The argument array is passed unchanged to the optional trace helper. When that
            // helper was not found the call does nothing, so building and rendering do not depend
            // on it.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 304, 6, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Looks up a public method by name on the tracing type named in the string. Type.GetType
        /// is called with throwOnError set to false, so a missing assembly or type yields null
        /// instead of an exception, and this method then returns null. GetMethod likewise returns
        /// null when no public method has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type type = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (type != null) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace record to the helper found at type initialization, invoking
        /// it as a static method with a null target. When the helper is absent the record is
        /// dropped. An exception thrown inside the helper would reach the caller wrapped in
        /// TargetInvocationException.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Resolved once per type when static fields are initialized, before any instance can call
        /// __PageInspector_SetTraceData, and shared by all instances. A null value means tracing
        /// stays off for the life of the application domain.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        
        /// <summary>
        /// Whitespace literal that starts the grid pane's content, ahead of the toolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 361, 10, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the toolbar's New button and stores it in the inherited NewButton field. The
        /// skin is applied before ID, CausesValidation, Text and the click handler are set, so
        /// values set here override any stylesheet-theme skin. Validation is switched off, so
        /// clicking New runs no page validators. Text comes from the global ToolBar resource; if
        /// that lookup yields null, Convert.ToString turns it into an empty string. Removing the
        /// handler before adding it leaves exactly one NewButton_Click subscription; on a new
        /// button the removal is a no-op.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            // When the application has registered a WebObjectActivator, the button is resolved
            // through that service provider; otherwise it is created with new. The cast requires
            // the provider to return a ToolbarButton or a subclass of it.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 381 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
#line 381 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line default
#line hidden
            
#line 381 "~/Sites/Sites.ascx"
            // Assigned before any property is set, so the base-class field points at this exact
            // instance. The same instance is later placed in the toolbar's component list.
            this.NewButton = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 382 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 382 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "NewButton";

            #line default
            #line hidden
            
            #line 382 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;

            #line default
            #line hidden
            
            #line 383 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "NewButtonText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            
            #line 385 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(base.NewButton_Click);
            
            #line default
            #line hidden
            
            #line 385 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(base.NewButton_Click);

            #line default
            #line hidden
            
            // Reported to the trace helper only after every property and the handler are in place.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 483, 200, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Delete button with the same steps as the New button, except that it starts
        /// disabled and renders inactive until other code sets Enabled to true. Validation is off,
        /// the text comes from the ToolBar resource key DeleteButtonText, and the remove-then-add
        /// pair attaches DeleteButton_Click exactly once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            // Same activator-or-new choice as the other builders; the resolved object must be a
            // ToolbarButton.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 392 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
#line 392 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line default
#line hidden
            
#line 392 "~/Sites/Sites.ascx"
            // Stored in the inherited DeleteButton field, so base-class code works on this same
            // instance.
            this.DeleteButton = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 393 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 393 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "DeleteButton";

            #line default
            #line hidden
            
            #line 393 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;

            #line default
            #line hidden
            
            #line 394 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;

            #line default
            #line hidden
            
            #line 395 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            
            #line 397 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(base.DeleteButton_Click);
            
            #line default
            #line hidden
            
            #line 397 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(base.DeleteButton_Click);

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 701, 223, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Apply button. It starts disabled, and the AccessControlButton cast gives it
        /// an AmendOnly minimum write permission; that cast requires the instance to be an
        /// AccessControlButton at run time. Unlike New, Delete and Cancel, CausesValidation keeps
        /// the LinkButton default of true, so clicking Apply runs page validation before
        /// ApplyButton_Click. The remove-then-add pair attaches the handler once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 404 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
#line 404 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line default
#line hidden
            
#line 404 "~/Sites/Sites.ascx"
            // Kept in the inherited ApplyButton field. The same object is added to the toolbar
            // list built by __BuildControl__control4.
            this.ApplyButton = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 405 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 405 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "ApplyButton";

            #line default
            #line hidden
            
            #line 405 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;

            #line default
            #line hidden
            
            #line 406 "~/Sites/Sites.ascx"
            ((Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;

            #line default
            #line hidden
            
            #line 407 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            
            #line 409 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(base.ApplyButton_Click);
            
            #line default
            #line hidden
            
            #line 409 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(base.ApplyButton_Click);

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 942, 239, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Sync Devices button. It starts disabled, has an AmendOnly minimum write
        /// permission, and takes its text from the ToolBar resource key SyncDevicesButtonText. This
        /// builder subscribes no Click handler and leaves CausesValidation at its default of true.
        /// Any click handling has to be attached by other code through the SyncDevicesButton field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlSyncDevicesButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 417 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
#line 417 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line default
#line hidden
            
#line 417 "~/Sites/Sites.ascx"
            // Stored in the inherited SyncDevicesButton field.
            this.SyncDevicesButton = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 418 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 418 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SyncDevicesButton";

            #line default
            #line hidden
            
            #line 418 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Enabled = false;

            #line default
            #line hidden
            
            #line 419 "~/Sites/Sites.ascx"
            ((Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;

            #line default
            #line hidden
            
            #line 420 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "SyncDevicesButtonText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            // Traced once its state, permission and text are set.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1199, 201, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OK button. It keeps the default Enabled and CausesValidation values, so it
        /// is active from the start and runs page validation before OKButton_Click. No write
        /// permission is set here, so it keeps whatever default the button class defines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 424 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
#line 424 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line default
#line hidden
            
#line 424 "~/Sites/Sites.ascx"
            // Stored in the inherited OKButton field.
            this.OKButton = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 425 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 425 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "OKButton";

            #line default
            #line hidden
            
            #line 426 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            
            #line 428 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(base.OKButton_Click);
            
            #line default
            #line hidden
            
            #line 428 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(base.OKButton_Click);

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1418, 170, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button. Validation is off, so a postback from it goes ahead even
        /// while page input is invalid. Its minimum write permission is None and its text comes
        /// from CancelButtonText. The handler is bound through this rather than base; this class
        /// defines no CancelButton_Click, so the name resolves to the inherited method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 436 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else
            {
#line 436 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line default
#line hidden
            
#line 436 "~/Sites/Sites.ascx"
            // Stored in the inherited CancelButton field.
            this.CancelButton = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 437 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 437 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "CancelButton";

            #line default
            #line hidden
            
            #line 437 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).CausesValidation = false;

            #line default
            #line hidden
            
            #line 438 "~/Sites/Sites.ascx"
            ((Velrarix.CMS.Web.Controls.AccessControlButton)(@__ctrl)).MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;

            #line default
            #line hidden
            
            #line 439 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            
            #line 441 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click -= new System.EventHandler(this.CancelButton_Click);
            
            #line default
            #line hidden
            
            #line 441 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.LinkButton)(@__ctrl)).Click += new System.EventHandler(this.CancelButton_Click);

            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1606, 268, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar's component list by calling the six button builders in this order:
        /// New, Delete, Apply, Sync Devices, OK, Cancel. Each builder also stores its button in an
        /// inherited field, so the list and those fields refer to the same objects. Reordering
        /// these calls changes the order handed to ToolbarComponents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control4() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            Velrarix.CMS.Web.Controls.ToolbarButton NewButton = this.__BuildControlNewButton();
            @__ctrl.Add(NewButton);
            Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton = this.__BuildControlDeleteButton();
            @__ctrl.Add(DeleteButton);
            Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton = this.__BuildControlApplyButton();
            @__ctrl.Add(ApplyButton);
            Velrarix.CMS.Web.Controls.ToolbarButton SyncDevicesButton = this.__BuildControlSyncDevicesButton();
            @__ctrl.Add(SyncDevicesButton);
            Velrarix.CMS.Web.Controls.ToolbarButton OKButton = this.__BuildControlOKButton();
            @__ctrl.Add(OKButton);
            Velrarix.CMS.Web.Controls.ToolbarButton CancelButton = this.__BuildControlCancelButton();
            @__ctrl.Add(CancelButton);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the toolbar and stores it in SitesToolbar. The buttons are not attached through
        /// AddParsedSubObject. They are handed over as a list through the ToolbarComponents
        /// property, so ToolbarControl decides how they appear in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlSitesToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 371 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else
            {
#line 371 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }

#line default
#line hidden
            
#line 371 "~/Sites/Sites.ascx"
            this.SitesToolbar = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 372 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 372 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SitesToolbar";

            #line default
            #line hidden
            // Each call to the list builder creates fresh buttons and reassigns the inherited
            // button fields. Running it more than once per instance would leave those fields
            // pointing at the newest buttons.
            System.Collections.Generic.List<System.Web.UI.Control> @__tVal = this.@__BuildControl__control4();
            @__ctrl.ToolbarComponents = @__tVal;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 371, 1575, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the toolbar and the grid inside the grid pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1946, 10, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Opening whitespace of the Name column's per-row template. TemplateControl is set to this
        /// user control on the three controls placed directly into the template container: this
        /// literal, the item div and the closing literal. The controls nested inside the div leave
        /// it unset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2403, 30, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Whitespace before the icon image inside the item div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2478, 34, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates a new Image with ID icon each time a row instantiates the Name template. This
        /// builder sets no image URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control13() {
            System.Web.UI.WebControls.Image @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 475 "~/Sites/Sites.ascx"
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else
            {
#line 475 "~/Sites/Sites.ascx"
                @__ctrl = new System.Web.UI.WebControls.Image();
            }

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 475 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 476 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "icon";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2512, 38, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the icon and the name label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2550, 34, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the itemLabel Literal and subscribes __DataBinding__control15, which fills its
        /// Text when the row is data-bound. A plain += is enough here because the control was just
        /// created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control15() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 477 "~/Sites/Sites.ascx"
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else
            {
#line 477 "~/Sites/Sites.ascx"
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }

#line default
#line hidden
            
#line 477 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "itemLabel";

#line default
#line hidden
            
#line 477 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBinding__control15);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2584, 72, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row that contains the label is data-bound. Eval reads the Name field of
        /// the current data item, and Convert.ToString turns null or DBNull into an empty string. A
        /// row whose Name is DBNull shows nothing, while a Name of North shows North. Eval throws
        /// when called outside a data-binding context.
        /// </summary>
        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            // The binding container must be a GridItem. Outside a grid row this cast throws
            // InvalidCastException before Text is set.
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            
            #line 477 "~/Sites/Sites.ascx"
            target.Text = System.Convert.ToString(base.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace after the label, the last child of the item div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2656, 30, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            System.Web.UI.IParserAccessor @__required_controlAsIParserAccessor = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 473 "~/Sites/Sites.ascx"
            // The class attribute is rendered as written onto the div.
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__required_controlAsIParserAccessor.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = @__ctrl;
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
            @__ctrl1 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2433, 259, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the Name template, added after the div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2692, 26, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Template method called with a row's container each time the Name column's item template
        /// is instantiated. It calls the three builders afresh, so every row gets its own literal,
        /// div, icon and label instead of shared instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the Name column. UniqueName and SortExpression are both Name, matching the Name
        /// column that the data source's SELECT returns and orders by. The header text comes from
        /// the control's local resource key NameColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control8() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 468 "~/Sites/Sites.ascx"
            // The template wraps __BuildControl__control9. The null second argument supplies no
            // extract method, so the template offers no two-way bound values.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9), null);

            #line default
            #line hidden
            
            #line 469 "~/Sites/Sites.ascx"
            @__ctrl.UniqueName = "Name";

            #line default
            #line hidden
            
            #line 470 "~/Sites/Sites.ascx"
            @__ctrl.SortExpression = "Name";

            #line default
            #line hidden
            
            #line 471 "~/Sites/Sites.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a centered div as raw markup text, not as a server control. The matching close tag
        /// comes from __BuildControl__control22, so the checkbox added between them sits inside the
        /// div. The two literals must be changed together to keep the HTML balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div align=""center"" class=""RadGrid_CMS_Item"">
                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3030, 109, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the chkRemoteSite checkbox for each row, with this user control as its template
        /// control. It hooks __DataBinding__control21, so the checkbox's visibility follows the
        /// row's RemoteSite value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control21() {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 489 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else
            {
#line 489 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }

#line default
#line hidden
            
#line 489 "~/Sites/Sites.ascx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
#line 490 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
#line 491 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "chkRemoteSite";

            #line default
            #line hidden
            
#line 493 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBinding__control21);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3139, 100, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the checkbox only for remote sites. Eval returns the row's RemoteSite value, and
        /// the unboxing cast requires a boxed bool. A row with RemoteSite true keeps the box
        /// visible; false hides it and leaves only the empty div. A DBNull or non-bool value makes
        /// the cast throw InvalidCastException during binding.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox target = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(((System.Web.UI.Control)(target)).BindingContainer));
            
            #line 489 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(target)).Visible = ((bool)(base.Eval("RemoteSite")));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the centered div opened by __BuildControl__control20.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3239, 62, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Template method for the RemoteSite column. For each row it adds the div-opening literal,
        /// a new chkRemoteSite checkbox and the div-closing literal, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the RemoteSite column with a 94-pixel header width. Its UniqueName and
        /// SortExpression are RemoteSite, matching the query's RemoteSite column, and its header
        /// text comes from RemoteSiteColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control18() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 484 "~/Sites/Sites.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);

            #line default
            #line hidden
            
            #line 485 "~/Sites/Sites.ascx"
            // The width is set on the header style only; the item template's centered div handles
            // alignment inside the cells.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(94D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 486 "~/Sites/Sites.ascx"
            @__ctrl.UniqueName = "RemoteSite";

            #line default
            #line hidden
            
            #line 487 "~/Sites/Sites.ascx"
            @__ctrl.SortExpression = "RemoteSite";

            #line default
            #line hidden
            
            #line 488 "~/Sites/Sites.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("RemoteSiteColumnText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the centered div for the IsDefault cell and is paired with the closing literal
        /// from __BuildControl__control27.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div align=""center"" class=""RadGrid_CMS_Item"">
                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3610, 109, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the chkIsDefault checkbox for each row and hooks __DataBinding__control26 to
        /// drive its visibility.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control26() {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 509 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else
            {
#line 509 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }

#line default
#line hidden
            
#line 509 "~/Sites/Sites.ascx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            
#line 510 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
#line 511 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "chkIsDefault";

            #line default
            #line hidden
            
#line 513 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.@__DataBinding__control26);

#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3719, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the checkbox only on the default site. The query computes IsDefault with
        /// CONVERT(BIT, CASE ... THEN 1 ELSE 0 END), which is never NULL, so the bool cast always
        /// receives a boolean. A site with ID 7 joined to a DeviceDefaults row whose SiteID is 7
        /// gets 1 and a visible box. A site with no matching row has a NULL dd.SiteID, the
        /// comparison is not true, the CASE yields 0, and the box is hidden.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox target = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(((System.Web.UI.Control)(target)).BindingContainer));
            
            #line 509 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(target)).Visible = ((bool)(base.Eval("IsDefault")));

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Closes the div opened by __BuildControl__control25.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3817, 62, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Template method for the IsDefault column. For each row it adds the opening literal, a
        /// new chkIsDefault checkbox and the closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the IsDefault column with an 80-pixel header width. Its UniqueName and
        /// SortExpression are IsDefault, matching the computed IsDefault column, and its header
        /// text comes from IsDefaultColumnText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control23() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            
            #line 504 "~/Sites/Sites.ascx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24), null);

            #line default
            #line hidden
            
            #line 505 "~/Sites/Sites.ascx"
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden
            
            #line 506 "~/Sites/Sites.ascx"
            @__ctrl.UniqueName = "IsDefault";

            #line default
            #line hidden
            
            #line 507 "~/Sites/Sites.ascx"
            @__ctrl.SortExpression = "IsDefault";

            #line default
            #line hidden
            
            #line 508 "~/Sites/Sites.ascx"
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("IsDefaultColumnText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three template columns to the master table in the order Name, RemoteSite,
        /// IsDefault. The order of these Add calls sets the column order in the collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Configures the master table view: it sets the data key fields first, then fills the
        /// column collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Telerik.Web.UI.GridTableView @__ctrl) {
            
            #line 466 "~/Sites/Sites.ascx"
            // Each row keeps ID, Name and RowVersion as data keys. These names must match columns
            // produced by the SELECT in __BuildControlSiteGrid_SqlDS, where RowVersion is the
            // alias of s.[rv]. Renaming that alias without changing it here would make retrieval
            // of that key fail.
            @__ctrl.DataKeyNames = new string[] {
                        "ID",
                        "Name",
                        "RowVersion"};

            #line default
            #line hidden
            this.@__BuildControl__control7(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Creates the sites grid and stores it in SitesGrid. It sets the row type, points the grid
        /// at the SiteGrid_SqlDS data source by ID, configures the master table, and attaches
        /// SitesGrid_ItemDataBound once through the remove-then-add pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlSitesGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 454 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else
            {
#line 454 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }

#line default
#line hidden
            
#line 454 "~/Sites/Sites.ascx"
            // Stored in the inherited SitesGrid field before any configuration, so base-class code
            // and its ItemDataBound handler work on this instance.
            this.SitesGrid = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 455 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 456 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SitesGrid";
                
            #line default
            #line hidden
            
#line 457 "~/Sites/Sites.ascx"
            // The grid is tagged with the Site record type.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.Site;

            #line default
            #line hidden
            
#line 467 "~/Sites/Sites.ascx"
            // The data source is referenced by ID and is built later in the same pane. The ID is
            // looked up when the grid binds, not here, so the build order is fine. This string
            // must stay equal to the ID set in __BuildControlSiteGrid_SqlDS.
            @__ctrl.DataSourceID = "SiteGrid_SqlDS";

            #line default
            #line hidden
            // Data keys and the three columns are applied to the grid's top-level table view.
            this.@__BuildControl__control6(@__ctrl.MasterTableView);
            
            #line 530 "~/Sites/Sites.ascx"
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(base.SitesGrid_ItemDataBound);
            
            #line default
            #line hidden
            
            #line 530 "~/Sites/Sites.ascx"
            ((Telerik.Web.UI.RadGrid)(@__ctrl)).ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(base.SitesGrid_ItemDataBound);

            #line default
            #line hidden
            
            // Traced after the handler wiring is complete.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1956, 2080, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4036, 10, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the SQL data source for the grid and stores it in SiteGrid_SqlDS. The query
        /// left-joins each site to matching DeviceDefaults rows, so a site appears once per match,
        /// or once with IsDefault 0 when there is none. The remove-then-add pair attaches
        /// SiteGrid_SqlDS_Selecting once, so it runs before each select.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSiteGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 461 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else
            {
#line 461 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }

#line default
#line hidden
            
#line 461 "~/Sites/Sites.ascx"
            // Stored in the inherited SiteGrid_SqlDS field.
            this.SiteGrid_SqlDS = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 462 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SiteGrid_SqlDS";

            #line default
            #line hidden
            
            #line 463 "~/Sites/Sites.ascx"
            // The {0} token between the join and ORDER BY is stored as part of the command text,
            // and nothing in this class replaces it. s.[rv] is exposed as RowVersion, and rows are
            // ordered by [Name], matching the grid's data keys and columns.
            @__ctrl.SelectCommand = @"
                SELECT s.[ID], [Name], [RemoteSite], s.[rv] as RowVersion,
                    CONVERT(BIT, (CASE WHEN dd.[SiteID] = s.[ID] THEN 1 ELSE 0 END)) AS [IsDefault]
                FROM [Site] s
                    LEFT OUTER JOIN [DeviceDefaults] dd ON dd.[SiteID]=s.[ID]
                {0} 
                ORDER BY [Name]";

            #line default
            #line hidden
            
            #line 466 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.SiteGrid_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 466 "~/Sites/Sites.ascx"
            ((System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(base.SiteGrid_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4046, 515, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the grid pane's content, after the data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4561, 6, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Builds the left pane and stores it in SitesGridPane. Its children, in order, are
        /// whitespace, the toolbar, whitespace, the grid, whitespace, the data source and
        /// whitespace. The data source renders nothing visible but sits alongside the grid, where
        /// the grid's DataSourceID lookup finds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlSitesGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 369 "~/Sites/Sites.ascx"
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else
            {
#line 369 "~/Sites/Sites.ascx"
                @__ctrl = new Telerik.Web.UI.RadPane();
            }

#line default
#line hidden
            
#line 369 "~/Sites/Sites.ascx"
            this.SitesGridPane = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 370 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 370 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SitesGridPane";

            #line default
            #line hidden
            // Children go through IParserAccessor.AddParsedSubObject, which lets the pane decide
            // how to accept parsed content; the base Control implementation adds them to Controls
            // in call order.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlSitesToolbar();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl3;
            @__ctrl3 = this.@__BuildControlSitesGrid();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlSiteGrid_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 310, 4275, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid pane and the split bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4585, 6, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the split bar that sits between the two panes and stores it in SitesSplitBar.
        /// Only the skin and ID are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitBar @__BuildControlSitesSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 532 "~/Sites/Sites.ascx"
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else
            {
#line 532 "~/Sites/Sites.ascx"
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }

#line default
#line hidden
            
#line 532 "~/Sites/Sites.ascx"
            this.SitesSplitBar = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 533 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 534 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SitesSplitBar";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4591, 57, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the split bar and the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4648, 6, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Whitespace that opens the form pane, before the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4705, 10, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Whitespace that opens the form panel, before the tab strip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4762, 14, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the single General tab. Its PageViewID must equal GeneralPage, the ID of the
        /// page view built in __BuildControlGeneralPage, for the tab to select that view. Its text
        /// comes from GeneralTabText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab @__BuildControl__control35() {
            Telerik.Web.UI.RadTab @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 369 "~/Sites/Sites.ascx"
                @__ctrl = ((Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else
            {
#line 369 "~/Sites/Sites.ascx"
                @__ctrl = new Telerik.Web.UI.RadTab();
            }

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 369 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 370 "~/Sites/Sites.ascx"
            @__ctrl.PageViewID = "GeneralPage";

            #line default
            #line hidden
            
            #line 371 "~/Sites/Sites.ascx"
            ((Telerik.Web.UI.ControlItem)(@__ctrl)).Text = System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4910, 99, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the only tab to the tab strip's Tabs collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(Telerik.Web.UI.RadTabCollection @__ctrl) {
            Telerik.Web.UI.RadTab @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the tab strip, stores it in SitesTabStrip, links it to the multipage with ID
        /// SitesMultiPage, and fills its tabs. The link is by ID string, so it must stay equal to
        /// the ID set in __BuildControlSitesMultiPage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlSitesTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 367 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else
            {
#line 367 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }

#line default
#line hidden
            
#line 367 "~/Sites/Sites.ascx"
            this.SitesTabStrip = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 368 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 368 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SitesTabStrip";

            #line default
            #line hidden
            
            #line 370 "~/Sites/Sites.ascx"
            ((Telerik.Web.UI.RadTabStrip)(@__ctrl)).MultiPageID = "SitesMultiPage";

            #line default
            #line hidden
            this.@__BuildControl__control34(@__ctrl.Tabs);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4776, 297, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the tab strip and the multipage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5073, 14, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Whitespace that opens the multipage, before its page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5148, 18, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Whitespace that opens the General page view, before the data-entry control; it is
        /// rendered exactly as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"       
                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5223, 29, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the site data-entry user control and stores it in GeneralDEC. Unlike the other
        /// named controls, it gets InitializeAsUserControl(this.Page) instead of a skin call. That
        /// call binds it to the hosting page and runs its own framework initialization, which
        /// builds its control tree. Both happen before its ID is set and before it is added to the
        /// page view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private sites_sitesdataentry_ascx @__BuildControlGeneralDEC() {
            sites_sitesdataentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 395 "~/Sites/Sites.ascx"
                // Resolved through the activator when one is registered, otherwise constructed
                // directly; the result must be the data-entry control type.
                @__ctrl = ((sites_sitesdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(sites_sitesdataentry_ascx))));
            }
            else
            {
#line 395 "~/Sites/Sites.ascx"
                @__ctrl = new global::ASP.sites_sitesdataentry_ascx();
            }

#line default
#line hidden
            
#line 395 "~/Sites/Sites.ascx"
            this.GeneralDEC = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 396 "~/Sites/Sites.ascx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

            #line default
            #line hidden
            
            #line 397 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "GeneralDEC";

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5252, 60, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5312, 18, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the General page view, stores it in GeneralPage, and fills it with whitespace,
        /// the data-entry control and whitespace. Its ID is the one the General tab targets through
        /// PageViewID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 389 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else
            {
#line 389 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }

#line default
#line hidden
            
#line 389 "~/Sites/Sites.ascx"
            this.GeneralPage = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 390 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 390 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "GeneralPage";

            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl3;
            @__ctrl3 = @__ctrl;
            sites_sitesdataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5166, 189, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5355, 14, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the multipage that the tab strip switches, stores it in SitesMultiPage, and adds
        /// its only page view between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlSitesMultiPage() {
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 387 "~/Sites/Sites.ascx"
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else
            {
#line 387 "~/Sites/Sites.ascx"
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }

#line default
#line hidden
            
#line 387 "~/Sites/Sites.ascx"
            this.SitesMultiPage = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 388 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 389 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SitesMultiPage";

            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl3;
            @__ctrl3 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5087, 308, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the multipage inside the form panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5395, 10, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the panel that wraps the tab strip and the multipage and stores it in
        /// SitesFormPanel. It adds the tab strip and then the multipage, with whitespace around and
        /// between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlSitesFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 384 "~/Sites/Sites.ascx"
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else
            {
#line 384 "~/Sites/Sites.ascx"
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }

#line default
#line hidden
            
#line 384 "~/Sites/Sites.ascx"
            this.SitesFormPanel = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 385 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 385 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SitesFormPanel";

            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            @__ctrl2 = this.@__BuildControlSitesTabStrip();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlSitesMultiPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
            @__ctrl1 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4715, 702, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the form panel inside the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5417, 6, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the right pane, stores it in SitesFormPane, and places the form panel in it
        /// between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlSitesFormPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 382 "~/Sites/Sites.ascx"
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else
            {
#line 382 "~/Sites/Sites.ascx"
                @__ctrl = new Telerik.Web.UI.RadPane();
            }

#line default
#line hidden
            
#line 382 "~/Sites/Sites.ascx"
            this.SitesFormPane = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 383 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 383 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SitesFormPane";

            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadPane @__ctrl3;
            @__ctrl3 = @__ctrl;
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlSitesFormPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4654, 787, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final whitespace inside the splitter, after the form pane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5441, 2, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Creates the root splitter and stores it in SitesSplitter. Its children are added in the
        /// order grid pane, split bar, form pane, with whitespace literals around them, so the
        /// split bar sits between the two panes. Swapping these calls changes the order of the
        /// panes around the bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlSitesSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null)
            {
#line 361 "~/Sites/Sites.ascx"
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else
            {
#line 361 "~/Sites/Sites.ascx"
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }

#line default
#line hidden
            
#line 361 "~/Sites/Sites.ascx"
            this.SitesSplitter = @__ctrl;

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 362 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden
            
            #line 363 "~/Sites/Sites.ascx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "SitesSplitter";

            #line default
            #line hidden
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadSplitter @__ctrl3;
            @__ctrl3 = @__ctrl;
            Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlSitesGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControl__control30();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadSplitBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlSitesSplitBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl4);
            @__ctrl1 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadPane @__ctrl5;
            @__ctrl5 = this.@__BuildControlSitesFormPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl5);
            @__ctrl1 = this.@__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(@__ctrl3)).AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 249, 5216, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5465, 2, true});
            System.Web.UI.LiteralControl @__ctrl1 = @__ctrl;
            return @__ctrl1;
        }
        
        /// <summary>
        /// Fills this user control with its two top-level children. The splitter pulls in the whole
        /// tree through nested builder calls, and a whitespace literal follows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(sites_sites_ascx @__ctrl) {
            Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlSitesSplitter();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Runs when the framework initializes the control. The base implementation runs first,
        /// then the whole tree is built, so every inherited control field is assigned before the
        /// control's Init and Load stages run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passing this makes the user control itself the parent of the splitter and the
            // trailing literal.
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
