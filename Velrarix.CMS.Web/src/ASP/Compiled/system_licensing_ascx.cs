/*
 * Builds, entirely in code, the server control tree of a user control that shows licensing
 * details: a splitter holding one pane, whose toolbar carries three buttons and whose panel holds
 * a one-tab strip and a multipage with a single page view laid out as a table. FrameworkInitialize
 * calls __BuildControlTree, which starts a chain of private builder methods. Most builders create
 * one control, set its ID, caption and other properties, store it in an inherited member where it
 * has one, and attach its children in document order through AddParsedSubObject or a collection.
 * Button clicks are routed to handlers in the base class, which also owns the member fields the
 * builders fill. Every builder reports its control to an optional tracing helper that is looked up
 * by reflection once per type and skipped when it is absent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using Velrarix.CMS.Web.Controls;
    
    
    #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
    /// <summary>
    /// Derives from the Licensing control, so the click handlers and member fields of that base
    /// class act on the controls built here; this class supplies the child controls, their captions
    /// and the wiring to those handlers, plus typed Profile and ApplicationInstance accessors.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_licensing_ascx : Velrarix.CMS.Web.Controls.Licensing {
        
        /// <summary>
        /// Shared by every instance of this type rather than held per instance; the constructor
        /// sets it during the first construction and it then stays true for as long as the type is
        /// loaded.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_licensing_ascx() {
            // The app-relative path tells the framework which markup this control stands for;
            // among other things it is the basis for resolving relative URLs and for locating the
            // local resource file that GetLocalResourceObject reads later for the tab caption, so
            // it is set before anything else happens.
            base.AppRelativeVirtualPath = "~/System/Licensing.ascx";
            // Only the first instance of the type finds the flag false and enters this branch;
            // every later construction sees it already true and skips the block, so the branch
            // runs at most once per loaded type.
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives a typed view of the request's profile; the direct cast throws InvalidCastException
        /// when the profile object is of some other type, while a null profile passes through the
        /// cast and is returned as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to this request's application object; like Profile, the direct cast
        /// throws InvalidCastException when the application instance is not a global_asax, and a
        /// null passes through unchanged.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// BuildControl__control2 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            // Whitespace literal that becomes the first child of the splitter, ahead of the pane;
            // it carries only a line break and indentation into the rendered output and is kept in
            // no member.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

#line default
#line hidden
            
            #line 6 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Reports the new control to the optional tracing helper just before returning it.
            // When the helper was not found at type initialization the call does nothing, so the
            // control and the rendered output are the same either way; the values in the array are
            // passed through unchanged.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        226,
                        6,
                        true});;
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method by name on a tracing type given by its assembly-qualified name.
        /// Because throwOnError is false, a missing assembly or type makes Type.GetType return null
        /// instead of throwing, and this method then returns null too; a type that loads but has no
        /// public method of that name also yields null from GetMethod.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", /*throwOnError*/false, /*ignoreCase*/false);
            return ((helper != null)? helper.GetMethod(helperName): null);
        }
        
        /// <summary>
        /// Forwards the argument array to the helper resolved when the type was initialized. The
        /// null target passed to Invoke means the helper is called as a static method. With no
        /// helper this is a no-op, which is why every builder can call it unconditionally.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// BuildControl__control3 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            // Whitespace literal that precedes the toolbar inside the pane; it is the first of the
            // pane's five children.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

