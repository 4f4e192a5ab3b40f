/*
 * Builds, at run time, the control tree of the speaker-channels user control, as a subclass of the
 * SpeakerChannels code-behind so that its fields and handlers receive the built controls.
 * FrameworkInitialize calls __BuildControlTree, which creates a splitter holding two panes. The
 * grid pane holds two navigation bars, a toolbar with one Apply button, the channel grid and the
 * SQL data source that feeds it. The form pane holds a tab strip, a multipage and a data-entry
 * control. Each builder creates its control, applies the theme skin, sets properties, wires events
 * and returns the control so its parent can append it in markup order. Most finished controls are
 * also passed to an optional tracing helper that is found by reflection.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// The class extends the SpeakerChannels code-behind. Every field assigned below (UsersNavBar,
    /// ChannelsGrid, ApplyButton and the rest) and every handler wired below (ApplyButton_Click,
    /// ChannelsGrid_ItemDataBound, ChannelsGrid_SqlDS_Selecting) must therefore be an inherited
    /// member this subclass can reach. Renaming any of them in the code-behind breaks this class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_intercom_speakerchannels_speakerchannels_ascx : Velrarix.CMS.Web.Users.SpeakerChannels.SpeakerChannels {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It starts false,
        /// becomes true when the first instance is constructed and is never reset.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_intercom_speakerchannels_speakerchannels_ascx() {
            // The app-relative path ties this instance to its markup file. ASP.NET uses it to
            // resolve relative paths and to locate the local resource file read by the
            // GetLocalResourceObject calls below, so it is set in the constructor, before any
            // builder runs.
            this.AppRelativeVirtualPath = "~/Users/Users/Intercom/SpeakerChannels/SpeakerChannels.ascx";
            // Only the first construction takes this branch. Later constructions see true and do
            // nothing more than the comparison.
            if ((global::ASP.users_users_intercom_speakerchannels_speakerchannels_ascx.@__initialized == false)) {
                global::ASP.users_users_intercom_speakerchannels_speakerchannels_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. If the application configures a different
        /// profile class, the cast throws InvalidCastException. If there is no current context,
        /// reading Profile from the null context throws.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object typed as global_asax, so its members can be used
        /// without a cast at each call site. Any other application type makes this cast throw
        /// InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;

            // Whitespace from the markup between server tags becomes a literal that renders
            // verbatim, so the HTML keeps the markup's line breaks and indentation. Every builder
            // returns a new literal because a control can belong to only one parent.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
            #line 590 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Hands the finished literal and its position data to the tracing helper. When the
            // helper could not be loaded the call does nothing, so output is the same with or
            // without it.
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 590, 6, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Finds a public static helper method by name on an optional tracing type. Type.GetType is
        /// called with throwOnError false, so a missing assembly or type yields null instead of an
        /// exception. GetMethod likewise returns null when no public method has the given name, so
        /// callers must expect null.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType(@"Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            // Reached when the tracing type is not available, which is the normal case outside a
            // tooling session.
            return null;
        }

        /// <summary>
        /// Resolved once, when the class's static fields are initialised, and shared by every
        /// instance. A null here turns every trace call in the class into a no-op for the life of
        /// the application domain.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Forwards the argument array unchanged to the static helper, passing null as the target
        /// because the method is static. If the helper itself throws, Invoke wraps the exception in
        /// TargetInvocationException, which then surfaces from whichever builder made the trace
        /// call.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // This null check is what makes tracing optional.
            if (global::ASP.users_users_intercom_speakerchannels_speakerchannels_ascx.__PageInspector_SetTraceDataMethod != null) {
                global::ASP.users_users_intercom_speakerchannels_speakerchannels_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;

            // This indentation literal opens the grid pane's children and is appended before the
            // users navigation bar.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 650 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 650, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersnavigationbar_ascx @__BuildControlUsersNavBar() {
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl;
            // When the application registers a WebObjectActivator, it supplies the instance so
            // services can be injected into the control; otherwise the control is created with
            // new. The same two-branch rule recurs in every builder of a server control below. The
            // activator must return an instance of exactly the requested type, or the cast fails.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersnavigationbar_ascx();
            }
            // The instance is stored in the inherited field before its properties are set. The
            // code-behind therefore reaches, through UsersNavBar, the same object that the grid
            // pane appends.
            this.UsersNavBar = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            // The ID is set after the control is initialised against the page and before it is
            // appended, so the name is already in place when it joins the naming container.
            @__ctrl.ID = "UsersNavBar";

#line 659 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // ActiveButton gets the Intercom member of the users bar's ButtonType enum. What the
            // bar does with that value is decided inside UsersNavigationBar.
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.Intercom;

#line default
#line hidden

            
            #line 660 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Tracing runs only after all properties are set, so the helper sees the configured
            // bar.
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 660, 89, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 749 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 749, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_intercom_intercomnavigationbar_ascx @__BuildControlIntercomNavBar() {
            global::ASP.users_users_intercom_intercomnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_intercom_intercomnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_intercom_intercomnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_intercom_intercomnavigationbar_ascx();
            }
            // Like the users bar, this one is stored in its inherited field, IntercomNavBar, and
            // initialised against the page before its ID is set.
            this.IntercomNavBar = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IntercomNavBar";

#line 765 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // This ActiveButton takes SpeakerChannels from IntercomNavigationBar.ButtonType, an
            // enum separate from the one used for the users bar, even though both properties have
            // the same name.
            @__ctrl.ActiveButton = global::Velrarix.CMS.Web.Users.IntercomNavigationBar.ButtonType.SpeakerChannels;

#line default
#line hidden

            
            #line 759 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 759, 102, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 861 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 861, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            // The toolbar and the code-behind both reach this button through the ApplyButton field
            // and the ToolbarComponents list, so there is only one button object.
            this.ApplyButton = @__ctrl;
            // The theme skin is applied before the explicit settings below. Enabled, the
            // permission value and Text set here therefore take precedence over anything the skin
            // sets for ToolbarButton.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";

#line 985 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The button starts disabled. Nothing in this file sets Enabled back to true.
            @__ctrl.Enabled = false;
            
#line default
#line hidden
            
            #line 986 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The minimum write permission is the AmendOnly member of eWritePermission. How the
            // button uses it is decided inside ToolbarButton, not here.
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            
            #line default
            #line hidden
            
            #line 987 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The caption is read from the application-wide ToolBar resource set under
            // ApplyButtonText for the current culture. Convert.ToString turns a null resource
            // object into an empty string instead of throwing.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 961 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Removing the handler before adding it leaves exactly one ApplyButton_Click
            // subscription. On a freshly created button the removal finds nothing and has no
            // effect.
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            
            #line default
            #line hidden
            
            #line 961 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            
            #line default
            #line hidden

          
            
            #line 986 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 986, 262, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> @__BuildControl__control6() {

            // The toolbar's buttons are collected into a plain list instead of being added as
            // parsed children. The Apply button reaches the toolbar only through
            // ToolbarComponents, so its placement is decided by ToolbarControl.
            System.Collections.Generic.List<System.Web.UI.Control> @__parserGeneratedDependents = new System.Collections.Generic.List<System.Web.UI.Control>();

            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;

            // Building through __BuildControlApplyButton also assigns the ApplyButton field, so
            // the button in this list is the same instance the code-behind sees.
            @__ctrl = @__BuildControlApplyButton();

            @__parserGeneratedDependents.Add(@__ctrl);

            return @__parserGeneratedDependents;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlChannelsToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.ChannelsToolbar = @__ctrl;
            // As with the button, the skin goes on before the ID and the components list are set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChannelsToolbar";

            
            #line 1002 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The button list is built here and assigned as a whole. Adding another toolbar button
            // means adding another builder call to __BuildControl__control6, not touching this
            // method.
            global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1 = @__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 1002 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ToolbarComponents = @__ctrl1;
            
            #line default
            #line hidden

          
            
            #line 871 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 871, 449, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 1320 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 1320, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            // Controls built for a template are created for a container outside this control's own
            // child list. TemplateControl is therefore pointed at this user control explicitly, so
            // lookups that go through TemplateControl resolve against this markup when the
            // template is instantiated in a grid row.
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line 1859 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 1859, 30, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 1934 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 1934, 34, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control15() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                // Same activator-or-new rule as above. A new Image is created for every row,
                // because this builder runs once per template instantiation.
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 1956 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The image gets only an ID and the skin. No ImageUrl is assigned in this file.
            @__ctrl.ID = "icon";

#line default
#line hidden

            
            #line 1968 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 1968, 38, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 2006 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2006, 34, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control17() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            // Every row gets a literal with the ID itemLabel. The code-behind can look it up
            // inside a row by this name.
            @__ctrl.ID = "itemLabel";
            // The text is filled in during the row's DataBind, not at construction, so the literal
            // is empty until the grid binds. Each row's literal carries its own subscription.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            
            #line 2040 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2040, 70, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's label from the data item currently being bound. The cast of
        /// BindingContainer to GridItem requires the literal to sit inside a grid item, and throws
        /// InvalidCastException otherwise.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // Eval reads ID from the current data item, and the query sets ID to the sequence
            // number n.[ChannelNumber]. Rows therefore show 1 through kMaxUserChannels even for
            // channels the user has not assigned. For example, the third row of the default query
            // has ID 3, rendered in the current culture as 3.
            @__ctrl.Text = System.Convert.ToString(this.Eval("ID"), System.Globalization.CultureInfo.CurrentCulture);

          
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 2110 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2110, 30, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Creates a div for one row's channel-number cell, added through the parser like any
            // other child.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);

            
            #line 1937 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Added as a plain HTML attribute, so it renders as the div's class value. The Mode
            // and voice-service cells use the same value.
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

#line default
#line hidden
            // Children are appended in call order (whitespace, icon image, whitespace, bound
            // label, whitespace), and that is the order they render in inside the div.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 1950 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 1889, 257, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line 2146 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2146, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            // Runs each time the grid instantiates the ItemTemplate for a row. It fills the
            // supplied container with a fresh literal, div and literal, so no control instance is
            // shared between rows.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control10() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            // CompiledBindableTemplateBuilder wraps __BuildControl__control11 as the item
            // template. The null second argument supplies no value-extraction method, so the grid
            // reads no values back from this column's controls.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11), null);
            // The header is fixed at 74 pixels. The Mode column is 88 pixels, and no width is set
            // for the voice-service column.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(74D, System.Web.UI.WebControls.UnitType.Pixel);

#line 1821 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The UniqueName ChannelNumber is how code finds this column. Sorting uses the query's
            // ID alias, which holds the same channel number.
            @__ctrl.UniqueName = "ChannelNumber";

#line default
#line hidden
            
            #line 1897 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Sorting on ID orders rows by the numbers from the recursive sequence. An ascending
            // sort therefore gives the same order as the query's own ORDER BY.
            @__ctrl.SortExpression = "ID";
            
            #line default
            #line hidden
            
            #line 1912 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The header caption comes from this control's local resources under
            // ChannelNumberColumnText, in the current culture.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("ChannelNumberColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line 2465 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2465, 30, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 2550 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2550, 34, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control25() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            // Unlike itemLabel, this literal has no DataBinding handler. Nothing in this file
            // gives it text, so any mode text has to be set by code that runs after the row is
            // built.
            @__ctrl.ID = "itemModeLabel";
            
            #line 2584 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2584, 49, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 2633 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2633, 30, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // This div wraps the Mode cell's literal and is built afresh for every row, like the
            // channel-number div.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);

            
            #line 2536 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // This div carries the server ID Div2 as well as the class, so it can be found by that
            // ID within a row. The channel-number and voice-service divs have no ID.
            @__ctrl.ID = "Div2";

#line default
#line hidden
            
            #line 2541 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

#line default
#line hidden
            // The order here is whitespace, mode literal, whitespace. The mode literal is the only
            // non-whitespace child of this cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 2619 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2495, 174, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line 2669 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2669, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            // Item template body for the Mode column. Its structure matches the channel-number
            // column's template, with a single literal in the div in place of an image and a bound
            // label.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control20() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            // Same template wiring as the channel-number column, with no value-extraction method.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21), null);
            // Fixed header width of 88 pixels, wider than the 74-pixel channel-number column.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);

#line 2468 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The query returns the mode as VoiceServiceMode, not Mode, so the column sorts on
            // "VoiceServiceMode".
            @__ctrl.UniqueName = "Mode";

#line default
#line hidden
            
            #line 2514 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Rows whose channel has no voice service carry NULL in VoiceServiceMode, so an
            // ascending sort on this column groups them together at the start.
            @__ctrl.SortExpression = "VoiceServiceMode";
            
            #line default
            #line hidden
            
            #line 2528 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The header caption comes from the ModeColumnText local resource.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("ModeColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line 2980 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 2980, 30, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 3055 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 3055, 34, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink @__BuildControl__control33() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 3077 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The link gets the ID vsLink in every row.
            @__ctrl.ID = "vsLink";

#line default
#line hidden
            // The link text arrives at bind time through __DataBinding__control33. No navigation
            // target is set in this file.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            
            #line 3089 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 3089, 82, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link text to the row's VSName, the voice-service name reached through
        /// UserChannel and UserVoiceService. As with itemLabel, the sender must sit inside a grid
        /// item, or the BindingContainer cast throws.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 3089 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // For a channel number with no UserChannel row, every left join misses and VSName is
            // NULL. Eval then returns DBNull, and Convert.ToString turns that into an empty
            // string, so the link shows no text.
            @__ctrl.Text = System.Convert.ToString(this.Eval("VSName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden

          
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 3171 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 3171, 30, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);

            
            #line 3066 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.Attributes.Add("class", "RadGrid_CMS_Item");

#line default
#line hidden
            // The voice-service cell holds whitespace, the link and whitespace, in that order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 3079 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 3010, 197, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl)(this);
            
            #line 3207 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 3207, 26, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control28() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();

            // The voice-service column gets its own item template builder and no header width,
            // unlike the other two columns.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), null);

#line 3020 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // UniqueName and SortExpression both use the query alias VSName, so sorting this
            // column orders rows by voice-service name.
            @__ctrl.UniqueName = "VSName";

#line default
#line hidden
            
            #line 3066 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.SortExpression = "VSName";
            
            #line default
            #line hidden
            
            #line 3080 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The header caption comes from the VoiceServiceNameColumnText local resource.
            @__ctrl.HeaderText = System.Convert.ToString(GetLocalResourceObject("VoiceServiceNameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            // Adds the three template columns in display order: channel number, mode,
            // voice-service name. Reordering these Add calls reorders the grid's columns.
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Telerik.Web.UI.GridTableView @__ctrl) {

#line 1784 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Each key name must be a column the query returns. ID, Name and VoiceServiceId are
            // all in its SELECT list, and the grid keeps their values per row. Name is built from
            // uc.[ChannelNumber], which is NULL when no UserChannel row matches, so with SQL's
            // default null concatenation Name and VoiceServiceId are both NULL for unassigned
            // channels.
            @__ctrl.DataKeyNames = new string[] {
                        "ID",
                        "Name",
                        "VoiceServiceId"};
            
#line default
#line hidden
            
            #line 1802 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Columns are added only after the data keys are set. The master table view shows the
            // rows through these three template columns.
            this.@__BuildControl__control9(@__ctrl.Columns);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid @__BuildControlChannelsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            // The grid is stored in the inherited ChannelsGrid field before any of its properties
            // are set.
            this.ChannelsGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 1777 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ID = "ChannelsGrid";

#line default
#line hidden

            
            #line 1779 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // RowType is set to the UserChannel member of CMSRecordType. Its effect lies inside
            // CMSGrid.
            @__ctrl.RowType = global::Velrarix.CMS.Common.CMSRecordType.UserChannel;
            
            #line default
            #line hidden
            
            #line 1809 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // InitialPageSize is a nullable int set to 8, the same figure as the kMaxUserChannels
            // default below. The two are set independently, so changing one does not change the
            // other.
            @__ctrl.InitialPageSize = ((int?)(8));
            
            #line default
            #line hidden

#line 1818 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // DataSourceID is resolved by ID when the grid binds, which is why the data source can
            // be appended to the pane after the grid. Renaming the data source's ID means changing
            // this string as well.
            @__ctrl.DataSourceID = "ChannelsGrid_SqlDS";

#line default
#line hidden
            
            #line 1819 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The master table view receives its keys and columns after DataSourceID is set. The
            // rows themselves come from the data source.
            this.@__BuildControl__control8(@__ctrl.MasterTableView);
            
            #line default
            #line hidden
            
            #line 1777 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The same remove-then-add pairing keeps a single ChannelsGrid_ItemDataBound
            // subscription.
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.ChannelsGrid_ItemDataBound);
            
            #line default
            #line hidden
            
            #line 1777 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.ChannelsGrid_ItemDataBound);
            
            #line default
            #line hidden

          
            
            #line 1777 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 1330, 2060, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 3390 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 3390, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control38() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 3418 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // UserId fills the @UserId placeholder, which restricts the UserChannel join to one
            // user.
            @__ctrl.Name = "UserId";

#line default
#line hidden

            
            #line 3421 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // With Type Int32, the default text "0" is converted to the integer 0. Unless the
            // Selecting handler or other code supplies a user, the joins look for UserChannel rows
            // belonging to user 0.
            @__ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden

#line 3410 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.DefaultValue = "0";

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control39() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 3419 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // NameColText is the prefix placed before each assigned channel number in the Name
            // column.
            @__ctrl.Name = "NameColText";

#line default
#line hidden

            
            #line 3423 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.Type = System.TypeCode.String;
            
            #line default
            #line hidden

#line 3399 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The default is read from the GridNameDataText local resource, in the current
            // culture, when the parameter is built. A null resource object becomes an empty
            // prefix.
            @__ctrl.DefaultValue = System.Convert.ToString(GetLocalResourceObject("GridNameDataText"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control40() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 3420 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // kMaxUserChannels bounds the recursive sequence. With the default of 8, the anchor
            // yields 1, and each step adds one while the previous number is below 8, giving rows 1
            // through 8. The step after 8 yields nothing, and recursion stops.
            @__ctrl.Name = "kMaxUserChannels";

#line default
#line hidden

            
            #line 3422 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden

#line 3401 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // A value of 0 or less still returns the single row 1, because the anchor row is
            // unconditional. Values above about a hundred need more recursion than the server's
            // default limit of 100 allows, so the query would fail unless the command raises
            // MAXRECURSION.
            @__ctrl.DefaultValue = "8";

#line default
#line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // Adds UserId, NameColText and kMaxUserChannels, the three names the query uses with
            // an @ prefix. A placeholder with no matching parameter would leave the command unable
            // to run.
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlChannelsGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // The data source is stored in the inherited ChannelsGrid_SqlDS field as well, so the
            // code-behind and the grid use the same object.
            this.ChannelsGrid_SqlDS = @__ctrl;
            // The grid finds this control by the string ChannelsGrid_SqlDS in its DataSourceID, so
            // the two values must stay identical.
            @__ctrl.ID = "ChannelsGrid_SqlDS";
            
            #line 3399 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Yields one row per channel number from 1 to @kMaxUserChannels, in channel order.
            // Each number is left-joined to the user's UserChannel row, then to UserVoiceService
            // and VoiceService, so unassigned channels still appear with NULL in every joined
            // column. The service joins also require the service to be listed for that user in
            // UserVoiceService. If it is not, Name is set but VoiceServiceId, VSName and
            // VoiceServiceMode are NULL. Several UserChannel rows for the same user and number
            // would repeat that number.
            @__ctrl.SelectCommand = "\r\n                WITH Numbers(ChannelNumber) AS\r\n                (\r\n\t                SEL" +
                "ECT 1\r\n\t                UNION ALL \r\n\t                SELECT ([ChannelNumber] + 1) AS [ChannelNumbe" +
                "r]\r\n\t                FROM [Numbers] \r\n\t                WHERE [ChannelNumber] < @kMaxUserCh" +
                "annels\r\n                )\r\n                SELECT n.[ChannelNumber] AS [ID], (@" +
                "NameColText + CAST(uc.[ChannelNumber] AS VARCHAR)) as [Name], \r\n\t                " +
                "uvs.[VoiceServiceId], vs.[Name] AS [VSName], vs.[Mode] AS [VoiceServiceMode]\r\n" +
                "                FROM [Numbers] n\r\n" +
                "                    LEFT OUTER JOIN [UserChannel] uc ON n.[ChannelNumber] = uc.[ChannelNumber] AND uc.[UserID] = @UserId\r\n" +
                "                    LEFT OUTER JOIN [UserVoiceService] uvs ON uvs.[UserId] = uc.[UserId] AND uvs.[VoiceServiceId] = uc.[VoiceServiceId]\r\n" +
                "                    LEFT OUTER JOIN [VoiceService] vs ON vs.[id] = uvs.[VoiceServiceId]\r\n" +
                "                ORDER BY n.[ChannelNumber]";
            
#line default
#line hidden

#line 3409 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Example: with UserId 5 and the other defaults, if user 5 has channel 2 assigned to
            // voice service 7 and nothing else, row 2 has ID 2, Name set to the prefix followed by
            // 2, VoiceServiceId 7 and that service's name and mode. The other seven rows carry
            // only their ID.
            this.@__BuildControl__control37(@__ctrl.SelectParameters);
            
#line default
#line hidden
            
            #line 3399 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // ChannelsGrid_SqlDS_Selecting runs just before each select, with the command and its
            // parameters available in the event arguments. Removing before adding keeps it
            // subscribed once.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ChannelsGrid_SqlDS_Selecting);
            
            #line default
            #line hidden
            
            #line 3399 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.ChannelsGrid_SqlDS_Selecting);
            
            #line default
            #line hidden

          
            
            #line 3399 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 3400, 1472, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
            #line 4872 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 4872, 6, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlChannelsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            // The grid pane is stored in its inherited field, as are the splitter, the split bar
            // and the form pane.
            this.ChannelsGridPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 530 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ID = "ChannelsGridPane";

#line default
#line hidden
            // Children are appended in markup order: users bar, intercom bar, toolbar, grid and
            // data source, with whitespace literals between and around them. This list order is
            // the order of the pane's Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlUsersNavBar();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::ASP.users_users_intercom_intercomnavigationbar_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlIntercomNavBar();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlChannelsToolbar();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl8;
            @__ctrl8 = this.@__BuildControlChannelsGrid();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl9);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl10;
            @__ctrl10 = this.@__BuildControlChannelsGrid_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line 4862 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // Traced only after all eleven children are appended, so the helper receives the
            // complete pane.
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 596, 4300, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
            #line 4896 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 4896, 6, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitBar @__BuildControlChannelsSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            // The split bar is the middle child of the splitter, between the grid pane and the
            // form pane.
            this.ChannelsSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 4903 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // No properties beyond the skin and this ID are set, so the bar's behaviour comes from
            // RadSplitBar's defaults and the theme.
            @__ctrl.ID = "ChannelsSplitBar";

#line default
#line hidden

            
            #line 4895 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 4902, 60, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
            #line 4962 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 4962, 6, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 5022 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5022, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 5082 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5082, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab @__BuildControl__control47() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 5208 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // PageViewID links this tab to the page view whose ID is GeneralPage, built in
            // __BuildControlGeneralPage. The match is by string, so renaming that view means
            // changing this value.
            @__ctrl.PageViewID = "GeneralPage";

#line default
#line hidden

            
            #line 5228 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // The tab caption comes from the UserChannelsGeneralTabText local resource.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("UserChannelsGeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden

          
            
            #line 5236 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5236, 111, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(Telerik.Web.UI.RadTabCollection @__ctrl) {
            // The strip has a single tab, so GeneralPage is the only view it can select in the
            // multipage.
            Telerik.Web.UI.RadTab @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlChannelsTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.ChannelsTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 5175 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ID = "ChannelsTabStrip";

#line default
#line hidden

            
            #line 5218 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // MultiPageID connects the strip to the CMSMultiPage whose ID is ChannelsMultiPage,
            // built after the strip inside the same panel. Like DataSourceID, it is resolved by
            // ID, not by reference.
            @__ctrl.MultiPageID = "ChannelsMultiPage";
            
            #line default
            #line hidden
            
            #line 5231 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            this.@__BuildControl__control46(@__ctrl.Tabs);
            
            #line default
            #line hidden

          
            
            #line 5175 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5096, 315, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 5411 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5411, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            
            #line 5489 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5489, 18, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;

            // This literal begins with trailing spaces left over from the previous markup line,
            // before its line break and indentation.
            @__ctrl = new System.Web.UI.LiteralControl("       \r\n                    ");
            
            #line 5564 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5564, 29, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx @__BuildControlChannelsDEC() {
            global::ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx();
            }
            // The data-entry user control is stored in the inherited ChannelsDEC field so the
            // code-behind can reach it. It is initialised against the page before its ID is set,
            // like the navigation bars.
            this.ChannelsDEC = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

#line 5590 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ID = "ChannelsDEC";

#line default
#line hidden

            
            #line 5593 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5593, 64, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            
            #line 5657 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5657, 18, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlGeneralPage() {
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 5585 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            // This ID is the value the tab's PageViewID points at.
            @__ctrl.ID = "GeneralPage";

#line default
#line hidden
            // The page view holds only the data-entry control, framed by whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlChannelsDEC();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 5599 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5507, 193, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            #line 5700 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5700, 14, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlChannelsMultiPage() {
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.ChannelsMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 5543 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ID = "ChannelsMultiPage";

#line default
#line hidden
            // The multipage holds the single GeneralPage view, framed by whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGeneralPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 5561 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5425, 315, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            
            #line 5740 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5740, 10, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlChannelsFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.ChannelsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 5037 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ID = "ChannelsFormPanel";

#line default
#line hidden
            // The panel holds the tab strip followed by the multipage. That list order is their
            // render order, so the tabs appear above the page they switch.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl1);
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            @__ctrl2 = this.@__BuildControlChannelsTabStrip();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlChannelsMultiPage();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 5606 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5032, 730, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
            #line 5762 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5762, 6, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane @__BuildControlChannelsFormPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.ChannelsFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 4968 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ID = "ChannelsFormPane";

#line default
#line hidden
            // The form pane's only non-whitespace child is ChannelsFormPanel, which holds the tabs
            // and the data-entry form.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlChannelsFormPanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 5016 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 4968, 818, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            
            #line 5786 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5786, 2, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter @__BuildControlChannelsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.ChannelsSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line 519 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            @__ctrl.ID = "ChannelsSplitter";

#line default
#line hidden
            // The splitter's children are, in order, the grid pane, the split bar and the form
            // pane, with whitespace literals between them. Moving the split bar out of the middle
            // position would change which panes it sits between.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlChannelsGridPane();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
            Telerik.Web.UI.RadSplitBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlChannelsSplitBar();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl5);
            Telerik.Web.UI.RadPane @__ctrl6;
            @__ctrl6 = this.@__BuildControlChannelsFormPane();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 5783 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 532, 5278, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;

            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            
            #line 5810 "..\..\Users\Users\Intercom\SpeakerChannels\SpeakerChannels.ascx"
            __PageInspector_SetTraceData(new Object[] {@__ctrl, null, 5810, 2, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(users_users_intercom_speakerchannels_speakerchannels_ascx @__ctrl) {
            // Root of the tree: the splitter and one trailing whitespace literal become the only
            // two direct children of this user control, and every other control sits below the
            // splitter.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlChannelsSplitter();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Runs while the control is being set up, before its Init. The base implementation
            // runs first, then the tree is built into this instance, so by the time the
            // code-behind's Init and Load handlers run, every field assigned above refers to a
            // live control.
            base.FrameworkInitialize();

            // Passing this makes the user control itself the root. Running __BuildControlTree a
            // second time on the same instance would append a second splitter and reassign every
            // field to the new controls.
            this.@__BuildControlTree(this);
        }
        
        #pragma warning restore 1998
    }
}
