/*
 * Builds the control tree of the RegionSipTrunks.ascx user control, which lists a region's
 * SipTrunkMappings rows next to an edit form. FrameworkInitialize calls __BuildControlTree, which
 * nests a splitter holding a grid pane and a form pane. Each __BuildControl method creates one
 * control, sets its properties and returns it to its parent. The grid pane stacks two navigation
 * bars, a five-button toolbar, a four-column CMSGrid and the data source it finds by ID; the form
 * pane holds a tab strip linked to a multipage that hosts the data-entry control. Named controls
 * are stored in same-named members, and their events go to this instance's handlers.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Web.Caching;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Resources;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlTypes;
    using Telerik.Web.UI;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Derives from RegionSipTrunks and supplies its markup-defined layout. The constructor sets
    /// the virtual path, and FrameworkInitialize at the bottom builds the whole tree once per
    /// instance. Members such as NewButton, SipTrunkGrid and GeneralDEC are assigned only inside
    /// the builders below. They therefore hold null until FrameworkInitialize has run, and any code
    /// that reads them must run after that point.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class voiceservices_regions_regionsiptrunks_ascx : Velrarix.CMS.Web.VoiceServicesRegions.RegionSipTrunks {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The constructor
        /// sets it to true on the first construction, and it stays true from then on.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_regions_regionsiptrunks_ascx() {
            // Records the app-relative path of the .ascx markup this class represents. It is set
            // in the constructor, so it is available before FrameworkInitialize builds the tree
            // and before any relative URL inside the control is resolved.
            base.AppRelativeVirtualPath = "~/VoiceServices/Regions/RegionSipTrunks.ascx";
            // Only the first construction in the application domain finds the flag false and sets
            // it; every later instance skips the assignment.
            if ((global::ASP.voiceservices_regions_regionsiptrunks_ascx.@__initialized == false)) {
                global::ASP.voiceservices_regions_regionsiptrunks_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile. Context.Profile is cast to DefaultProfile
        /// on every access, with nothing cached. The cast throws InvalidCastException if the
        /// profile is of another type, and it passes a null profile through as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Uses the same pattern for the application object. Context.ApplicationInstance is cast to
        /// global_asax on each read, so an application object of another type throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Resolved once, when the type is first initialised, by looking up the helper's
        /// SetTraceData method; it is null when the helper cannot be loaded. Every builder passes
        /// its control through __PageInspector_SetTraceData, which checks this field, so the
        /// reflection cost is paid once per application domain rather than once per control.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Each LiteralControl builder like this one returns a new control holding the
            // whitespace that sits between tags in the markup, so the rendered HTML keeps the same
            // line breaks and indentation. The text is constant and never data-bound.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // Hands the new control and a set of constant values to the tracing helper. When the
            // helper was not found the call does nothing, so page output does not depend on it,
            // although the array is still allocated on every call.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 573, 6, true });
            return @__ctrl;
        }

        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Asks for the helper type by its assembly-qualified name with throwOnError false, so
            // an absent assembly or type yields null instead of an exception. Because ignoreCase
            // is false, the name must match exactly, including case.
            var helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            // An absent type gives null; otherwise GetMethod returns the public method of that
            // name, or null if there is none. Either null turns tracing off for every builder.
            return (helperType == null ? null : helperType.GetMethod(helperName));
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            // Invoke gets a null target because the helper method is static, and the parameters
            // array becomes its argument list. Any exception thrown inside the helper reaches the
            // builder wrapped in a TargetInvocationException.
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 633, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__BuildControlVoiceServicesNavBar() {
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx @__ctrl;
            // Every non-literal builder creates its control in one of two ways. When an
            // application-wide WebObjectActivator is registered, the instance comes from its
            // GetService, so a dependency-injection container can supply it; otherwise the
            // constructor is called directly. The GetService result is cast and used at once, so
            // the activator must return an instance of the requested type for the property
            // assignments that follow.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.voiceservices_voiceservicesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.voiceservices_voiceservicesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.voiceservices_voiceservicesnavigationbar_ascx();
            }
            // The VoiceServicesNavBar member is assigned before any property is set, so the member
            // and the tree hold the same object. Changing the member's properties later changes
            // what is rendered.
            this.VoiceServicesNavBar = @__ctrl;
            // Attaches the nested user control to this page and initialises it, which lets it
            // build its own children before its ID and ActiveButton are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "VoiceServicesNavBar";
            // Regions is highlighted in the voice services bar, because this screen
            // sits under a region.
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar.ButtonType.Regions;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 643, 104, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 747, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.voiceservices_regions_regionsnavigationbar_ascx @__BuildControlRegionsNavBar() {
            global::ASP.voiceservices_regions_regionsnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.voiceservices_regions_regionsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.voiceservices_regions_regionsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.voiceservices_regions_regionsnavigationbar_ascx();
            }
            // Built like the voice services bar: stored in RegionsNavBar, attached to the page,
            // and only then given its ID and active button.
            this.RegionsNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "RegionsNavBar";
            // Marks SipTrunks as the active button in the region-level bar. Together with Regions
            // in the outer bar, this marks this screen in both levels of navigation.
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.VoiceServices.RegionsNavigationBar.ButtonType.SipTrunks;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 757, 94, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the navigation bars and the toolbar. It holds two line breaks,
            // which leave a blank line in the rendered source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 851, 12, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = @__ctrl;
            // ApplyStyleSheetSkin runs before any property is set, so values from the page's
            // stylesheet theme act as defaults. The explicit ID, Text, Enabled and other settings
            // that follow override them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            // New does not trigger page validation, so a click reaches NewButton_Click even while
            // the form pane holds input that its validators would reject.
            @__ctrl.CausesValidation = false;
            // Button captions come from the ToolBar global resources in the current UI culture. If
            // the key is absent, the lookup yields null, and Convert.ToString turns null into an
            // empty string, so the button renders without a caption instead of throwing.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps NewButton_Click subscribed exactly once,
            // even if this builder runs twice on the same instance. Removing a handler that is not
            // attached does nothing.
            @__ctrl.Click -= new System.EventHandler(this.NewButton_Click);
            @__ctrl.Click += new System.EventHandler(this.NewButton_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 978, 178, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            // Delete starts disabled, and nothing in this tree enables it. It stays inactive until
            // other code in the class sets Enabled to true.
            @__ctrl.Enabled = false;
            // Like New and Cancel, Delete skips validation, so it can fire while the edit form
            // holds values that would fail their validators.
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1175, 203, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            // Apply also starts disabled. OK is left enabled, so of the five buttons only Delete
            // and Apply begin in the disabled state.
            @__ctrl.Enabled = false;
            // Apply amends the selected entry, so it needs AmendOnly. Unlike New, Delete and OK, it
            // does not rely on the control's default setting (FullAccess).
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1397, 241, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            // OK sets neither CausesValidation, Enabled nor MinimumRequiredWritePermission, so it
            // keeps ToolbarButton's defaults for all three. Apply and OK are the only two buttons
            // that do not switch CausesValidation off.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OKButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            @__ctrl.Click += new System.EventHandler(this.OKButton_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1657, 150, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCancelButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            // Cancel switches validation off like New and Delete, so an edit can be abandoned
            // while its fields are invalid.
            @__ctrl.CausesValidation = false;
            // Cancel is the only button set to eWritePermission.None. The only other button with
            // an explicit write permission is Apply.
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CancelButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1826, 248, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control6() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl;
            // Collects the five toolbar buttons in display order: New, Delete, Apply, OK, Cancel.
            // Each builder call also assigns the matching member, so this list and the members
            // refer to the same instances.
            @__ctrl = new System.Collections.Generic.List<global::System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton temp1;
            // This list is the only place the button builders are called, so the NewButton,
            // DeleteButton, ApplyButton, OKButton and CancelButton members are assigned here.
            temp1 = this.@__BuildControlNewButton();
            @__ctrl.Add(temp1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton temp2;
            temp2 = this.@__BuildControlDeleteButton();
            @__ctrl.Add(temp2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton temp3;
            temp3 = this.@__BuildControlApplyButton();
            @__ctrl.Add(temp3);
            global::Velrarix.CMS.Web.Controls.ToolbarButton temp4;
            temp4 = this.@__BuildControlOKButton();
            @__ctrl.Add(temp4);
            global::Velrarix.CMS.Web.Controls.ToolbarButton temp5;
            temp5 = this.@__BuildControlCancelButton();
            @__ctrl.Add(temp5);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlSipTrunkToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.SipTrunkToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkToolbar";
            System.Collections.Generic.List<global::System.Web.UI.Control> temp6;
            // The button list is built in full before it is handed over, so the toolbar receives
            // all five buttons at once.
            temp6 = this.@__BuildControl__control6();
            // The buttons reach the toolbar through the ToolbarComponents property rather than as
            // parsed children, so at this point they are not children of the toolbar. How they are
            // placed in the control tree is left to ToolbarControl.
            @__ctrl.ToolbarComponents = temp6;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 863, 1283, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2146, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // This literal is created inside the column template, so it is built once per grid row
            // rather than once per page. Setting TemplateControl links each copy back to this user
            // control.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2664, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2739, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control15() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Every row gets an Image with the ID "icon". The grid item acts as naming container,
            // so the IDs do not collide between rows. No ImageUrl is set here.
            @__ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2773, 38, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2811, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            // Shows the primary trunk name. The ID matches the PrimaryDestination alias in the
            // select command, which is also the field name passed to Eval.
            @__ctrl.ID = "PrimaryDestination";
            // The Literal's Text is filled only during data binding, by the handler below. A plain
            // += is enough here because this Literal is newly created on every call.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2845, 95, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a row's controls are data-bound. It evaluates PrimaryDestination on the
        /// current data item and writes the result into the Literal.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal Target;
            Target = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::Telerik.Web.UI.GridItem Container;
            // The binding container is cast to GridItem, so this Literal has to sit inside a
            // Telerik grid item. Placed anywhere else, the cast throws InvalidCastException.
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // this.Eval reads the field from the data item currently being bound. Suppose a
            // mapping's PrimarySipTrunkID has no match in GetSipTrunkNames(): the left outer join
            // returns NULL, it arrives as DBNull, and Convert.ToString gives an empty string, so
            // the cell is blank rather than raising an error.
            Target.Text = System.Convert.ToString(this.Eval("PrimaryDestination"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2940, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Wraps one cell's content in a div with the RadGrid_CMS_Item class; all four columns
            // use this same wrapper.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl temp7;
            temp7 = this.@__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp7);
            global::System.Web.UI.WebControls.Image temp8;
            temp8 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp8);
            global::System.Web.UI.LiteralControl temp9;
            temp9 = this.@__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp9);
            global::System.Web.UI.WebControls.Literal temp10;
            temp10 = this.@__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp10);
            global::System.Web.UI.LiteralControl temp11;
            temp11 = this.@__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp11);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2694, 282, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2976, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl temp12;
            temp12 = this.@__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp12);
            global::System.Web.UI.HtmlControls.HtmlGenericControl temp13;
            temp13 = this.@__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp13);
            global::System.Web.UI.LiteralControl temp14;
            temp14 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp14);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The template is built per row from control11. Passing null as the second argument
            // means no method extracts values back out of the template, so the column only
            // displays data and gives nothing back to two-way binding.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            // UniqueName and SortExpression both equal the SQL alias, so sorting on this column
            // orders by the PrimaryDestination field the query returns.
            @__ctrl.UniqueName = "PrimaryDestination";
            @__ctrl.SortExpression = "PrimaryDestination";
            // Header captions come from the VoiceService resources. An absent key gives an empty
            // header through the same null-to-empty conversion used for the button captions.
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "PrimarySipTrunkText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3325, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3400, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon_sec";
            // Unlike the primary icon, the secondary icon starts hidden. It appears only if code
            // running per row sets Visible to true.
            @__ctrl.Visible = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3434, 58, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3492, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "SecondaryDestination";
            // Uses the same binding pattern as the primary column, but reads SecondaryDestination.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3526, 99, false });
            return @__ctrl;
        }
        
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal Target;
            Target = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::Telerik.Web.UI.GridItem Container;
            Container = ((global::Telerik.Web.UI.GridItem)(Target.BindingContainer));
            // SecondarySipTrunkID is also left-joined, so a mapping with no secondary trunk, or
            // with an ID that has no name row, yields NULL here. For example, a row with
            // PrimarySipTrunkID 4 and a NULL SecondarySipTrunkID shows the primary name and an
            // empty secondary cell.
            Target.Text = System.Convert.ToString(this.Eval("SecondaryDestination"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3625, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl temp15;
            temp15 = this.@__BuildControl__control24();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp15);
            global::System.Web.UI.WebControls.Image temp16;
            temp16 = this.@__BuildControl__control25();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp16);
            global::System.Web.UI.LiteralControl temp17;
            temp17 = this.@__BuildControl__control26();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp17);
            global::System.Web.UI.WebControls.Literal temp18;
            temp18 = this.@__BuildControl__control27();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp18);
            global::System.Web.UI.LiteralControl temp19;
            temp19 = this.@__BuildControl__control28();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp19);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3355, 306, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 3661, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl temp20;
            temp20 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp20);
            global::System.Web.UI.HtmlControls.HtmlGenericControl temp21;
            temp21 = this.@__BuildControl__control23();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp21);
            global::System.Web.UI.LiteralControl temp22;
            temp22 = this.@__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp22);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control20() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The second column is built the same way as the first, from control21, and is
            // display-only for the same reason.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21), null);
            @__ctrl.UniqueName = "SecondaryDestination";
            @__ctrl.SortExpression = "SecondaryDestination";
            // The secondary column's header caption also comes from the VoiceService resources.
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "SecondarySipTrunkText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4050, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4125, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control35() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            // Unlike the two destination literals, this one gets no DataBinding handler, so
            // nothing in the template fills its Text. Any value has to be written by code that
            // runs per row after the template is built.
            @__ctrl.ID = "SipTrunkConnectionMode";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4159, 58, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4217, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl temp23;
            temp23 = this.@__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp23);
            global::System.Web.UI.WebControls.Literal temp24;
            temp24 = this.@__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp24);
            global::System.Web.UI.LiteralControl temp25;
            temp25 = this.@__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp25);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4080, 173, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4253, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl temp26;
            temp26 = this.@__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp26);
            global::System.Web.UI.HtmlControls.HtmlGenericControl temp27;
            temp27 = this.@__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp27);
            global::System.Web.UI.LiteralControl temp28;
            temp28 = this.@__BuildControl__control37();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp28);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control30() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31), null);
            // The connection mode column has a header width of 130 pixels; the two destination
            // columns set no width.
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(130, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "SipTrunkConnectionMode";
            @__ctrl.SortExpression = "SipTrunkConnectionMode";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "SipTrunkConnectionModeColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4626, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4701, 34, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Literal();
            }
            // Same unbound Literal as the connection mode column, here for SipTrunkRingGroup.
            @__ctrl.ID = "SipTrunkRingGroup";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4735, 53, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4788, 30, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control41() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");
            global::System.Web.UI.LiteralControl temp29;
            temp29 = this.@__BuildControl__control42();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp29);
            global::System.Web.UI.WebControls.Literal temp30;
            temp30 = this.@__BuildControl__control43();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp30);
            global::System.Web.UI.LiteralControl temp31;
            temp31 = this.@__BuildControl__control44();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp31);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4656, 168, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 4824, 26, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl temp32;
            temp32 = this.@__BuildControl__control40();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp32);
            global::System.Web.UI.HtmlControls.HtmlGenericControl temp33;
            temp33 = this.@__BuildControl__control41();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp33);
            global::System.Web.UI.LiteralControl temp34;
            temp34 = this.@__BuildControl__control45();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp34);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control38() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), null);
            // The ring group column is 120 pixels wide, 10 fewer than the connection mode column.
            @__ctrl.HeaderStyle.Width = new global::System.Web.UI.WebControls.Unit(120, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UniqueName = "SipTrunkRingGroup";
            @__ctrl.SortExpression = "SipTrunkRingGroup";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "SipTrunkRingGroupColumnText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn temp35;
            temp35 = this.@__BuildControl__control10();
            @__ctrl.Add(temp35);
            global::Telerik.Web.UI.GridTemplateColumn temp36;
            temp36 = this.@__BuildControl__control20();
            @__ctrl.Add(temp36);
            global::Telerik.Web.UI.GridTemplateColumn temp37;
            temp37 = this.@__BuildControl__control30();
            @__ctrl.Add(temp37);
            global::Telerik.Web.UI.GridTemplateColumn temp38;
            temp38 = this.@__BuildControl__control38();
            @__ctrl.Add(temp38);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::Telerik.Web.UI.GridTableView @__ctrl) {
            // Rows are keyed on ID plus RowVersion, both returned by the query, where [rv] is
            // aliased to RowVersion. Handlers can read a row's identity and its RowVersion value
            // from the grid's data keys. Each key name must stay in step with the select list, or
            // reading the keys fails.
            @__ctrl.DataKeyNames = new string[] {
                        "ID",
                        "RowVersion"};
            // Columns are added to the master table view, which is the grid's top-level table.
            this.@__BuildControl__control9(@__ctrl.Columns);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlSipTrunkGrid() {
            global::Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.SipTrunkGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkGrid";
            // RowType marks the grid's rows as SipTrunkMappings records. This matches the
            // SipTrunkMappings table that the select command reads from.
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.SipTrunkMappings;
            // Links the grid to its data source by ID. The lookup happens when the grid binds, not
            // here, so the data source can be built and added to the pane after the grid.
            @__ctrl.DataSourceID = "SipTrunkGrid_DS";
            // Configures the master table view after RowType and DataSourceID are set, filling in
            // its data keys and its columns.
            this.@__BuildControl__control8(@__ctrl.MasterTableView);
            // The remove-then-add pair subscribes SipTrunkGrid_ItemDataBound exactly once. It then
            // runs for each item the grid binds.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.SipTrunkGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.SipTrunkGrid_ItemDataBound);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 2156, 2851, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5007, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control48() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // regionID has no default value, so it stays null unless it is filled at select time,
            // for example in SipTrunkGrid_DS_Selecting. A null is sent as a database NULL, and
            // "RegionId = NULL" matches no row under the default ANSI_NULLS setting. The grid then
            // comes up empty rather than showing every region. A supplied value is converted to
            // Int32 first.
            @__ctrl.Name = "regionID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control49() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // voiceServiceID works the same way: it has no default, is typed Int32, and leaves the
            // result empty if unset, for the same NULL-comparison reason.
            @__ctrl.Name = "voiceServiceID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control50() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "pageSize";
            @__ctrl.Type = System.TypeCode.Int32;
            // pageSize is the only parameter with a default. When no other value is supplied, the
            // string "10" is converted to the Int32 value 10.
            @__ctrl.DefaultValue = "10";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter temp39;
            temp39 = this.@__BuildControl__control48();
            @__ctrl.Add(temp39);
            global::System.Web.UI.WebControls.Parameter temp40;
            temp40 = this.@__BuildControl__control49();
            @__ctrl.Add(temp40);
            global::System.Web.UI.WebControls.Parameter temp41;
            temp41 = this.@__BuildControl__control50();
            @__ctrl.Add(temp41);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSipTrunkGrid_DS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.SipTrunkGrid_DS = @__ctrl;
            @__ctrl.ID = "SipTrunkGrid_DS";
            // Returns one row per SipTrunkMappings entry for the region and voice service. The
            // inner join to RegionSubVoiceService keeps only mappings whose RegionID and
            // SubVoiceServiceID pair exists there, and SubVoiceService supplies VoiceServiceID for
            // the filter. Two left outer joins to GetSipTrunkNames() add the primary and secondary
            // name and DestinationType without dropping mappings that lack either. Rows are
            // ordered by ID, and the aliases must match the column names, Eval calls and data
            // keys.
            @__ctrl.SelectCommand = "SELECT \r\n                                 rsvsst.[ID]\r\n                               , rsvsst.[PrimarySipTrunkID]\r\n       " +
                "                        , pritrunk.[Name] AS [PrimaryDestination]\r\n                " +
                "               , pritrunk.[DestinationType] AS [PrimaryDestinationType]\r\n    " +
                "                           , rsvsst.[SecondarySipTrunkID]\r\n                     " +
                "          , sectrunk.[Name] AS [SecondaryDestination]\r\n                       " +
                "        , sectrunk.[DestinationType] AS [SecondaryDestinationType]\r\n         " +
                "                  , rsvsst.[SipTrunkConnectionMode]\r\n                         " +
                "      , rsvsst.[SipTrunkRingGroup]\r\n                               , rsvsst.[" +
                "rv] AS [RowVersion]\r\n                           FROM [SipTrunkMappings] rsvsst" +
                "\r\n                           INNER JOIN [dbo].[RegionSubVoiceService] rsvs ON r" +
                "svs.RegionID = rsvsst.RegionID AND rsvs.SubVoiceServiceID = rsvsst.SubVoiceServic" +
                "eID\r\n                           INNER JOIN SubVoiceService svs on svs.ID = rsvs" +
                ".SubVoiceServiceID\r\n                           LEFT OUTER JOIN [dbo].[GetSipTru" +
                "nkNames]() pritrunk on pritrunk.SipTrunkId = rsvsst.PrimarySipTrunkID\r\n        " +
                "                   LEFT OUTER JOIN [dbo].[GetSipTrunkNames]() sectrunk on sectrunk" +
                ".SipTrunkId = rsvsst.SecondarySipTrunkID\r\n                           WHERE rsv" +
                "s.RegionId = @regionID AND svs.VoiceServiceID = @voiceServiceID\r\n                " +
                "           ORDER BY rsvsst.[ID]";
            // Parameters are attached before the Selecting handler is wired. Their values are read
            // only when a select runs, so defaults and handler changes both take effect then.
            this.@__BuildControl__control47(@__ctrl.SelectParameters);
            // SipTrunkGrid_DS_Selecting runs just before each select executes. Through its event
            // arguments it can set parameter values, change the command or cancel the select. The
            // remove-then-add pair subscribes it once.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SipTrunkGrid_DS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SipTrunkGrid_DS_Selecting);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 5017, 1882, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6899, 8, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlSipTrunkGridPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            // First pane of the splitter. Its children are added in markup order, which is also
            // the order they render in.
            this.SipTrunkGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkGridPane";
            global::System.Web.UI.LiteralControl temp42;
            temp42 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp42);
            // The outer voice services bar comes first, then the region-level bar.
            global::ASP.voiceservices_voiceservicesnavigationbar_ascx temp43;
            temp43 = this.@__BuildControlVoiceServicesNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp43);
            global::System.Web.UI.LiteralControl temp44;
            temp44 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp44);
            global::ASP.voiceservices_regions_regionsnavigationbar_ascx temp45;
            temp45 = this.@__BuildControlRegionsNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp45);
            global::System.Web.UI.LiteralControl temp46;
            temp46 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp46);
            // Toolbar, grid and data source follow in that order. The data source produces no
            // visible output, so only the toolbar and grid show.
            global::Velrarix.CMS.Web.Controls.ToolbarControl temp47;
            temp47 = this.@__BuildControlSipTrunkToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp47);
            global::System.Web.UI.LiteralControl temp48;
            temp48 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp48);
            global::Velrarix.CMS.Web.Controls.CMSGrid temp49;
            temp49 = this.@__BuildControlSipTrunkGrid();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp49);
            global::System.Web.UI.LiteralControl temp50;
            temp50 = this.@__BuildControl__control46();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp50);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource temp51;
            temp51 = this.@__BuildControlSipTrunkGrid_DS();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp51);
            global::System.Web.UI.LiteralControl temp52;
            temp52 = this.@__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp52);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 579, 6346, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6925, 6, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlSipTrunkSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.SipTrunkSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkSplitBar";
            // Forward collapse mode together with EnableResize lets the user drag the bar and also
            // collapse a pane from it.
            @__ctrl.CollapseMode = global::Telerik.Web.UI.SplitBarCollapseMode.Forward;
            @__ctrl.EnableResize = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 6931, 100, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7031, 6, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7091, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7150, 14, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control57() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // PageViewID points the General tab at the GeneralPage page view built below, so the
            // two IDs must stay equal for the tab to switch to it. The tab's caption comes from
            // the VoiceService resources.
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "SipTrunkGeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7304, 119, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab temp53;
            temp53 = this.@__BuildControl__control57();
            @__ctrl.Add(temp53);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlSipTrunkTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.SipTrunkTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkTabStrip";
            // Links the tab strip to SipTrunkMultiPage by ID rather than by reference, so the
            // multipage can be built after the tab strip.
            @__ctrl.MultiPageID = "SipTrunkMultiPage";
            // Only one tab is added, so the strip has a single entry.
            this.@__BuildControl__control56(@__ctrl.Tabs);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7164, 323, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7487, 14, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7565, 18, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7640, 22, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.voiceservices_regions_regionsiptrunksdataentry_ascx @__BuildControlGeneralDEC() {
            global::ASP.voiceservices_regions_regionsiptrunksdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.voiceservices_regions_regionsiptrunksdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.voiceservices_regions_regionsiptrunksdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.voiceservices_regions_regionsiptrunksdataentry_ascx();
            }
            this.GeneralDEC = @__ctrl;
            // GeneralDEC, the nested data-entry user control, is built like the navigation bars.
            // It is stored in its member and attached to the page before its ID is set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GeneralDEC";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7662, 70, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7732, 18, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            // This page view's ID is the value that the General tab's PageViewID refers to.
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            global::System.Web.UI.LiteralControl temp54;
            temp54 = this.@__BuildControl__control60();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp54);
            global::ASP.voiceservices_regions_regionsiptrunksdataentry_ascx temp55;
            temp55 = this.@__BuildControlGeneralDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp55);
            global::System.Web.UI.LiteralControl temp56;
            temp56 = this.@__BuildControl__control61();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp56);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7583, 192, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7775, 14, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlSipTrunkMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.SipTrunkMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkMultiPage";
            global::System.Web.UI.LiteralControl temp57;
            temp57 = this.@__BuildControl__control59();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp57);
            global::Velrarix.CMS.Web.Controls.CMSPageView temp58;
            // GeneralPage, which in turn builds GeneralDEC, is the only page view in the
            // multipage.
            temp58 = this.@__BuildControlGeneralPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp58);
            global::System.Web.UI.LiteralControl temp59;
            temp59 = this.@__BuildControl__control62();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp59);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7501, 314, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7815, 10, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlSipTrunkFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            // Holding the tab strip and multipage in one Panel means that setting Visible or
            // Enabled on SipTrunkFormPanel affects both together.
            this.SipTrunkFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkFormPanel";
            global::System.Web.UI.LiteralControl temp60;
            temp60 = this.@__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp60);
            // The tab strip comes before the multipage, matching their order in the markup.
            global::Velrarix.CMS.Web.Controls.CMSTabStrip temp61;
            temp61 = this.@__BuildControlSipTrunkTabStrip();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp61);
            global::System.Web.UI.LiteralControl temp62;
            temp62 = this.@__BuildControl__control58();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp62);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage temp63;
            temp63 = this.@__BuildControlSipTrunkMultiPage();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp63);
            global::System.Web.UI.LiteralControl temp64;
            temp64 = this.@__BuildControl__control63();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp64);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7101, 736, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7837, 6, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlSipTrunkFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            // Second pane of the splitter; it holds only the form panel and the whitespace around
            // it.
            this.SipTrunkFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkFormPane";
            global::System.Web.UI.LiteralControl temp65;
            temp65 = this.@__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp65);
            global::System.Web.UI.WebControls.Panel temp66;
            temp66 = this.@__BuildControlSipTrunkFormPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp66);
            global::System.Web.UI.LiteralControl temp67;
            temp67 = this.@__BuildControl__control64();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp67);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7037, 824, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7861, 2, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlSipTrunkContentSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            // The splitter is the root of the visible layout. Its children are the grid pane, the
            // split bar and the form pane, separated by whitespace literals.
            this.SipTrunkContentSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SipTrunkContentSplitter";
            global::System.Web.UI.LiteralControl temp68;
            temp68 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp68);
            global::Telerik.Web.UI.RadPane temp69;
            // The grid pane comes first and the form pane last, with the split bar between them,
            // so the bar sits between the two panes it divides.
            temp69 = this.@__BuildControlSipTrunkGridPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp69);
            global::System.Web.UI.LiteralControl temp70;
            temp70 = this.@__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp70);
            global::Telerik.Web.UI.RadSplitBar temp71;
            temp71 = this.@__BuildControlSipTrunkSplitBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp71);
            global::System.Web.UI.LiteralControl temp72;
            temp72 = this.@__BuildControl__control53();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp72);
            global::Telerik.Web.UI.RadPane temp73;
            temp73 = this.@__BuildControlSipTrunkFormPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp73);
            global::System.Web.UI.LiteralControl temp74;
            temp74 = this.@__BuildControl__control65();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp74);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 508, 7377, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing line break after the splitter, added last and directly to this control.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7885, 2, true });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.voiceservices_regions_regionsiptrunks_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter temp75;
            temp75 = this.@__BuildControlSipTrunkContentSplitter();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp75);
            global::System.Web.UI.LiteralControl temp76;
            temp76 = this.@__BuildControl__control66();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(temp76);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class initialises first, and then the tree is built. By the time Init
            // fires, every member assigned in the builders refers to a live control.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