#line default
#line hidden
            
            #line 10 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        287,
                        10,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlApplyButton builds the control tree for control 'ApplyButton'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton() {
            // Every server control in this tree that is kept in a member is created the same way:
            // when the runtime has an object activator registered, the instance is requested from
            // it, so a dependency-injection container can supply it; otherwise the plain
            // constructor is used.
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // The activator must return an object of the requested type; any other type makes
                // this cast throw InvalidCastException and stops the whole tree from being built.
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                // Taken only when no activator is registered, which gives a default-constructed
                // button.
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Storing the button in the inherited ApplyButton member lets base-class code reach it
            // by name once the tree is built; the assignment comes before any property is set, so
            // the member already points at the control during the rest of its setup.
            this.ApplyButton = @__ctrl;

#line default
#line hidden
            // The stylesheet theme is applied before the ID, caption and handler are set, so the
            // values assigned below take precedence over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 13 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // The ID forms part of the control's unique name, through which posted-back click
            // events are matched to this button; changing it changes which name a postback must
            // carry.
            @__ctrl.ID = "ApplyButton";

#line default
#line hidden
            
            #line 14 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // The caption comes from the global resource class ToolBar under the key
            // ApplyButtonText, resolved for the current UI culture; Convert.ToString turns a null
            // resource value into an empty string, so a null value leaves the button with a blank
            // caption instead of throwing.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 15 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Removing the handler before adding it keeps exactly one subscription. On a freshly
            // created button nothing is attached yet, so this removal changes nothing and the next
            // line adds the single subscription.
            @__ctrl.Click -= new global::System.EventHandler(base.ApplyButton_Click);

#line default
#line hidden
            
            #line 15 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Clicks on this button are handled by ApplyButton_Click in the base class; the
            // subscription exists as soon as the builder returns, before the button is placed
            // anywhere.
            @__ctrl.Click += new global::System.EventHandler(base.ApplyButton_Click);

#line default
#line hidden
            
            #line 15 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // As in every builder, the control is reported to the tracing helper just before it is
            // returned; for this and the other server controls the last value is false, while each
            // whitespace and markup literal builder passes true.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        412,
                        180,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlGenerateActivationCodeButton builds the control tree for control 'GenerateActivationCodeButton'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlGenerateActivationCodeButton() {
            // Same creation and wiring steps as the Apply button; only the ID, the caption key and
            // the click handler differ.
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Filled before setup, like ApplyButton, so base-class code can reach this button
            // through the inherited GenerateActivationCodeButton member.
            this.GenerateActivationCodeButton = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 22 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "GenerateActivationCodeButton";

#line default
#line hidden
            
            #line 23 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Caption from the ToolBar global resources under GenerateActivationCodeButtonText; a
            // null value again becomes an empty string.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "GenerateActivationCodeButtonText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 24 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // The remove-then-add pair leaves exactly one subscription to
            // GenerateActivationCodeButton_Click in the base class, the handler that runs when
            // this button is clicked.
            @__ctrl.Click -= new global::System.EventHandler(base.GenerateActivationCodeButton_Click);

#line default
#line hidden
            
            #line 24 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.Click += new global::System.EventHandler(base.GenerateActivationCodeButton_Click);

#line default
#line hidden
            
            #line 24 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        610,
                        231,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlUnseatUsers builds the control tree for control 'UnseatUsers'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlUnseatUsers() {
            // Third and last toolbar button, built with the same steps as the other two.
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Kept in the inherited UnseatUsers member, so the base class can reach the button by
            // that name.
            this.UnseatUsers = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 31 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "UnseatUsers";

#line default
#line hidden
            
            #line 32 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Unlike the other two buttons, this caption key in the ToolBar resources is the same
            // as the ID, UnseatUsers, with no Text suffix; a null value becomes an empty caption.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "UnseatUsers"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 33 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Clicks go to UnseatUsers_Click in the base class; removing before adding keeps a
            // single subscription.
            @__ctrl.Click -= new global::System.EventHandler(base.UnseatUsers_Click);

#line default
#line hidden
            
            #line 33 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.Click += new global::System.EventHandler(base.UnseatUsers_Click);

#line default
#line hidden
            
            #line 33 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        859,
                        176,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control4 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control4() {
            // Gathers the three toolbar buttons into a plain list in the order Apply, Generate
            // Activation Code, Unseat Users. A List is not a control collection, so adding to it
            // gives the buttons no parent; they reach the toolbar only through its
            // ToolbarComponents property.
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();

#line default
#line hidden
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl1;
            // Each button is fully built, including its ID, caption and click subscription, before
            // it is added, so the list holds finished controls.
            __ctrl1 = this.__BuildControlApplyButton();
            @__ctrl.Add(__ctrl1);
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl2;
            __ctrl2 = this.__BuildControlGenerateActivationCodeButton();
            @__ctrl.Add(__ctrl2);
            Velrarix.CMS.Web.Controls.ToolbarButton __ctrl3;
            __ctrl3 = this.__BuildControlUnseatUsers();
            @__ctrl.Add(__ctrl3);
            // The list goes back to the toolbar builder, which hands it to the toolbar; it is not
            // traced, as it is not a control.
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlLicensingToolbar builds the control tree for control 'LicensingToolbar'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlLicensingToolbar() {
            // Toolbar at the top of the pane, created by the usual activator-or-constructor rule.
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Kept in the inherited LicensingToolbar member so base-class code can reach the
            // toolbar.
            this.LicensingToolbar = @__ctrl;

#line default
#line hidden
            // Skin first, then ID and components, so the values assigned here win over skin
            // values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 10 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "LicensingToolbar";

#line default
#line hidden
            // Building the list also builds all three buttons and subscribes their click handlers,
            // so the buttons exist even before the toolbar receives them.
            System.Collections.Generic.List<System.Web.UI.Control> __ctrl1;
            __ctrl1 = this.__BuildControl__control4();

#line 10 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // The toolbar receives its buttons as one ready-made list through ToolbarComponents
            // rather than as parsed children; how and where they render is up to ToolbarControl.
            @__ctrl.ToolbarComponents = __ctrl1;

#line default
#line hidden
            
            #line 10 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        297,
                        810,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control5 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            // Whitespace between the toolbar and the form panel inside the pane, the third of the
            // pane's children.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

#line default
#line hidden
            
            #line 53 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1107,
                        10,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control6 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            // Whitespace before the tab strip, the first of the form panel's five children.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

#line default
#line hidden
            
            #line 56 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1167,
                        14,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control8 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control8() {
            // Builds the strip's only tab. It gets no ID and no member, so code can reach it only
            // through the strip's Tabs collection, for example as Tabs[0].
            Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            // The tab takes its skin from the page like the other controls, before its own
            // properties are set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 59 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // PageViewID ties this tab to the page view whose ID is GeneralPage; the two strings
            // must match, so renaming the page view's ID without changing this value cuts the link
            // between the tab and the content it shows.
            @__ctrl.PageViewID = "GeneralPage";

#line default
#line hidden
            
            #line 60 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Unlike the button and label captions, the tab caption comes from this control's own
            // local resources under GeneralTabText, found through the virtual path set in the
            // constructor; a null value gives an empty caption.
            @__ctrl.Text = global::System.Convert.ToString(base.GetLocalResourceObject("GeneralTabText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 60 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1323,
                        99,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control7 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::Telerik.Web.UI.RadTabCollection __ctrl) {
            // Fills the collection the caller passes in instead of returning a new object, because
            // Tabs belongs to the strip; after this single call the strip holds exactly one tab.
            Telerik.Web.UI.RadTab __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// BuildControlLicensingTabStrip builds the control tree for control 'LicensingTabStrip'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlLicensingTabStrip() {
            // Tab strip shown above the multipage; created with the same activator-or-constructor
            // rule.
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Kept in the inherited LicensingTabStrip member so base-class code can reach the
            // strip.
            this.LicensingTabStrip = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 57 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "LicensingTabStrip";

#line default
#line hidden
            
            #line 58 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // MultiPageID names the multipage this strip switches. It must equal
            // LicensingMultiPage, the ID set in __BuildControlLicensingMultiPage, and the tab's
            // PageViewID must name a page view inside that multipage, here GeneralPage.
            @__ctrl.MultiPageID = "LicensingMultiPage";

#line default
#line hidden
            // The strip's own Tabs collection is taken and filled in place, after the ID and
            // MultiPageID are set.
            global::Telerik.Web.UI.RadTabCollection __ctrl1 = @__ctrl.Tabs;

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.__BuildControl__control7(__ctrl1);

#line default
#line hidden
            
            #line 57 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Traced as a server control after its tab has been added.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1181,
                        305,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control9 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            // Whitespace between the tab strip and the multipage inside the form panel.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

#line default
#line hidden
            
            #line 63 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1486,
                        14,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control10 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            // Whitespace before the page view, the first of the multipage's three children.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");

#line default
#line hidden
            
            #line 65 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1565,
                        18,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control11 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            // Opening markup of the layout table: it starts the table, its first row and that
            // row's first cell, which the status label fills next. Because the table is split
            // across several literals, the literals and controls added to GeneralPage must keep
            // their order or the emitted HTML tags will not nest correctly.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                            <td>");

#line default
#line hidden
            
            #line 68 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1640,
                        93,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControllblStatus builds the control tree for control 'lblStatus'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStatus() {
            // Label in the first cell of the first row; it sits directly in the page view between
            // two markup literals rather than inside a server-side cell.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Kept in the inherited lblStatus member so base-class code can reach the label.
            this.lblStatus = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 69 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "lblStatus";

#line default
#line hidden
            
            #line 70 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Caption from the global resource class iManager under LicensingStatusText;
            // Convert.ToString turns a null value into an empty string, so the label then renders
            // blank.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingStatusText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 69 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1733,
                        97,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control12 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            // Closes the status label's cell and opens the second cell of the same row, where
            // txtStatus goes.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");

#line default
#line hidden
            
            #line 73 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1830,
                        39,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControltxtStatus builds the control tree for control 'txtStatus'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtStatus() {
            // CMSTextBox here is ASP.CMSTextBox, a user control, as the cast to UserControl below
            // and the global::ASP.CMSTextBox declarations in the callers show; it is still created
            // by the activator-or-constructor rule.
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Assigned to the inherited member first; the next step initializes the box as a user
            // control on this page instead of applying a stylesheet skin, which attaches it to the
            // page and runs its own initialization before the ID and other properties below are
            // set.
            this.txtStatus = @__ctrl;

#line default
#line hidden
            ((System.Web.UI.UserControl)@__ctrl).InitializeAsUserControl(this.Page);
            
            #line 74 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // ID of the status box; with this ID the box can also be found by name among its
            // parent's children.
            @__ctrl.ID = "txtStatus";

#line default
#line hidden
            
            #line 75 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Marked ReadOnly, as are the expiry, activation-code and user-count boxes; of the
            // five text boxes only txtProductKey is left without it.
            @__ctrl.ReadOnly = true;

#line default
#line hidden
            
            #line 76 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Every text box in the table uses the same width, a Unit of 325 with type Pixel,
            // which renders as 325px.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 74 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1869,
                        85,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control13 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Closes the status row, then opens the second row and its first cell for the expiry
            // label.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>");

#line default
#line hidden
            
            #line 80 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1954,
                        100,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControllblExpireDate builds the control tree for control 'lblExpireDate'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblExpireDate() {
            // Label for the expiry row, placed straight into the page view like lblStatus.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.lblExpireDate = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 81 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "lblExpireDate";

#line default
#line hidden
            
            #line 82 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Caption from the iManager global resources under LicensingValidUntilText; a null
            // value gives an empty label.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingValidUntilText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 81 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2054,
                        105,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control14 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Closes the expiry label's cell and opens the cell that holds txtExpireDate.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                            <td>");

#line default
#line hidden
            
            #line 85 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2159,
                        39,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControltxtExpireDate builds the control tree for control 'txtExpireDate'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtExpireDate() {
            // Expiry text box; another ASP.CMSTextBox user control built the same way as
            // txtStatus.
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.txtExpireDate = @__ctrl;

#line default
#line hidden
            ((System.Web.UI.UserControl)@__ctrl).InitializeAsUserControl(this.Page);
            
            #line 86 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "txtExpireDate";

#line default
#line hidden
            
            #line 87 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Read-only like the status box.
            @__ctrl.ReadOnly = true;

#line default
#line hidden
            
            #line 88 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Same 325-pixel width as the other text boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 86 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2198,
                        89,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control15 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Closes the expiry row but leaves the table open; the next three rows are
            // HtmlTableRow server controls instead of literal markup, so each can be reached as a
            // single object through its member.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                        </tr>\r\n                        ");

#line default
#line hidden
            
            #line 92 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2287,
                        62,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControllblActivationCode builds the control tree for control 'lblActivationCode'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblActivationCode() {
            // Unlike the first two labels, this one is placed inside a server-side cell built by
            // __BuildControl__control17 rather than between markup literals.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.lblActivationCode = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 95 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "lblActivationCode";

#line default
#line hidden
            
            #line 96 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Caption from the iManager global resources under LicensingActivationCodeText; null
            // becomes an empty string.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingActivationCodeText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 95 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2424,
                        113,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control17 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            // Plain server-side td cell, created with new rather than through the activator and
            // kept in no member; its only child is the activation-code label.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            // AddParsedSubObject, reached through IParserAccessor, is how the framework adds
            // declared children, so the cell applies its own rules for accepting a child just as
            // it would for markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblActivationCode();

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__parser.AddParsedSubObject(__ctrl1);

#line default
#line hidden
            
            #line 95 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2420,
                        122,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControltxtActivationCode builds the control tree for control 'txtActivationCode'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtActivationCode() {
            // Activation-code text box, an ASP.CMSTextBox built like txtStatus.
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.txtActivationCode = @__ctrl;

#line default
#line hidden
            ((System.Web.UI.UserControl)@__ctrl).InitializeAsUserControl(this.Page);
            
            #line 98 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "txtActivationCode";

#line default
#line hidden
            
            #line 99 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Read-only like the other display boxes.
            @__ctrl.ReadOnly = true;

#line default
#line hidden
            
            #line 100 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 98 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2576,
                        93,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control18 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            // Second cell of the activation-code row; it holds only txtActivationCode, added
            // through the same parser interface.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.CMSTextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtActivationCode();

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__parser.AddParsedSubObject(__ctrl1);

#line default
#line hidden
            
            #line 98 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2572,
                        102,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control16 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the label cell and then the text-box cell to the row's Cells collection; this
            // order sets the left-to-right order of the rendered cells, label first.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// BuildControltrActivationCode builds the control tree for control 'trActivationCode'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrActivationCode() {
            // Row built as a server control, so the whole row with both of its cells is one object
            // reachable through the inherited trActivationCode member; like every row and cell
            // here, it is not passed to ApplyStyleSheetSkin.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.trActivationCode = @__ctrl;

#line default
#line hidden
            
            #line 94 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // ID of the row itself, separate from the IDs of the label and text box inside it.
            @__ctrl.ID = "trActivationCode";

#line default
#line hidden
            // The Cells collection belongs to the row and is filled in place by the helper below.
            global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = @__ctrl.Cells;

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.__BuildControl__control16(__ctrl1);

#line default
#line hidden
            
            #line 94 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2349,
                        356,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control19 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Whitespace between the activation-code row and the product-key row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");

#line default
#line hidden
            
            #line 103 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2705,
                        26,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControllblProductKey builds the control tree for control 'lblProductKey'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblProductKey() {
            // Label for the product-key row, placed inside a server-side cell like
            // lblActivationCode.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.lblProductKey = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 106 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "lblProductKey";

#line default
#line hidden
            
            #line 107 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Caption from the iManager global resources under LicensingProductKeyText; a null
            // value gives an empty label.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingProductKeyText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 106 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2802,
                        105,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control21 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            // Server-side td cell holding only lblProductKey; not kept in a member.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblProductKey();

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__parser.AddParsedSubObject(__ctrl1);

#line default
#line hidden
            
            #line 106 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2798,
                        114,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControltxtProductKey builds the control tree for control 'txtProductKey'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtProductKey() {
            // Product-key text box, an ASP.CMSTextBox user control built with the same rule as the
            // other boxes.
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Kept in the inherited txtProductKey member, where base-class code can reach the box
            // and the value it holds.
            this.txtProductKey = @__ctrl;

#line default
#line hidden
            ((System.Web.UI.UserControl)@__ctrl).InitializeAsUserControl(this.Page);
            
            #line 109 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "txtProductKey";

#line default
#line hidden
            
            #line 110 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Only the ID and this width are set: it is the one text box in the table left without
            // ReadOnly.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 109 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2946,
                        73,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control22 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            // Second cell of the product-key row, holding txtProductKey.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.CMSTextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtProductKey();

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__parser.AddParsedSubObject(__ctrl1);

#line default
#line hidden
            
            #line 109 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2942,
                        82,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control20 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Label cell first, text-box cell second, the same order as in the activation-code
            // row.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// BuildControltrProductKey builds the control tree for control 'trProductKey'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrProductKey() {
            // Product-key row, reachable as one object through the inherited trProductKey member.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.trProductKey = @__ctrl;

#line default
#line hidden
            
            #line 105 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "trProductKey";

#line default
#line hidden
            global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = @__ctrl.Cells;

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Fills the row's own Cells collection in place with its two cells.
            this.__BuildControl__control20(__ctrl1);

#line default
#line hidden
            
            #line 105 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2731,
                        324,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control23 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Whitespace between the product-key row and the user-count row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");

#line default
#line hidden
            
            #line 113 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3055,
                        26,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControllblCurrentUserCount builds the control tree for control 'lblCurrentUserCount'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCurrentUserCount() {
            // Label for the last row, placed inside a server-side cell.
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.lblCurrentUserCount = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 116 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "lblCurrentUserCount";

#line default
#line hidden
            
            #line 117 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Caption from the iManager global resources under LicensingCurrentUserCountText; null
            // becomes an empty string.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "LicensingCurrentUserCountText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            
            #line 116 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3158,
                        117,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control25 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            // Server-side td cell holding only lblCurrentUserCount.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblCurrentUserCount();

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__parser.AddParsedSubObject(__ctrl1);

#line default
#line hidden
            
            #line 116 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3154,
                        126,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControltxtCurrentUserCount builds the control tree for control 'txtCurrentUserCount'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSTextBox __BuildControltxtCurrentUserCount() {
            // User-count text box, an ASP.CMSTextBox built like the others.
            CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSTextBox))));
            }
            else {
                @__ctrl = new CMSTextBox();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.txtCurrentUserCount = @__ctrl;

#line default
#line hidden
            ((System.Web.UI.UserControl)@__ctrl).InitializeAsUserControl(this.Page);
            
            #line 119 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "txtCurrentUserCount";

#line default
#line hidden
            
            #line 120 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Read-only, so four of the five text boxes are marked this way.
            @__ctrl.ReadOnly = true;

#line default
#line hidden
            
            #line 121 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325, global::System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 119 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3314,
                        95,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control26 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            // Second cell of the user-count row, holding txtCurrentUserCount.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.CMSTextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtCurrentUserCount();

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__parser.AddParsedSubObject(__ctrl1);

#line default
#line hidden
            
            #line 119 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3310,
                        104,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control24 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the label cell, then the text-box cell, to the user-count row.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control26();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// BuildControltrCurrentUserCount builds the control tree for control 'trCurrentUserCount'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCurrentUserCount() {
            // Last server-side row of the table, reachable through the inherited
            // trCurrentUserCount member.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.trCurrentUserCount = @__ctrl;

#line default
#line hidden
            
            #line 115 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "trCurrentUserCount";

#line default
#line hidden
            global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1 = @__ctrl.Cells;

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Fills the row's own Cells collection in place.
            this.__BuildControl__control24(__ctrl1);

#line default
#line hidden
            
            #line 115 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3081,
                        364,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control27 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            // Closes the table that __BuildControl__control11 opened; it must remain the last
            // child of GeneralPage so that every row renders inside the table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </table>\r\n                ");

#line default
#line hidden
            
            #line 126 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3445,
                        48,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlGeneralPage builds the control tree for control 'GeneralPage'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage() {
            // Page view holding the whole layout table; its ID must stay GeneralPage because the
            // tab's PageViewID refers to it by that string.
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.GeneralPage = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 66 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "GeneralPage";

#line default
#line hidden
            // Fifteen children are added in strict document order: opening markup, status label,
            // cell break, status box, row break, expiry label, cell break, expiry box, row close,
            // then the three server rows with whitespace between them, then the table close.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblStatus();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl3);
            global::ASP.CMSTextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtStatus();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblExpireDate();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl7);
            global::ASP.CMSTextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtExpireDate();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            // From here on each row is a whole server control that renders its own tr and cells,
            // so no markup literal is needed to open or close these rows.
            __ctrl10 = this.__BuildControltrActivationCode();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl12;
            __ctrl12 = this.__BuildControltrProductKey();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl14;
            __ctrl14 = this.__BuildControltrCurrentUserCount();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            // Added last, after all three rows, so that the table close follows every row.
            __ctrl15 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl15);
            
            #line 66 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1583,
                        1935,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control28 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            // Whitespace after the page view, the last of the multipage's children.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");

#line default
#line hidden
            
            #line 129 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3518,
                        14,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlLicensingMultiPage builds the control tree for control 'LicensingMultiPage'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlLicensingMultiPage() {
            // Multipage holding the single page view; the tab strip finds it through the ID
            // LicensingMultiPage set below, so the two strings must stay equal.
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.LicensingMultiPage = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 61 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "LicensingMultiPage";

#line default
#line hidden
            // Three children in order: whitespace, the GeneralPage view, whitespace; with one page
            // view only one tab has content to show.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSPageView __ctrl2;
            __ctrl2 = this.__BuildControlGeneralPage();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line 61 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1500,
                        2058,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control29 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            // Whitespace after the multipage, the last of the form panel's children.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");

#line default
#line hidden
            
            #line 131 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3558,
                        10,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlLicensingFormPanel builds the control tree for control 'LicensingFormPanel'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlLicensingFormPanel() {
            // Panel grouping the tab strip and the multipage; it is the fourth of the pane's five
            // children, coming after the toolbar.
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.LicensingFormPanel = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 53 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "LicensingFormPanel";

#line default
#line hidden
            // The strip is added before the multipage, so in document order the tabs come first
            // and the page content follows them.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTabStrip __ctrl2;
            __ctrl2 = this.__BuildControlLicensingTabStrip();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl3);
            Velrarix.CMS.Web.Controls.CMSMultiPage __ctrl4;
            __ctrl4 = this.__BuildControlLicensingMultiPage();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line 53 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1117,
                        2463,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control30 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            // Whitespace after the form panel, the last child of the pane.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");

#line default
#line hidden
            
            #line 136 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3580,
                        6,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlLicensingFormPane builds the control tree for control 'LicensingFormPane'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane __BuildControlLicensingFormPane() {
            // The splitter's only pane, holding the toolbar and then the form panel.
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.LicensingFormPane = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 38 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "LicensingFormPane";

#line default
#line hidden
            // Five children in order: whitespace, toolbar, whitespace, form panel, whitespace;
            // building the toolbar and panel here runs all their nested builders too.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl1);
            Velrarix.CMS.Web.Controls.ToolbarControl __ctrl2;
            __ctrl2 = this.__BuildControlLicensingToolbar();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Panel __ctrl4;
            __ctrl4 = this.__BuildControlLicensingFormPanel();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line 38 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        232,
                        3372,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControl__control31 builds the control tree for control '@__ctrl'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            // Trailing whitespace after the pane, the last child of the splitter.
            System.Web.UI.LiteralControl @__ctrl;

            #line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");

#line default
#line hidden
            
            #line 138 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3604,
                        2,
                        true});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlLicensingSplitter builds the control tree for control 'LicensingSplitter'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter __BuildControlLicensingSplitter() {
            // Outermost visible control and the only child this user control gets; everything else
            // hangs beneath it.
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }

#line 1 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            this.LicensingSplitter = @__ctrl;

#line default
#line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 36 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            @__ctrl.ID = "LicensingSplitter";

#line default
#line hidden
            // Three children: whitespace, the pane, whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            Telerik.Web.UI.RadPane __ctrl2;
            __ctrl2 = this.__BuildControlLicensingFormPane();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line 36 "D:\Velrarix\CMS\Hotfix23\Web\v28SerbianCMS\System\Licensing.ascx"
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        167,
                        3461,
                        false});;
            return @__ctrl;
        }

        /// <summary>
        /// BuildControlTree builds the control tree for control 'system_licensing_ascx'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(system_licensing_ascx @__ctrl) {
            // Attaches the splitter as this control's only parsed child; building the splitter
            // runs every other builder through the nested calls, so the full tree, all member
            // assignments and all click subscriptions exist when this returns.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Telerik.Web.UI.RadSplitter __ctrl1;
            __ctrl1 = this.__BuildControlLicensingSplitter();
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized, and shared by all instances; when the
        /// tracing type or its SetTraceData method cannot be found the value is null and every
        /// trace call becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// FrameworkInitialize initializes the non-designer content of the ASCX.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first and then the tree is built, so every child
            // control and inherited member is in place before the later lifecycle stages of the
            // control reach them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
