/*
 * Builds the user control's full control tree for a cloud base collections view. The tree is a
 * splitter with one pane, and the pane holds a navigation bar, a toolbar of seven assign buttons,
 * a filter bar with two membership filters, a grid of collections and the SQL data source behind
 * that grid. FrameworkInitialize starts the build. Most builder methods create one control, set
 * its properties, store it in a field inherited from CloudBaseCollections and return it for the
 * parent to add; others fill a collection the parent already owns. Grid cells come from template
 * columns whose data-binding handlers read Name, Site, Region, IsMember and IsBackupMember from
 * the row being bound. The two filters' values reach the data source through its filter
 * expression, and many builders also report their control to an optional browser tracing helper
 * when that helper can be loaded.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.NetworkServices;


namespace ASP
{
    /// <summary>
    /// Derives from the CloudBaseCollections base class, which declares the control fields this
    /// class assigns (NSNavBar, the seven buttons, the toolbar, filter bar, filters, grid, data
    /// source, pane and splitter) and the click, binding and selecting handlers it wires. None of
    /// those handlers is defined in this class, so the behaviour behind a button or a data event
    /// has to be changed in the base, while layout, IDs, resource keys and wiring are changed here.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class networkservices_cloudbasecollections_ascx : CloudBaseCollections
    {
        /// <summary>
        /// Sets the app-relative virtual path before any other work. GetLocalResourceObject, used
        /// below for column headers and filter labels, resolves resources by this control's virtual
        /// path, so without it those lookups would not find the CloudBaseCollections.ascx resource
        /// file. The path must match where the markup actually lives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public networkservices_cloudbasecollections_ascx()
        {
            ((System.Web.UI.UserControl)(this)).AppRelativeVirtualPath = "~/NetworkServices/CloudBaseCollections.ascx";
            // The static flag makes this block run at most once per application domain. Its only
            // action is to set the flag, so later instances of the control skip it and
            // construction cost does not grow with the number of requests.
            if ((global::ASP.networkservices_cloudbasecollections_ascx.@__initialized == false))
            {
                global::ASP.networkservices_cloudbasecollections_ascx.@__initialized = true;
            }
        }
        /// <summary>
        /// Shared by all instances of this control type; it is false until the first constructor
        /// call and then stays true for the life of the application domain.
        /// </summary>
        private static bool @__initialized;
        
        #line 1 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Exposes the request's profile typed as DefaultProfile so markup and code can read
        /// profile properties without casting. The cast runs on every access and throws
        /// InvalidCastException when the context holds a profile object of any other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line default
        #line hidden
        
        #line 1 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Returns the running HttpApplication typed as the application's global_asax class, so
        /// members declared in Global.asax can be used directly. The cast runs on each access and
        /// throws if the application object is not of that type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line default
        #line hidden
        
        #line 501 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Creates the whitespace literal that the splitter receives before its pane. Its text is
        /// written to the response verbatim, so it only shapes the indentation of the rendered
        /// HTML; removing it changes output bytes but not behaviour.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 501 "NetworkServices/CloudBaseCollections.ascx"
            // Hands the new control and its position data to the tracing helper. When the helper
            // could not be resolved, __PageInspector_SetTraceData does nothing, so the control
            // that is returned is the same either way.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        501,
                        6,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        /// <summary>
        /// Looks up a public static method by name on a tracing helper type in an optional
        /// assembly. Type.GetType is called with throwOnError false, so when that assembly cannot
        /// be loaded the result is null instead of an exception; GetMethod likewise yields null for
        /// a name it does not find. A null result is how the rest of the class knows tracing is
        /// unavailable.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            System.Type helpers = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helpers != null)
            {
                return helpers.GetMethod(helperName);
            }
            return null;
        }

        /// <summary>
        /// Resolved once, during static initialization of this type, and then reused by all
        /// instances and builders. If it ends up null, all tracing calls in this class are skipped
        /// for the rest of the application domain's life; nothing here retries the lookup.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.networkservices_cloudbasecollections_ascx.@__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Forwards the argument array to the helper's static SetTraceData; Invoke gets null as the
        /// target because the method is static. Builders pass five elements: the control, null, two
        /// integers and a flag, and in this class that flag is true exactly for LiteralControl
        /// instances and false for all other controls.
        /// </summary>
        private void __PageInspector_SetTraceData(global::System.Object[] parameters) {
            if (@__PageInspector_SetTraceDataMethod != null)
            {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        #line 573 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace literal that the grid pane receives first, before the navigation bar; like
        /// the other literals it only affects the indentation of the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 573 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        573,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 583 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the navigation bar user control at the top of the pane and marks the
        /// CloudBaseCollections entry as the active button, so this view highlights its own item in
        /// the bar. The result is stored in the inherited NSNavBar field and added to the pane by
        /// __BuildControlCloudBaseCollectionsGridPane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private networkservices_networkservicesnavigationbar_ascx @__BuildControlNSNavBar()
        {
            networkservices_networkservicesnavigationbar_ascx @__ctrl;
            
            #line default
            #line hidden
            // When the application has registered an object activator with HttpRuntime, the
            // control is requested from it so dependencies can be injected; otherwise it is
            // constructed with new. An activator that returns null for this type would make the
            // next member access throw NullReferenceException, so a registered activator has to be
            // able to produce every control type built in this class.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((networkservices_networkservicesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(networkservices_networkservicesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new networkservices_networkservicesnavigationbar_ascx();
            }
            
            #line default
            #line hidden
            
            #line 583 "NetworkServices/CloudBaseCollections.ascx"
            // Storing the instance in the inherited field is what gives the base class access to
            // the navigation bar; the same object is returned and added to the pane, so the field
            // and the control tree refer to one instance.
            this.NSNavBar = @__ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line 583 "NetworkServices/CloudBaseCollections.ascx"
            // The ID is set after InitializeAsUserControl, which attaches the nested user control
            // to this page and runs its own initialization so its child controls exist, and before
            // the bar is added to the pane, where the ID becomes part of its unique and client
            // IDs.
            @__ctrl.ID = "NSNavBar";
            
            #line default
            #line hidden
            
            #line 583 "NetworkServices/CloudBaseCollections.ascx"
            // ActiveButton takes a value of the bar's own ButtonType enum; choosing a different
            // member would highlight another entry of the navigation bar on this view.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.NetworkServices.NetworkServicesNavigationBar.ButtonType.CloudBaseCollections;
            
            #line default
            #line hidden
            
            #line 583 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        583,
                        108,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 691 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace literal that sits between the navigation bar and the toolbar in the pane's
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 691 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        691,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 701 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the first of the seven toolbar buttons and stores it in the inherited
        /// AssignButton field. It shares its setup with the other six: skin first, then ID, no
        /// validation on click, initially disabled, AmendOnly as minimum required write permission,
        /// text from the ToolBar global resources and a Click handler taken from the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignButton()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            
            #line default
            #line hidden
            // Activator-or-new creation, as for the other controls in this class; ToolbarButton
            // must be resolvable by the activator when one is registered.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            this.AssignButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // The page's stylesheet skin is applied before the declared properties, so for any
            // property set both by a skin and below, the assignment below runs later and its value
            // is the one that remains.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "AssignButton";
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // A click posts back without running the page's validators, so an invalid input
            // elsewhere on the page cannot stop the click handler from running.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // The button renders disabled; it stays so for this request unless some later code
            // sets Enabled back to true, which makes enabling the button a separate step from
            // building it.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // AmendOnly is the value of the Velrarix eWritePermission enum given to this button as
            // its minimum required write permission; the other six buttons receive the same value.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // Reads AssignButtonText from the ToolBar global resource file for the current UI
            // culture and converts it with the current culture. Convert.ToString maps a null
            // object to an empty string, so a resource lookup that returns null yields a button
            // with blank text.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AssignButtonText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // Removing the delegate before adding it keeps exactly one subscription even if this
            // builder were run twice against the same button, so one click never invokes the
            // handler twice. The handler named here is inherited from the base class.
            @__ctrl.Click -= new System.EventHandler(this.AssignPrivateAddressButton_Click);
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Click += new System.EventHandler(this.AssignPrivateAddressButton_Click);
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        828,
                        325,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1040 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Second toolbar button, stored in AssignPrivateAddressButton; its ID and resource key
        /// AssignPrivateAddressButtonText differ from the first button, the rest of its setup is
        /// the same. The ID becomes part of the name the button posts back under, which is how a
        /// click is routed to this instance, so it has to stay unique among the toolbar's controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignPrivateAddressButton()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            
            #line default
            #line hidden
            // Activator-or-new creation for this button, with the same null caveat as the
            // navigation bar.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            this.AssignPrivateAddressButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            // Skin before properties here as well, so the declared Enabled, text and permission
            // values below take precedence over any skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "AssignPrivateAddressButton";
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            // Starts disabled like its siblings; the builder itself never enables it.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            // Text comes from the ToolBar global resources under AssignPrivateAddressButtonText; a
            // null lookup result becomes an empty label through Convert.ToString.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AssignPrivateAddressButtonText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            // Remove-then-add keeps a single subscription of AssignPrivateAddressButton_Click on
            // this button's Click event.
            @__ctrl.Click -= new System.EventHandler(this.AssignPrivateAddressButton_Click);
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Click += new System.EventHandler(this.AssignPrivateAddressButton_Click);
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1171,
                        354,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1414 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Third toolbar button, stored in AssignPublicAddressButton, with ID
        /// AssignPublicAddressButton and text from the AssignPublicAddressButtonText resource. Its
        /// Click is wired to AssignPublicAddressButton_Click from the base class; otherwise its
        /// setup matches the previous buttons, including being disabled when built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignPublicAddressButton()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            this.AssignPublicAddressButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            // Skin is applied first so the property assignments that follow override skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "AssignPublicAddressButton";
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            // Rendered disabled unless later code changes Enabled.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            // Resource key AssignPublicAddressButtonText in the ToolBar global resources supplies
            // the caption for the current UI culture.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AssignPublicAddressButtonText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            // Detaching before attaching guarantees one subscription of
            // AssignPublicAddressButton_Click regardless of how many times the line pair runs on
            // this button.
            @__ctrl.Click -= new System.EventHandler(this.AssignPublicAddressButton_Click);
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Click += new System.EventHandler(this.AssignPublicAddressButton_Click);
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1543,
                        351,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 1781 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Fourth toolbar button, stored in AssignIP6AddressButton, with text from
        /// AssignIP6AddressButtonText and AssignIP6AddressButton_Click as its inherited click
        /// handler. It is built with the same defaults as the others: disabled, no validation,
        /// AmendOnly permission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignIP6AddressButton()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            this.AssignIP6AddressButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            // Skin first, declared values after, so the declared values win where both set a
            // property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "AssignIP6AddressButton";
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            // Starts disabled, as do all seven buttons built in this class.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            // Caption from the ToolBar global resources under AssignIP6AddressButtonText; blank if
            // the lookup returns null.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AssignIP6AddressButtonText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            // Single subscription of AssignIP6AddressButton_Click is maintained by removing any
            // existing one first.
            @__ctrl.Click -= new System.EventHandler(this.AssignIP6AddressButton_Click);
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Click += new System.EventHandler(this.AssignIP6AddressButton_Click);
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1912,
                        342,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 2253 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Fifth toolbar button, stored in AssignPrivateAddressToBackupButton, the first of the
        /// three ToBackup variants. It uses the AssignPrivateAddressToBackupButtonText resource and
        /// the inherited AssignPrivateAddressToBackupButton_Click handler, and otherwise follows
        /// the same setup as the first four buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignPrivateAddressToBackupButton()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            this.AssignPrivateAddressToBackupButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            // Skin first so that the declared properties below are the ones left in effect.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "AssignPrivateAddressToBackupButton";
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            // Disabled at creation; enabling is left to code that runs later in the request.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            // Caption from AssignPrivateAddressToBackupButtonText in the ToolBar global resources.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AssignPrivateAddressToBackupButtonText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            // Remove-then-add of AssignPrivateAddressToBackupButton_Click ensures one click causes
            // one handler call.
            @__ctrl.Click -= new System.EventHandler(this.AssignPrivateAddressToBackupButton_Click);
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Click += new System.EventHandler(this.AssignPrivateAddressToBackupButton_Click);
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2272,
                        378,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 2647 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Sixth toolbar button, stored in AssignPublicAddressToBackupButton, using the
        /// AssignPublicAddressToBackupButtonText resource and the inherited
        /// AssignPublicAddressToBackupButton_Click handler; other settings match its siblings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignPublicAddressToBackupButton()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            this.AssignPublicAddressToBackupButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            // Skin applied ahead of the declared values so those values override it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "AssignPublicAddressToBackupButton";
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            // Disabled when built.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            // Caption from AssignPublicAddressToBackupButtonText in the ToolBar global resources;
            // an absent value shows as blank text.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AssignPublicAddressToBackupButtonText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            // Keeps exactly one AssignPublicAddressToBackupButton_Click subscription on this
            // button.
            @__ctrl.Click -= new System.EventHandler(this.AssignPublicAddressToBackupButton_Click);
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Click += new System.EventHandler(this.AssignPublicAddressToBackupButton_Click);
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2668,
                        375,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 3043 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Seventh and last toolbar button, stored in AssignIP6AddressToBackupButton, using the
        /// AssignIP6AddressToBackupButtonText resource and the inherited
        /// AssignIP6AddressToBackupButton_Click handler, with the same disabled, no-validation,
        /// AmendOnly defaults as the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlAssignIP6AddressToBackupButton()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            this.AssignIP6AddressToBackupButton = @__ctrl;
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            // Skin first, declared properties after, as for the other buttons.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "AssignIP6AddressToBackupButton";
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            // Disabled at creation like the other six.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            // Caption from AssignIP6AddressToBackupButtonText in the ToolBar global resources.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "AssignIP6AddressToBackupButtonText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            // Remove-then-add keeps a single AssignIP6AddressToBackupButton_Click subscription.
            @__ctrl.Click -= new System.EventHandler(this.AssignIP6AddressToBackupButton_Click);
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Click += new System.EventHandler(this.AssignIP6AddressToBackupButton_Click);
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3061,
                        366,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 701 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Collects the seven toolbar buttons into a new list in a fixed order: AssignButton, then
        /// the private, public and IP6 address buttons, then their three ToBackup counterparts.
        /// Each builder has already stored its button in an inherited field, so the list entries
        /// and the fields are the same instances, and code that enables a button through its field
        /// affects the one the toolbar shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control5()
        {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl = new global::System.Collections.Generic.List<global::System.Web.UI.Control>();

            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // Each button is fully configured by its own builder before it enters the list; the
            // list itself sets nothing on the buttons.
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__tb_1 = this.@__BuildControlAssignButton();
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__tb_1);
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__tb_2 = this.@__BuildControlAssignPrivateAddressButton();
            
            #line default
            #line hidden
            
            #line 1040 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__tb_2);
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__tb_3 = this.@__BuildControlAssignPublicAddressButton();
            
            #line default
            #line hidden
            
            #line 1414 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__tb_3);
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__tb_4 = this.@__BuildControlAssignIP6AddressButton();
            
            #line default
            #line hidden
            
            #line 1781 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__tb_4);
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__tb_5 = this.@__BuildControlAssignPrivateAddressToBackupButton();
            
            #line default
            #line hidden
            
            #line 2253 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__tb_5);
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__tb_6 = this.@__BuildControlAssignPublicAddressToBackupButton();
            
            #line default
            #line hidden
            
            #line 2647 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__tb_6);
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__tb_7 = this.@__BuildControlAssignIP6AddressToBackupButton();
            
            #line default
            #line hidden
            
            #line 3043 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__tb_7);
            
            #line default
            #line hidden
            // The returned list becomes the toolbar's ToolbarComponents; the order here is the
            // order the toolbar receives its buttons.
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 701 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the toolbar that holds the seven assign buttons and stores it in the inherited
        /// CloudBaseCollectionsToolbar field. Its skin and ID are set before the component list is
        /// created, and the buttons are handed over through the ToolbarComponents property rather
        /// than being added as parsed child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlCloudBaseCollectionsToolbar()
        {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            this.CloudBaseCollectionsToolbar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "CloudBaseCollectionsToolbar";
            
            #line default
            #line hidden
            // Building the list here, after the toolbar's ID is set, creates all seven buttons and
            // runs their builders, so their inherited fields are assigned by the time this method
            // returns.
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl2 = this.@__BuildControl__control5();
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // Assigns the complete list in one step; the toolbar's own code decides how the
            // components enter its control tree and render.
            @__ctrl.ToolbarComponents = @__ctrl2;
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        701,
                        2798,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 3499 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace literal between the toolbar and the filter bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 3499 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3499,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 3637 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the filter user control for the IsMember column and stores it in the inherited
        /// membershipFilter field. Its label reuses the local resource key of the IsMember column
        /// header, so the filter and the column show the same text. The data source later reads
        /// this control's SelectedValue and NoFilterValue through the path
        /// CloudBaseCollectionsFilterBar$membershipFilter, so the ID set here has to stay as it is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControlmembershipFilter()
        {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_membershipfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_membershipfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            }
            
            #line default
            #line hidden
            
            #line 3637 "NetworkServices/CloudBaseCollections.ascx"
            // The field is assigned before InitializeAsUserControl runs so that the base class and
            // the tree refer to the same filter instance.
            this.membershipFilter = @__ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line 3637 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "membershipFilter";
            
            #line default
            #line hidden
            
            #line 3637 "NetworkServices/CloudBaseCollections.ascx"
            // Fixed width of 120 pixels, the same as the backup membership filter beside it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 3637 "NetworkServices/CloudBaseCollections.ascx"
            // Label text from this control's local resources under IsMemberColumnText, the key
            // also used for the IsMember column header; a null lookup becomes an empty label.
            @__ctrl.FilterLabel = System.Convert.ToString(base.GetLocalResourceObject("IsMemberColumnText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            
            #line 3637 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3637,
                        135,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 3790 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the second filter user control, this one for the IsBackupMember column, stored in
        /// the inherited backupMembershipFilter field. It is configured like the membership filter
        /// but labelled from IsBackupMemberColumnText, and the data source reads it through
        /// CloudBaseCollectionsFilterBar$backupMembershipFilter, which ties its ID to the filter
        /// parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_filters_membershipfilter_ascx @__BuildControlbackupMembershipFilter()
        {
            global::ASP.controls_filters_membershipfilter_ascx @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_filters_membershipfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_filters_membershipfilter_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_filters_membershipfilter_ascx();
            }
            
            #line default
            #line hidden
            
            #line 3790 "NetworkServices/CloudBaseCollections.ascx"
            this.backupMembershipFilter = @__ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line 3790 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "backupMembershipFilter";
            
            #line default
            #line hidden
            
            #line 3790 "NetworkServices/CloudBaseCollections.ascx"
            // 120 pixels wide, matching the membership filter.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 3790 "NetworkServices/CloudBaseCollections.ascx"
            // Label from IsBackupMemberColumnText, the same key the IsBackupMember column header
            // uses.
            @__ctrl.FilterLabel = System.Convert.ToString(base.GetLocalResourceObject("IsBackupMemberColumnText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            
            #line 3790 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3790,
                        147,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 3509 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Fills a list owned by the filter bar instead of returning a new one, adding the
        /// membership filter first and the backup membership filter second. The caller passes the
        /// list from the bar's FilterControls property, so that property has to return a list and
        /// not null before this runs, or the first Add throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::System.Collections.Generic.List<global::Velrarix.CMS.Web.Controls.FilterControl> @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 3637 "NetworkServices/CloudBaseCollections.ascx"
            global::ASP.controls_filters_membershipfilter_ascx @__fc_1 = this.@__BuildControlmembershipFilter();
            
            #line default
            #line hidden
            
            #line 3637 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__fc_1);
            
            #line default
            #line hidden
            
            #line 3790 "NetworkServices/CloudBaseCollections.ascx"
            global::ASP.controls_filters_membershipfilter_ascx @__fc_2 = this.@__BuildControlbackupMembershipFilter();
            
            #line default
            #line hidden
            
            #line 3790 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__fc_2);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 3509 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the filter bar, stores it in the inherited CloudBaseCollectionsFilterBar field
        /// and fills its FilterControls with the two membership filters. Its ID
        /// CloudBaseCollectionsFilterBar forms the first segment of the four ControlParameter paths
        /// used by the data source, so renaming it without updating those paths breaks the
        /// filtering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.FilterBarControl @__BuildControlCloudBaseCollectionsFilterBar()
        {
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.FilterBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.FilterBarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.FilterBarControl();
            }
            
            #line default
            #line hidden
            
            #line 3509 "NetworkServices/CloudBaseCollections.ascx"
            this.CloudBaseCollectionsFilterBar = @__ctrl;
            
            #line default
            #line hidden
            
            #line 3509 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 3509 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "CloudBaseCollectionsFilterBar";
            
            #line default
            #line hidden
            
            #line 3509 "NetworkServices/CloudBaseCollections.ascx"
            // Filters are built and added after the bar's ID is set, so each filter is created
            // while the bar already has its final identity.
            this.@__BuildControl__control7(@__ctrl.FilterControls);
            
            #line default
            #line hidden
            
            #line 3509 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3509,
                        499,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 4008 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace literal between the filter bar and the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 4008 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4008,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 4575 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// First literal of each Name cell, indenting the cell's div. It is created inside a grid
        /// row's template, not directly under this control, so TemplateControl is set to this user
        /// control to make it the literal's owning template control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 4575 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4575 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4575,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 4660 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace inside the Name cell's div, before the icon image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 4660 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4660,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 4694 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Adds an image with ID icon to each Name cell. The ID repeats in every row; Telerik grid
        /// items are naming containers, which keeps the generated client IDs distinct per row. No
        /// ImageUrl is set in this template, so the image has no source unless one is assigned for
        /// the row later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control16()
        {
            global::System.Web.UI.WebControls.Image @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            
            #line default
            #line hidden
            
            #line 4694 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 4694 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "icon";
            
            #line default
            #line hidden
            
            #line 4694 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4694,
                        38,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 4732 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace inside the Name cell's div, between the icon and the collection link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 4732 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4732,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 4766 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Creates the link that shows the collection name in each row. Its text is not set here;
        /// the DataBinding subscription makes __DataBinding__control18 fill it when the row is
        /// bound, so the link text is empty until the grid binds its data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control18()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line default
            #line hidden
            
            #line 4766 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 4766 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "collectionLink";
            
            #line default
            #line hidden
            
            #line 4766 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            
            #line default
            #line hidden
            
            #line 4766 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4766,
                        88,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 4766 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Runs once per row while the link is data-bound. this.Eval resolves Name against the data
        /// item currently being bound, which is the row's record from the query, even though it is
        /// called on the user control rather than on the row. Convert.ToString with the current
        /// culture turns a database NULL into an empty string.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // The cast to GridItem throws InvalidCastException if the link is ever bound inside a
            // container that is not a Telerik grid item.
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Name"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        #line default
        #line hidden
        
        #line 4854 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace inside the Name cell's div, after the collection link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 4854 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4854,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line 4605 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the div that wraps the Name cell content, with ID Div1 and the class attribute
        /// RadGrid_CMS_Item set as a raw attribute through IAttributeAccessor. Children are added
        /// through IParserAccessor in markup order: whitespace, icon image, whitespace, collection
        /// link, whitespace; that is also their render order inside the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control14()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IAttributeAccessor @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));

            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "Div1";

            #line default
            #line hidden
            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            @__attrAccessor.SetAttribute("class", "RadGrid_CMS_Item");

            #line default
            #line hidden
            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 4660 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 4694 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 4732 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 4766 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl4 = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 4854 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4605,
                        285,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 4890 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Trailing whitespace after the Name cell's div, closing out the cell content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            #line 4890 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 4890 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4890,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 4565 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Template body for the Name column, called once for each grid row with that row's
        /// container. It builds and adds the leading whitespace, the wrapping div and the trailing
        /// whitespace, creating new controls on every call, so rows never share control instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 4575 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 4565 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 4605 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 4565 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 4890 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 4565 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 4557 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Creates the Name column. Its ItemTemplate wraps __BuildControl__control12 in a
        /// CompiledBindableTemplateBuilder; the null second argument supplies no method for
        /// extracting bound values back out of the template, so the column is display-only.
        /// UniqueName and SortExpression are both Name, so sorting by this header orders rows by
        /// the Name field of the query result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11()
        {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control12), null);
            
            #line default
            #line hidden
            
            #line 4562 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.UniqueName = "Name";
            
            #line default
            #line hidden
            
            #line 4562 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.SortExpression = "Name";
            
            #line default
            #line hidden
            
            #line 4557 "NetworkServices/CloudBaseCollections.ascx"
            // Header text from this control's local resources under NameColumnText; an absent
            // value gives an empty header.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("NameColumnText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5210 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// First literal of each Site cell, owned by this user control through TemplateControl
        /// because it is created inside a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 5210 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 5210 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5210,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5295 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace inside the Site cell's div, before the site link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 5295 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5295,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5329 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Creates the link showing the row's site name, with ID siteLink repeated per row; its
        /// text is filled by __DataBinding__control26 during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control26()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line default
            #line hidden
            
            #line 5329 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 5329 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "siteLink";
            
            #line default
            #line hidden
            
            #line 5329 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control26);
            
            #line default
            #line hidden
            
            #line 5329 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5329,
                        82,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5329 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Reads the Site field, the alias the query gives s.[Name]. Because the Site table is
        /// reached through a left outer join, a collection with no matching site yields NULL, and
        /// Convert.ToString turns that into an empty link text rather than an error.
        /// </summary>
        public void __DataBinding__control26(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // Throws InvalidCastException if this link is bound outside a Telerik grid item.
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Site"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        #line default
        #line hidden
        
        #line 5411 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace inside the Site cell's div, after the site link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 5411 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5411,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line 5240 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the Site cell's div, ID Div2 and class RadGrid_CMS_Item, with three children in
        /// markup order: whitespace, site link, whitespace. It has the same class as the Name
        /// cell's div but no icon image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control24()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IAttributeAccessor @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));

            
            #line 5240 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "Div2";

            #line default
            #line hidden
            
            #line 5240 "NetworkServices/CloudBaseCollections.ascx"
            @__attrAccessor.SetAttribute("class", "RadGrid_CMS_Item");

            #line default
            #line hidden
            
            #line 5240 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 5295 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control25();
            
            #line default
            #line hidden
            
            #line 5240 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 5329 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2 = this.@__BuildControl__control26();
            
            #line default
            #line hidden
            
            #line 5240 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 5411 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 5240 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 5240 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5240,
                        207,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5447 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Trailing whitespace after the Site cell's div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            #line 5447 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 5447 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5447,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5202 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Template body for the Site column, run for each row; it adds leading whitespace, the
        /// Div2 wrapper and trailing whitespace to the row container, with new instances each time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 5210 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 5202 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 5240 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 5202 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 5447 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 5202 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 5194 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Creates the Site column with a 140-pixel header width. UniqueName and SortExpression are
        /// Site, the text alias, not SiteID, so sorting orders rows by site name; rows with a NULL
        /// site name sort together at one end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control21()
        {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control22), null);
            
            #line default
            #line hidden
            
            #line 5199 "NetworkServices/CloudBaseCollections.ascx"
            // HeaderStyle width fixes the column's header at 140 pixels, the same as the Region
            // column.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 5194 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.UniqueName = "Site";
            
            #line default
            #line hidden
            
            #line 5194 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.SortExpression = "Site";
            
            #line default
            #line hidden
            
            #line 5194 "NetworkServices/CloudBaseCollections.ascx"
            // Header text from the SiteColumnText local resource.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("SiteColumnText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5773 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// First literal of each Region cell, tied to this user control through TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 5773 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 5773 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5773,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5858 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace inside the Region cell's div, before the region link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 5858 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5858,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5892 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Creates the regionLink link in each Region cell; __DataBinding__control34 sets its text
        /// when the row is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control34()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            
            #line default
            #line hidden
            
            #line 5892 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 5892 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "regionLink";
            
            #line default
            #line hidden
            
            #line 5892 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            
            #line default
            #line hidden
            
            #line 5892 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5892,
                        86,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5892 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Reads the Region field, the alias of r.[Name]. The Region table is left-outer joined, so
        /// a collection whose RegionID has no matching row gives NULL, which becomes an empty link
        /// text after Convert.ToString.
        /// </summary>
        public void __DataBinding__control34(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            // Throws InvalidCastException if the link's binding container is not a Telerik grid
            // item.
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("Region"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        #line default
        #line hidden
        
        #line 5978 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace inside the Region cell's div, after the region link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 5978 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5978,
                        30,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden

        #line 5803 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the Region cell's div, ID Div3 and class RadGrid_CMS_Item, holding whitespace,
        /// the region link and whitespace in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control32()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            global::System.Web.UI.IAttributeAccessor @__attrAccessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));

            
            #line 5803 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "Div3";

            #line default
            #line hidden
            
            #line 5803 "NetworkServices/CloudBaseCollections.ascx"
            @__attrAccessor.SetAttribute("class", "RadGrid_CMS_Item");

            #line default
            #line hidden
            
            #line 5803 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 5858 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 5803 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 5892 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2 = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            
            #line 5803 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 5978 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 5803 "NetworkServices/CloudBaseCollections.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 5803 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5803,
                        211,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 6014 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Trailing whitespace after the Region cell's div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            
            #line 6014 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 6014 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6014,
                        26,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 5765 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Template body for the Region column, building new leading whitespace, the Div3 wrapper
        /// and trailing whitespace for each row container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 5773 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 5765 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 5803 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControl__control32();
            
            #line default
            #line hidden
            
            #line 5765 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 6014 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control36();
            
            #line default
            #line hidden
            
            #line 5765 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 5757 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Creates the Region column with a 140-pixel header; UniqueName and SortExpression are
        /// Region, so sorting uses the region name text from the join.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control29()
        {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control30), null);
            
            #line default
            #line hidden
            
            #line 5762 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 5757 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.UniqueName = "Region";
            
            #line default
            #line hidden
            
            #line 5757 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.SortExpression = "Region";
            
            #line default
            #line hidden
            
            #line 5757 "NetworkServices/CloudBaseCollections.ascx"
            // Header text from the RegionColumnText local resource.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("RegionColumnText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 6345 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Opens a centered div inside the IsMember cell as literal HTML text, not as a server
        /// control. The matching closing tag comes from __BuildControl__control43, so both literals
        /// have to stay in this template and in this order, or the rendered markup of each row is
        /// left unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\" style=\"vertical-align: middle;\">\r\n                                ");
            
            #line 6345 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 6345 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6345,
                        141,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 6486 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the chkIsMember checkbox control placed in each IsMember cell, aligned to the
        /// top; whether it appears at all is decided per row by __DataBinding__control40.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control40()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            
            #line default
            #line hidden
            
            #line 6486 "NetworkServices/CloudBaseCollections.ascx"
            // TemplateControl makes this user control the owner of a checkbox created inside a row
            // template.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 6486 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 6486 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "chkIsMember";
            
            #line default
            #line hidden
            
            #line 6486 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            
            #line default
            #line hidden
            
            #line 6486 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control40);
            
            #line default
            #line hidden
            
            #line 6486 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6486,
                        113,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 6486 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Shows the checkbox for rows whose IsMember is true and hides it for the rest; with
        /// Visible false the control does not render, so non-member rows show an empty centered
        /// div. The direct cast needs a non-NULL value, and the query's CASE always yields 1 or 0,
        /// converted to BIT, which reaches this code as a bool.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            // Throws InvalidCastException if the checkbox is bound outside a Telerik grid item.
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = ((bool)(this.Eval("IsMember")));
        }
        
        #line default
        #line hidden
        
        #line 6599 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace inside the IsMember cell's div, between the checkbox and the member type
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 6599 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 6599 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6599,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 6633 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Literal named lblMemberType in each IsMember cell, created with empty text. Nothing in
        /// this template writes to it, so any member type text has to be set per row after the
        /// template is instantiated, for example by finding it by ID in the grid's ItemDataBound
        /// event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control42()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line default
            #line hidden
            
            #line 6633 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 6633 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "lblMemberType";
            
            #line default
            #line hidden
            
            #line 6633 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            
            #line 6633 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6633,
                        57,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 6690 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Closes the centered div opened by __BuildControl__control39 and adds the trailing
        /// whitespace of the IsMember cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control43()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            
            #line 6690 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 6690 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6690,
                        62,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 6337 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Template body for the IsMember column, run for each row. It adds five children in order:
        /// the opening div literal, the checkbox, whitespace, the member type literal and the
        /// closing div literal; the opening and closing literals only form valid HTML together in
        /// this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 6345 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 6337 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 6486 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2 = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 6337 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 6599 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 6337 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 6633 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControl__control42();
            
            #line default
            #line hidden
            
            #line 6337 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 6690 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            
            #line 6337 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 6329 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Creates the IsMember column with a 94-pixel header. UniqueName and SortExpression are
        /// IsMember, so sorting groups members and non-members, since the field only takes the
        /// values 0 and 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control37()
        {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control38), null);
            
            #line default
            #line hidden
            
            #line 6334 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(94, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 6329 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.UniqueName = "IsMember";
            
            #line default
            #line hidden
            
            #line 6329 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.SortExpression = "IsMember";
            
            #line default
            #line hidden
            
            #line 6329 "NetworkServices/CloudBaseCollections.ascx"
            // Header text from IsMemberColumnText, the same local resource that labels the
            // membership filter.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("IsMemberColumnText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7076 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Opens the centered div of each IsBackupMember cell as literal HTML;
        /// __BuildControl__control50 emits the matching closing tag, so the pair must stay together
        /// and in order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div align=\"center\" class=\"RadGrid_CMS_Item\" style=\"vertical-align: middle;\">\r\n                                ");
            
            #line 7076 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 7076 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7076,
                        141,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7217 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the chkIsBackupMember checkbox for each IsBackupMember cell; its visibility is
        /// set per row by __DataBinding__control47.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__BuildControl__control47()
        {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            
            #line default
            #line hidden
            
            #line 7217 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 7217 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 7217 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "chkIsBackupMember";
            
            #line default
            #line hidden
            
            #line 7217 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.Top;
            
            #line default
            #line hidden
            
            #line 7217 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
            
            #line default
            #line hidden
            
            #line 7217 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7217,
                        125,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7217 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Shows the checkbox only for rows where IsBackupMember is true. That field comes from a
        /// CASE that always returns 1 or 0, so the bool cast gets a non-NULL value from this query;
        /// a NULL from a changed query would make the cast throw.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e)
        {
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            // Throws InvalidCastException if the checkbox is bound outside a Telerik grid item.
            global::Telerik.Web.UI.GridItem BindingContainer = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = ((bool)(this.Eval("IsBackupMember")));
        }
        
        #line default
        #line hidden
        
        #line 7342 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace between the backup checkbox and the backup member type literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 7342 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 7342 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7342,
                        34,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7376 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Literal named lblBackupMemberType in each IsBackupMember cell, starting empty; as with
        /// lblMemberType, any text has to be written per row after the template has been
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control49()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            
            #line default
            #line hidden
            
            #line 7376 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 7376 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "lblBackupMemberType";
            
            #line default
            #line hidden
            
            #line 7376 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Text = "";
            
            #line default
            #line hidden
            
            #line 7376 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7376,
                        62,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7438 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Closes the div opened by __BuildControl__control46 and adds the IsBackupMember cell's
        /// trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        ");
            
            #line 7438 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 7438 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7438,
                        62,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7068 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Template body for the IsBackupMember column, adding opening div literal, checkbox,
        /// whitespace, backup member type literal and closing div literal for each row in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(System.Web.UI.Control @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 7076 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control46();
            
            #line default
            #line hidden
            
            #line 7068 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 7217 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl2 = this.@__BuildControl__control47();
            
            #line default
            #line hidden
            
            #line 7068 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 7342 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control48();
            
            #line default
            #line hidden
            
            #line 7068 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 7376 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControl__control49();
            
            #line default
            #line hidden
            
            #line 7068 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 7438 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control50();
            
            #line default
            #line hidden
            
            #line 7068 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 7060 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Creates the IsBackupMember column with a 160-pixel header; UniqueName and SortExpression
        /// are IsBackupMember, a 0-or-1 field, so sorting splits backup members from the rest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control44()
        {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control45), null);
            
            #line default
            #line hidden
            
            #line 7065 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 7060 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.UniqueName = "IsBackupMember";
            
            #line default
            #line hidden
            
            #line 7060 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.SortExpression = "IsBackupMember";
            
            #line default
            #line hidden
            
            #line 7060 "NetworkServices/CloudBaseCollections.ascx"
            // Header text from IsBackupMemberColumnText, shared with the backup membership
            // filter's label.
            @__ctrl.HeaderText = System.Convert.ToString(base.GetLocalResourceObject("IsBackupMemberColumnText"), ((System.IFormatProvider)(System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 701 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Adds the five template columns to the master table view's column collection in display
        /// order: Name, Site, Region, IsMember, IsBackupMember. Each column object is created and
        /// fully configured by its own builder before it is added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::Telerik.Web.UI.GridColumnCollection @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 4557 "NetworkServices/CloudBaseCollections.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__gc_1 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__gc_1);
            
            #line default
            #line hidden
            
            #line 5194 "NetworkServices/CloudBaseCollections.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__gc_2 = this.@__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__gc_2);
            
            #line default
            #line hidden
            
            #line 5757 "NetworkServices/CloudBaseCollections.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__gc_3 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__gc_3);
            
            #line default
            #line hidden
            
            #line 6329 "NetworkServices/CloudBaseCollections.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__gc_4 = this.@__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__gc_4);
            
            #line default
            #line hidden
            
            #line 7060 "NetworkServices/CloudBaseCollections.ascx"
            global::Telerik.Web.UI.GridTemplateColumn @__gc_5 = this.@__BuildControl__control44();
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__gc_5);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 701 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Configures the grid's master table view, which the grid passes in, by setting its data
        /// key names and then filling its columns. Keys are set before the columns, and both are in
        /// place before the grid is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(global::Telerik.Web.UI.GridTableView @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // Names the fields the grid keeps as key values for each row, so server code can read
            // them from an item after postback even though only some are shown. ID, Name, SiteID,
            // RegionID, IsMember and IsBackupMember come from the fixed select list; MemberType
            // and BackupMemberType do not, and the {6} slot right after IsBackupMember is the only
            // place in the query where further columns can be added, so those two keys depend on
            // what is placed there.
            @__ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "SiteID",
                    "RegionID",
                    "IsMember",
                    "IsBackupMember",
                    "MemberType",
                    "BackupMemberType"};
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            this.@__BuildControl__control10(@__ctrl.Columns);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 4018 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the grid, stores it in the inherited CloudBaseCollectionsGrid field, marks its
        /// row type as CloudBaseCollection and links it to the data source by ID. DataSourceID is
        /// resolved by looking up that ID when the grid binds, after the whole tree exists, so the
        /// data source being built later in the pane does not matter, but the two controls must
        /// stay in the same naming container and the ID string must match the data source's ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlCloudBaseCollectionsGrid()
        {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            
            #line default
            #line hidden
            
            #line 4018 "NetworkServices/CloudBaseCollections.ascx"
            this.CloudBaseCollectionsGrid = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4018 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 4018 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "CloudBaseCollectionsGrid";
            
            #line default
            #line hidden
            
            #line 4018 "NetworkServices/CloudBaseCollections.ascx"
            // RowType takes a value of the CMSRecordType enum; CloudBaseCollection is the record
            // type given to this grid's rows.
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.CloudBaseCollection;
            
            #line default
            #line hidden
            
            #line 4018 "NetworkServices/CloudBaseCollections.ascx"
            // Must equal the ID set on the data source in
            // __BuildControlCloudBaseCollectionsGrid_SqlDS; a mismatch leaves the grid without a
            // data source at binding time.
            @__ctrl.DataSourceID = "CloudBaseCollectionsGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            // The master table view is configured here, before the ItemDataBound subscription, so
            // columns and key names exist by the time any item is created and bound.
            this.@__BuildControl__control9(@__ctrl.MasterTableView);
            
            #line default
            #line hidden
            
            #line 4018 "NetworkServices/CloudBaseCollections.ascx"
            // Remove-then-add keeps a single subscription of
            // CloudBaseCollectionsGrid_ItemDataBound, inherited from the base class. Telerik
            // raises ItemDataBound for all grid items, including header and other non-data items,
            // so the handler sees more than data rows.
            @__ctrl.ItemDataBound -= new global::Telerik.Web.UI.GridItemEventHandler(this.CloudBaseCollectionsGrid_ItemDataBound);
            
            #line default
            #line hidden
            
            #line 4018 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ItemDataBound += new global::Telerik.Web.UI.GridItemEventHandler(this.CloudBaseCollectionsGrid_ItemDataBound);
            
            #line default
            #line hidden
            
            #line 4018 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4018,
                        3639,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7657 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace literal between the grid and the data source in the pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 7657 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7657,
                        10,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7667 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Filter parameter at index 0, which fills {0} in the filter expression: the membership
        /// filter's SelectedValue, read from the control found at the $-separated path inside the
        /// filter bar when the filter is evaluated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control53()
        {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ControlID = "CloudBaseCollectionsFilterBar$membershipFilter";
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.PropertyName = "SelectedValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7704 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Filter parameter at index 1, filling {1}: the membership filter's NoFilterValue.
        /// Comparing {0} with {1} is what lets the expression skip the IsMember test when the
        /// filter is set to its no-filter value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control54()
        {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line default
            #line hidden
            
            #line 7704 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ControlID = "CloudBaseCollectionsFilterBar$membershipFilter";
            
            #line default
            #line hidden
            
            #line 7704 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.PropertyName = "NoFilterValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7741 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Filter parameter at index 2, filling {2}: the backup membership filter's SelectedValue,
        /// read through the filter bar path.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control55()
        {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line default
            #line hidden
            
            #line 7741 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ControlID = "CloudBaseCollectionsFilterBar$backupMembershipFilter";
            
            #line default
            #line hidden
            
            #line 7741 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.PropertyName = "SelectedValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7781 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Filter parameter at index 3, filling {3}: the backup membership filter's NoFilterValue,
        /// paired with index 2 to switch the IsBackupMember test off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control56()
        {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line default
            #line hidden
            
            #line 7781 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ControlID = "CloudBaseCollectionsFilterBar$backupMembershipFilter";
            
            #line default
            #line hidden
            
            #line 7781 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.PropertyName = "NoFilterValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7660 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Adds the four filter parameters in the exact order the filter expression's placeholders
        /// expect: {0} and {1} from the membership filter, {2} and {3} from the backup membership
        /// filter. Swapping two Add calls would compare a column against the other filter's values
        /// or turn a filter off at the wrong time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(global::System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.WebControls.ControlParameter @__cp_1 = this.@__BuildControl__control53();
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__cp_1);
            
            #line default
            #line hidden
            
            #line 7704 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.WebControls.ControlParameter @__cp_2 = this.@__BuildControl__control54();
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__cp_2);
            
            #line default
            #line hidden
            
            #line 7741 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.WebControls.ControlParameter @__cp_3 = this.@__BuildControl__control55();
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__cp_3);
            
            #line default
            #line hidden
            
            #line 7781 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.WebControls.ControlParameter @__cp_4 = this.@__BuildControl__control56();
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__cp_4);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 7839 "NetworkServices/CloudBaseCollections.ascx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control58()
        {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 7839 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Name = "networkServiceId";
            
            #line default
            #line hidden
            
            #line 7839 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Type = global::System.TypeCode.Int32;
            
            #line default
            #line hidden
            
            #line 7839 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.DefaultValue = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 7831 "NetworkServices/CloudBaseCollections.ascx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(global::System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            
            #line default
            #line hidden
            
            #line 7839 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.WebControls.Parameter @__p_1 = this.@__BuildControl__control58();
            
            #line default
            #line hidden
            
            #line 7831 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Add(@__p_1);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 7667 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the data source that feeds the grid, stores it in the inherited
        /// CloudBaseCollectionsGrid_SqlDS field and gives it the select command, the filter
        /// expression with its four filter parameters, the networkServiceId select parameter and a
        /// Selecting handler from the base class. The ID assigned here is the one the grid's
        /// DataSourceID refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlCloudBaseCollectionsGrid_SqlDS()
        {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            this.CloudBaseCollectionsGrid_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "CloudBaseCollectionsGrid_SqlDS";
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            // Lists every CloudBaseCollection row with its site and region names, ordered by
            // collection name. Left outer joins keep collections whose site, region or service
            // links have no match, giving NULL names and 0 flags. The numbered placeholders are
            // not SQL: {0} and {3} sit where tables go, {1}, {2} and {4} where columns go, {5}
            // where a WHERE clause would go and {6} after the select list, so the text has to be
            // filled in before it can run. Example: if ns1.[ID] is 7 and @networkServiceId is 7,
            // IsMember is 1; if the ns1 join finds nothing, ns1.[ID] is NULL, the comparison is
            // not true and CASE gives 0.
            @__ctrl.SelectCommand = "\r\n                SELECT cbCollection.[ID], cbCollection.[Name], cbCollection.[RegionID], cbCollection.[SiteID], \r\n                    r.[Name] AS Region, s.[Name] AS Site,\r\n                    CONVERT(BIT, (CASE WHEN ns1.[ID] = @networkServiceId THEN 1 ELSE 0 END)) AS [IsMember],\r\n                    CONVERT(BIT, (CASE WHEN ns2.[ID] = @networkServiceId THEN 1 ELSE 0 END)) AS [IsBackupMember]\r\n                    {6} \r\n                FROM [CloudBaseCollection] cbCollection\r\n                    LEFT OUTER JOIN [Site] s ON s.[ID] = cbCollection.[SiteID]\r\n                    LEFT OUTER JOIN [Region] r ON r.[ID] = cbCollection.[RegionID]\r\n                    LEFT OUTER JOIN {0} nsa1 ON nsa1.[ID] = {1}\r\n                    LEFT OUTER JOIN {0} nsa2 ON nsa2.[ID] = {2}\r\n                    LEFT OUTER JOIN {3} ns1 ON ns1.[ID] = nsa1.{4}\r\n                    LEFT OUTER JOIN {3} ns2 ON ns2.[ID] = nsa2.{4}\r\n                {5}\r\n                ORDER BY cbCollection.[Name]";
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            // Applied to the rows already returned, with {0} to {3} replaced by the filter
            // parameters in collection order. Each bracket lets a row through when the column
            // equals the filter's selected value or when the selected value equals that filter's
            // no-filter value. Example: if the membership filter's selected value equals its
            // NoFilterValue, {0}={1} is true for all rows, so IsMember is ignored and only the
            // backup bracket filters; if it differs and is the value for true, only rows with
            // IsMember true pass.
            @__ctrl.FilterExpression = "([IsMember]={0} OR {0}={1}) AND ([IsBackupMember]={2} OR {2}={3})";
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            // Filter parameters are filled before select parameters; the two collections are
            // separate, so this order does not change which value reaches which placeholder.
            this.@__BuildControl__control52(@__ctrl.FilterParameters);
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            this.@__BuildControl__control57(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            // Remove-then-add keeps one subscription of CloudBaseCollectionsGrid_SqlDS_Selecting,
            // inherited from the base class; the Selecting event runs before each select executes
            // and exposes the command, so it is the last point where the command text or its
            // parameters can be changed.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CloudBaseCollectionsGrid_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.CloudBaseCollectionsGrid_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7667,
                        2029,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 9696 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Whitespace literal closing the pane's content after the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line 9696 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9696,
                        6,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 507 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the splitter's single pane, stores it in the inherited
        /// CloudBaseCollectionsGridPane field and fills it in markup order: whitespace, navigation
        /// bar, whitespace, toolbar, whitespace, filter bar, whitespace, grid, whitespace, data
        /// source, whitespace. That order is the order of the pane's child controls and of their
        /// output, and it also decides the order in which the child builders run and assign their
        /// inherited fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadPane @__BuildControlCloudBaseCollectionsGridPane()
        {
            global::Telerik.Web.UI.RadPane @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            this.CloudBaseCollectionsGridPane = @__ctrl;
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            // Skin applied before the ID and before any children are added.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "CloudBaseCollectionsGridPane";
            
            #line default
            #line hidden
            
            #line 573 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 583 "NetworkServices/CloudBaseCollections.ascx"
            global::ASP.networkservices_networkservicesnavigationbar_ascx @__ctrl2 = this.@__BuildControlNSNavBar();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 691 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 701 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl4 = this.@__BuildControlCloudBaseCollectionsToolbar();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 3499 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 3509 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.FilterBarControl @__ctrl6 = this.@__BuildControlCloudBaseCollectionsFilterBar();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 4008 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 4018 "NetworkServices/CloudBaseCollections.ascx"
            // The grid is added before its data source; this works because DataSourceID is only
            // looked up at binding time, not when the grid is created.
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8 = this.@__BuildControlCloudBaseCollectionsGrid();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 7657 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control51();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 7667 "NetworkServices/CloudBaseCollections.ascx"
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10 = this.@__BuildControlCloudBaseCollectionsGrid_SqlDS();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 9696 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control59();
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        507,
                        9213,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 9720 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Trailing newline literal placed after the pane inside the splitter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 9720 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9720,
                        2,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 431 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Builds the top-level splitter, stores it in the inherited CloudBaseCollectionsSplitter
        /// field, and adds leading whitespace, the grid pane and trailing whitespace. Building the
        /// pane from here pulls in all the other builders, so this call creates nearly the whole
        /// tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlCloudBaseCollectionsSplitter()
        {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            
            #line default
            #line hidden
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            
            #line default
            #line hidden
            
            #line 431 "NetworkServices/CloudBaseCollections.ascx"
            this.CloudBaseCollectionsSplitter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 431 "NetworkServices/CloudBaseCollections.ascx"
            // Skin applied before the ID and before the pane is built and added.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 431 "NetworkServices/CloudBaseCollections.ascx"
            @__ctrl.ID = "CloudBaseCollectionsSplitter";
            
            #line default
            #line hidden
            
            #line 501 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 431 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 507 "NetworkServices/CloudBaseCollections.ascx"
            global::Telerik.Web.UI.RadPane @__ctrl2 = this.@__BuildControlCloudBaseCollectionsGridPane();
            
            #line default
            #line hidden
            
            #line 431 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 9720 "NetworkServices/CloudBaseCollections.ascx"
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control60();
            
            #line default
            #line hidden
            
            #line 431 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 431 "NetworkServices/CloudBaseCollections.ascx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        431,
                        9313,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line default
        #line hidden
        
        #line 431 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Adds the splitter as the only top-level child of this user control; everything else sits
        /// beneath it, so IDs of nested controls are resolved within this control and, where they
        /// are naming containers, within the splitter's descendants.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(networkservices_cloudbasecollections_ascx @__ctrl)
        {
            
            #line default
            #line hidden
            global::Telerik.Web.UI.RadSplitter @__ctrl1 = this.@__BuildControlCloudBaseCollectionsSplitter();
            
            #line default
            #line hidden
            
            #line 431 "NetworkServices/CloudBaseCollections.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line default
        #line hidden
        
        #line 429 "NetworkServices/CloudBaseCollections.ascx"
        /// <summary>
        /// Runs when ASP.NET initializes this user control, before its Init event. The base
        /// implementation runs first, then the whole control tree is built, so all inherited
        /// control fields are assigned and all handlers are wired before any lifecycle code in the
        /// base class can read them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            
            #line default
            #line hidden
            
            #line 429 "NetworkServices/CloudBaseCollections.ascx"
            // Passes this instance as the root to which the splitter is added; calling it a second
            // time would add a second splitter and rebuild every control.
            this.@__BuildControlTree(this);
            
            #line default
            #line hidden
        }
    }
}
