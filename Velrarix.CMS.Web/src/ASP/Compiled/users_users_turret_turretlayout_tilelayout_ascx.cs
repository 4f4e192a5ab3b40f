/*
 * Builds the whole control tree of the tile-layout editor user control on top of the TileLayout
 * base class, which owns the click and paging handlers wired here. FrameworkInitialize calls
 * __BuildControlTree, and each builder creates its children depth-first, stores the named ones in
 * members, applies markup properties and events, then returns the control for its parent to
 * attach. The splitter's first pane holds two navigation bars, a button toolbar, two paging bars
 * and the tile canvas. The second pane holds a tab strip tied by ID to a multi-page of three
 * data-entry views. Most builders also hand each new control to an optional tracing helper found
 * once by reflection.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using Velrarix.CMS.Web.Users;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Controls.TurretLayout;
    using Velrarix.CMS.Web.Users.TurretLayout;
    
    
    /// <summary>
    /// User control for TileLayout.ascx that takes all behaviour and handler methods from
    /// TileLayout and adds only tree construction, the tracing hooks and two typed accessors; every
    /// named child it creates is stored in a member of the same name so the base class and page
    /// code can reach it.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_turret_turretlayout_tilelayout_ascx : Velrarix.CMS.Web.Users.TurretLayout.TileLayout {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the app domain; only the constructor
        /// reads or writes it, setting it to true on the first construction.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Sets the app-relative virtual path before anything else, so path-based lookups such as
        /// GetLocalResourceObject for the tab captions resolve against this .ascx file; the control
        /// tree itself is built later, in FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_turret_turretlayout_tilelayout_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/TileLayout.ascx";
            // The block runs only until the first instance sets the flag; every later construction
            // skips it, and the block does nothing else.
            if ((global::ASP.users_users_turret_turretlayout_tilelayout_ascx.@__initialized == false)) {
                global::ASP.users_users_turret_turretlayout_tilelayout_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the direct cast throws InvalidCastException when
        /// the configured profile object is not a DefaultProfile, and it needs a live Context, so
        /// use it only while handling a request.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast succeeds only when the
        /// HttpApplication for this request is the ASP.global_asax type, otherwise it throws
        /// InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the CRLF-plus-indent literal that the splitter receives first, ahead of the
        /// graphic pane, keeping the markup's whitespace in the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            // Literal builders pass true as the last trace argument and control builders pass
            // false; the two integers and the null are handed to the helper unchanged.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1568,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a named method on the tracing helper type, which is resolved by its
        /// assembly-qualified name. GetType is called with throwOnError and ignoreCase both false,
        /// so a type that cannot be found gives null, and this method then returns null too;
        /// GetMethod likewise gives null when no public method has the name.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type type = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Guarding on null keeps the lookup from throwing when the helper type is not
            // available; the caller stores whatever comes back, null included.
            if ((type != null)) {
                return type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards the packed argument array to the resolved helper as a static call, since Invoke
        /// gets a null target. When the lookup at type initialization found nothing, the field is
        /// null and the call is skipped, so tracing simply does not happen.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.users_users_turret_turretlayout_tilelayout_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Literal that opens the graphic pane's content, placed before UsersNavBar in the pane's
        /// parsed children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1651,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the users navigation bar that comes first in the graphic pane, with its
        /// ActiveButton set to the Turret value of UsersNavigationBar.ButtonType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_usersnavigationbar_ascx @__BuildControlUsersNavBar() {
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl;
            // When the application registers a WebObjectActivator, the service provider supplies
            // the instance; its result is cast directly, so a provider returning another type
            // throws InvalidCastException and one returning null fails on the next member access.
            // Without an activator the control is created with new. Every control builder in this
            // class uses this same choice.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_usersnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_usersnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_usersnavigationbar_ascx();
            }
            // The instance is stored in the UsersNavBar member before any setup, so other members
            // of this control can reach it by that name.
            this.UsersNavBar = @__ctrl;
            // Initializes the nested user control against the hosting page, as user controls
            // created in code need; plain web controls built in this class get ApplyStyleSheetSkin
            // at this point instead.
            @__ctrl.InitializeAsUserControl(this.Page);
            // The ID must stay unique among its siblings; FindControl and the rendered client IDs
            // depend on it.
            @__ctrl.ID = "UsersNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.UsersNavigationBar.ButtonType.Turret;
            // Reports the finished bar to the optional tracing helper after all properties are
            // set, as every control builder here does just before returning.
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1661,
                        87,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between UsersNavBar and TurretNavBar in the graphic pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1748,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the turret navigation bar, second control in the graphic pane, with ActiveButton
        /// set to the TileLayout value of TurretNavigationBar.ButtonType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_turretnavigationbar_ascx @__BuildControlTurretNavBar() {
            global::ASP.users_users_turret_turretnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_turretnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_turretnavigationbar_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_turretnavigationbar_ascx();
            }
            this.TurretNavBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "TurretNavBar";
            // This enum value differs from the one given to UsersNavBar; each bar has its own
            // ButtonType enum.
            @__ctrl.ActiveButton = Velrarix.CMS.Web.Users.TurretNavigationBar.ButtonType.TileLayout;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1758,
                        93,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between TurretNavBar and the tile-layout toolbar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1851,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first toolbar button, whose click runs ApplyPageButton_Click on the base
        /// class. It sets neither CausesValidation nor ValidationGroup, so it keeps whatever
        /// ToolbarButton defaults to, unlike the buttons further down that turn validation off or
        /// pick a group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyPageButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyPageButton = @__ctrl;
            // Applies the page's stylesheet-theme skin first, so the explicit ID, text and handler
            // values set below take precedence over anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyPageButton";
            // Caption comes from the ToolBar global resource class under ApplyPageButtonText,
            // looked up in the current UI culture and converted with the current culture.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyPageButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder ran twice on the same instance; on a new button the removal does nothing.
            @__ctrl.Click -= new System.EventHandler(base.ApplyPageButton_Click);
            @__ctrl.Click += new System.EventHandler(base.ApplyPageButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1978,
                        171,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second toolbar button, which runs ApplySpeakerPageButton_Click on the base
        /// class; like ApplyPageButton it leaves validation settings at the ToolbarButton defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplySpeakerPageButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplySpeakerPageButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplySpeakerPageButton";
            // Caption key ApplySpeakerPageButtonText in the ToolBar global resources.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplySpeakerPageButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            // Same remove-then-add pattern as the other buttons, keeping one subscription per
            // button.
            @__ctrl.Click -= new System.EventHandler(base.ApplySpeakerPageButton_Click);
            @__ctrl.Click += new System.EventHandler(base.ApplySpeakerPageButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2167,
                        192,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete button, which runs DeleteTileButton_Click on the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlDeleteTileButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteTileButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteTileButton";
            // With CausesValidation off, clicking delete posts back and raises the handler without
            // running any validators, so invalid data in the entry forms cannot block a delete.
            @__ctrl.CausesValidation = false;
            // Caption key DeleteTileButtonText in the ToolBar global resources.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "DeleteTileButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.DeleteTileButton_Click);
            @__ctrl.Click += new System.EventHandler(base.DeleteTileButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2377,
                        199,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the apply-tile button, which runs ApplyTileButton_Click on the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlApplyTileButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyTileButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyTileButton";
            // Only validators in the KeyEntryValidation group run when this button posts back;
            // NewOKButton and the TilePV view use the same group name, and renaming it in one
            // place alone would split them apart.
            @__ctrl.ValidationGroup = "KeyEntryValidation";
            // Caption key ApplyTileButtonText in the ToolBar global resources.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "ApplyTileButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.ApplyTileButton_Click);
            @__ctrl.Click += new System.EventHandler(base.ApplyTileButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2594,
                        208,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the OK button, which runs NewOKButton_Click on the base class and validates the
        /// same KeyEntryValidation group as ApplyTileButton.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlNewOKButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewOKButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewOKButton";
            @__ctrl.ValidationGroup = "KeyEntryValidation";
            // Uses the general OKButtonText key rather than one named after the button, so any
            // other text using that key changes with it.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.NewOKButton_Click);
            @__ctrl.Click += new System.EventHandler(base.NewOKButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2820,
                        192,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cancel button, which runs CancelButton_Click on the base class.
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
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            // Validation is off, so cancel posts back even while the entry forms hold invalid
            // input.
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.CancelButton_Click);
            @__ctrl.Click += new System.EventHandler(base.CancelButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3030,
                        187,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the move button, which runs MoveTileButton_Click on the base class, with
        /// validation off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlMoveTileButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.MoveTileButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MoveTileButton";
            @__ctrl.CausesValidation = false;
            // The resource key is MoveButtonText, not one matching the control ID.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "MoveButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.MoveTileButton_Click);
            @__ctrl.Click += new System.EventHandler(base.MoveTileButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3235,
                        189,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the create-alias button, which runs CreateAliasButton_Click on the base class,
        /// with validation off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlCreateAliasButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CreateAliasButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CreateAliasButton";
            // Starts disabled, so it cannot post back until something sets Enabled to true; this
            // initial value is applied on every request as the tree is rebuilt, before any view
            // state is loaded over it.
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "CreateAliasButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.CreateAliasButton_Click);
            @__ctrl.Click += new System.EventHandler(base.CreateAliasButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3442,
                        218,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the only separator in the toolbar list; it gets just a skin and an ID, with no
        /// caption or events, and divides the editing buttons from the pin and unpin pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__BuildControlToolbarSeparator1() {
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarSeparator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarSeparator))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarSeparator();
            }
            this.ToolbarSeparator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ToolbarSeparator1";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3678,
                        69,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pin button; its handler is PinTileButton_Click on the base class, whose name
        /// differs from the button's ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlPinButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.PinButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PinButton";
            // Validation is off, so pinning works regardless of the entry forms' state.
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "PinButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.PinTileButton_Click);
            @__ctrl.Click += new System.EventHandler(base.PinTileButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3765,
                        182,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the unpin button, paired with PinButton; its handler is UnpinTileButton_Click on
        /// the base class, again named differently from the ID, with validation off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarButton @__BuildControlUnpinButton() {
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.UnpinButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UnpinButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("ToolBar", "UnpinButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(base.UnpinTileButton_Click);
            @__ctrl.Click += new System.EventHandler(base.UnpinTileButton_Click);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3965,
                        188,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Collects the toolbar's eleven components, ten buttons and one separator, in markup
        /// order. They go into a plain List and not into any Controls collection, so this list,
        /// given to ToolbarComponents, is the toolbar's only link to them; the named members still
        /// reach each button directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<global::System.Web.UI.Control> @__BuildControl__control6() {
            global::System.Collections.Generic.List<global::System.Web.UI.Control> @__ctrl;
            @__ctrl = new global::System.Collections.Generic.List<System.Web.UI.Control>();
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl1;
            // Each component builder runs in turn, so its member field is set as soon as its own
            // builder returns, before the toolbar itself exists.
            @__ctrl1 = this.@__BuildControlApplyPageButton();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlApplySpeakerPageButton();
            @__ctrl.Add(@__ctrl2);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlDeleteTileButton();
            @__ctrl.Add(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlApplyTileButton();
            @__ctrl.Add(@__ctrl4);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlNewOKButton();
            @__ctrl.Add(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlCancelButton();
            @__ctrl.Add(@__ctrl6);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlMoveTileButton();
            @__ctrl.Add(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlCreateAliasButton();
            @__ctrl.Add(@__ctrl8);
            // The separator sits ninth, between CreateAliasButton and PinButton; moving it in this
            // sequence moves it in the list.
            global::Velrarix.CMS.Web.Controls.ToolbarSeparator @__ctrl9;
            @__ctrl9 = this.@__BuildControlToolbarSeparator1();
            @__ctrl.Add(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlPinButton();
            @__ctrl.Add(@__ctrl10);
            global::Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl11;
            @__ctrl11 = this.@__BuildControlUnpinButton();
            @__ctrl.Add(@__ctrl11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the toolbar shown in the graphic pane after the two navigation bars and stores it
        /// in TileLayoutToolbar before its component list exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.ToolbarControl @__BuildControlTileLayoutToolbar() {
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.TileLayoutToolbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutToolbar";
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl1;
            // The whole component list is built, and every button wired, before being handed over
            // in one assignment.
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.ToolbarComponents = @__ctrl1;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1861,
                        2364,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the toolbar and TileLayoutTopBar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4225,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of TileLayoutTopBar, ahead of StateIndicatorCtrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4314,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the content-state indicator at the start of the top bar; only its ID is set, so
        /// everything else about it is left to its own code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_turretlayout_contentstateindicator_ascx @__BuildControlStateIndicatorCtrl() {
            global::ASP.controls_turretlayout_contentstateindicator_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_turretlayout_contentstateindicator_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_turretlayout_contentstateindicator_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_turretlayout_contentstateindicator_ascx();
            }
            this.StateIndicatorCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "StateIndicatorCtrl";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4328,
                        75,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between StateIndicatorCtrl and PagingControls inside the top bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4403,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page navigator in the top bar, set to the TileLayout layout type and a fixed
        /// width. Unit(180D, Pixel) renders as a width of 180px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_turretlayout_pagingcontrols_ascx @__BuildControlPagingControls() {
            global::ASP.users_users_turret_turretlayout_pagingcontrols_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_turretlayout_pagingcontrols_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_turretlayout_pagingcontrols_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_turretlayout_pagingcontrols_ascx();
            }
            this.PagingControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PagingControls";
            @__ctrl.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.TileLayout;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            // GotoPage and EditPage both use the PageEventHandler delegate type and are bound to
            // PagingControls_GotoPage and PagingControls_EditPage, reached through this, with the
            // same remove-then-add pattern as the buttons.
            @__ctrl.GotoPage -= new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.PagingControls_GotoPage);
            @__ctrl.GotoPage += new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.PagingControls_GotoPage);
            @__ctrl.EditPage -= new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.PagingControls_EditPage);
            @__ctrl.EditPage += new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.PagingControls_EditPage);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4417,
                        193,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal of the top bar, after PagingControls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4610,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top bar panel with five children: three literals around StateIndicatorCtrl
        /// and PagingControls. A Panel takes children through Controls.Add, unlike the Telerik
        /// panes and the multi-page, which receive theirs through AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlTileLayoutTopBar() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.TileLayoutTopBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutTopBar";
            // The CSS class is turretLayoutTopBar, while the other two panels here use
            // tileLayout-prefixed classes.
            @__ctrl.CssClass = "turretLayoutTopBar";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Controls.Add(@__ctrl1);
            global::ASP.controls_turretlayout_contentstateindicator_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlStateIndicatorCtrl();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Controls.Add(@__ctrl3);
            global::ASP.users_users_turret_turretlayout_pagingcontrols_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlPagingControls();
            @__ctrl.Controls.Add(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            @__ctrl.Controls.Add(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4235,
                        397,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between TileLayoutTopBar and TileLayoutPanel in the graphic pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4632,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of TileLayoutPanel, ahead of NewTileControls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4738,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the new-tile controls that come first in the content panel; only the ID is set,
        /// with no layout type, unlike the paging and entry controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_turretlayout_newtilecontrols_ascx @__BuildControlNewTileControls() {
            global::ASP.users_users_turret_turretlayout_newtilecontrols_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_turretlayout_newtilecontrols_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_turretlayout_newtilecontrols_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_turretlayout_newtilecontrols_ascx();
            }
            this.NewTileControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "NewTileControls";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4752,
                        66,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between NewTileControls and Tileotron.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4818,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Tileotron user control that follows NewTileControls inside the content panel;
        /// like NewTileControls it gets only an ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_turretlayout_tileotron_ascx @__BuildControlTileotron() {
            global::ASP.users_users_turret_turretlayout_tileotron_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_turretlayout_tileotron_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_turretlayout_tileotron_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_turretlayout_tileotron_ascx();
            }
            this.Tileotron = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Tileotron";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4832,
                        54,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal of TileLayoutPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4886,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the central content panel holding NewTileControls and Tileotron, in that order,
        /// with the tileLayoutContentPanel CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlTileLayoutPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.TileLayoutPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutPanel";
            @__ctrl.CssClass = "tileLayoutContentPanel";
            // Adds a raw align="center" HTML attribute to the rendered element, alongside the CSS
            // class.
            @__ctrl.Attributes.Add("align", "center");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Controls.Add(@__ctrl1);
            global::ASP.users_users_turret_turretlayout_newtilecontrols_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlNewTileControls();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Controls.Add(@__ctrl3);
            global::ASP.users_users_turret_turretlayout_tileotron_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlTileotron();
            @__ctrl.Controls.Add(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control14();
            @__ctrl.Controls.Add(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4642,
                        266,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between TileLayoutPanel and TileLayoutBottomBar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4908,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening literal of the bottom bar; unlike the others it starts with a run of spaces
        /// before the line break, copied as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("            \r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5000,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the speaker-page naming policy editor that comes first in the bottom bar, set to
        /// the TileLayout layout type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx @__BuildControlSpeakerPageNamingPolicyEditorCtrl() {
            global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx();
            }
            this.SpeakerPageNamingPolicyEditorCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SpeakerPageNamingPolicyEditorCtrl";
            @__ctrl.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.TileLayout;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5026,
                        122,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the naming policy editor and SpeakerPagingControls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5148,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the speaker-page navigator in the bottom bar, with the TileLayout layout type and
        /// the same 180px width as PagingControls in the top bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx @__BuildControlSpeakerPagingControls() {
            global::ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx();
            }
            this.SpeakerPagingControls = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SpeakerPagingControls";
            @__ctrl.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.TileLayout;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            // Its events are GotoSpeakerPage and EditSpeakerPage, bound to
            // SpeakerPagingControls_GotoSpeakerPage and SpeakerPagingControls_EditSpeakerPage
            // through this; they share PageEventHandler with the top-bar events but have separate
            // handlers.
            @__ctrl.GotoSpeakerPage -= new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.SpeakerPagingControls_GotoSpeakerPage);
            @__ctrl.GotoSpeakerPage += new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.SpeakerPagingControls_GotoSpeakerPage);
            @__ctrl.EditSpeakerPage -= new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.SpeakerPagingControls_EditSpeakerPage);
            @__ctrl.EditSpeakerPage += new Velrarix.CMS.Web.Controls.TurretLayout.PageEventHandler(this.SpeakerPagingControls_EditSpeakerPage);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5162,
                        250,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal of the bottom bar, again with leading spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("            \r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5412,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bottom bar panel, with the naming policy editor and SpeakerPagingControls
        /// separated by literals, using the tileLayoutBottomBar CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlTileLayoutBottomBar() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.TileLayoutBottomBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutBottomBar";
            @__ctrl.CssClass = "tileLayoutBottomBar";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Controls.Add(@__ctrl1);
            global::ASP.users_users_turret_turretlayout_speakerpagenamingpolicyeditor_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlSpeakerPageNamingPolicyEditorCtrl();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Controls.Add(@__ctrl3);
            global::ASP.users_users_turret_turretlayout_speakerpagingcontrols_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlSpeakerPagingControls();
            @__ctrl.Controls.Add(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__ctrl.Controls.Add(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4918,
                        528,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closing literal of the graphic pane, the last of its thirteen parsed children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5446,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the splitter's first pane. It stores the pane in TileLayoutGraphicPane, then
        /// builds and attaches thirteen children, seven literals and six controls, in this order:
        /// UsersNavBar, TurretNavBar, the toolbar, the top bar, the content panel, the bottom bar.
        /// Scrolling is None.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlTileLayoutGraphicPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.TileLayoutGraphicPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutGraphicPane";
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Children go in through IParserAccessor.AddParsedSubObject, so RadPane decides how
            // each parsed child is attached instead of the builder writing to Controls directly;
            // every later child of this pane follows the same call.
            @__ctrl1 = this.@__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_users_usersnavigationbar_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlUsersNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::ASP.users_users_turret_turretnavigationbar_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlTurretNavBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlTileLayoutToolbar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.@__BuildControlTileLayoutTopBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.@__BuildControlTileLayoutPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.@__BuildControlTileLayoutBottomBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control19();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl13);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1574,
                        3896,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the graphic pane and the split bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5470,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bar between the two panes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitBar @__BuildControlTileLayoutSplitBar() {
            global::Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitBar();
            }
            this.TileLayoutSplitBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutSplitBar";
            // With EnableResize false the bar cannot be dragged, so users cannot change the panes'
            // sizes with it.
            @__ctrl.EnableResize = false;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5476,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the split bar and the form pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5559,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening literal of the form pane, ahead of TileLayoutFormPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5687,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening literal of TileLayoutFormPanel, ahead of the tab strip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5749,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first tab. It has no ID; it is linked to its view only by PageViewID
        /// "TilePV", which must equal the ID given in __BuildControlTilePV, or the tab will not
        /// select that view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control25() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "TilePV";
            // Caption comes from the local resources of this .ascx under TileTabText, which is why
            // the constructor sets AppRelativeVirtualPath first.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("TileTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5907,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second tab, linked by PageViewID "PagePV" to the page entry view, with a
        /// caption from the local key PageTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control26() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "PagePV";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PageTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6020,
                        91,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third tab, linked by PageViewID "SpeakerPagePV" to the speaker-page entry
        /// view, with a caption from the local key SpeakerPageTabText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTab @__BuildControl__control27() {
            global::Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadTab();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "SpeakerPagePV";
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SpeakerPageTabText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6133,
                        105,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the tab collection it is given, adding the tile, page and speaker-page tabs in
        /// order. It returns nothing, so its parent must pass the strip's own Tabs collection. The
        /// tab order matches the order of views in the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::Telerik.Web.UI.RadTabCollection @__ctrl) {
            global::Telerik.Web.UI.RadTab @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.RadTab @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.RadTab @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the tab strip that comes first in the form panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSTabStrip @__BuildControlTileLayoutTabStrip() {
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.TileLayoutTabStrip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutTabStrip";
            // MultiPageID names the multi-page by its ID "TileLayoutMultiPage", so the two
            // controls stay linked only while these strings match.
            @__ctrl.MultiPageID = "TileLayoutMultiPage";
            // Tabs are added after MultiPageID is set and after the strip is stored in its member.
            this.@__BuildControl__control24(@__ctrl.Tabs);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5763,
                        559,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the tab strip and the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6322,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening literal of the multi-page, ahead of TilePV.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6402,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening literal inside TilePV; it begins with spaces before the line break, copied as
        /// written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6509,
                        29,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tile data-entry control inside TilePV, set to the TileLayout layout type. It
        /// sits six levels below the splitter: form pane, form panel, multi-page, TilePV, then this
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_turretlayout_keydataentry_ascx @__BuildControlTileDEC() {
            global::ASP.controls_turretlayout_keydataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.controls_turretlayout_keydataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_turretlayout_keydataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_turretlayout_keydataentry_ascx();
            }
            this.TileDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "TileDEC";
            @__ctrl.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.TileLayout;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6538,
                        79,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal of TilePV.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6617,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first view of the multi-page, holding TileDEC between two literals; its ID
        /// "TilePV" is what the first tab refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlTilePV() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.TilePV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TilePV";
            // Uses the same KeyEntryValidation group as ApplyTileButton and NewOKButton; the
            // property belongs to CMSPageView, and keeping the names equal is what ties the view
            // to those buttons' validation.
            @__ctrl.ValidationGroup = "KeyEntryValidation";
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The view receives its children through AddParsedSubObject, like the multi-page and
            // the panes.
            @__ctrl1 = this.@__BuildControl__control30();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.controls_turretlayout_keydataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlTileDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control31();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6420,
                        240,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between TilePV and PagePV inside the multi-page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6660,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening literal of PagePV, with the same leading spaces as the other views' openings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6730,
                        29,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page data-entry control inside PagePV, set to the TileLayout layout type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_turretlayout_pagedataentry_ascx @__BuildControlPageDEC() {
            global::ASP.users_users_turret_turretlayout_pagedataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_turretlayout_pagedataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_turretlayout_pagedataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_turretlayout_pagedataentry_ascx();
            }
            this.PageDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "PageDEC";
            @__ctrl.LayoutType = Velrarix.CMS.BusinessModel.TurretLayoutType.TileLayout;
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6759,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal of PagePV.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6839,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second view, holding PageDEC; unlike TilePV it sets no validation group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlPagePV() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.PagePV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PagePV";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_users_turret_turretlayout_pagedataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlPageDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control34();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6678,
                        204,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between PagePV and SpeakerPagePV.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6882,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening literal of SpeakerPagePV.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("       \r\n                    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6959,
                        29,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the speaker-page data-entry control; it is the only entry control here given no
        /// layout type, only an ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx @__BuildControlSpeakerPageDEC() {
            global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx();
            }
            this.SpeakerPageDEC = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SpeakerPageDEC";
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6988,
                        70,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal of SpeakerPagePV.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7058,
                        18,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third view, holding SpeakerPageDEC, with ID "SpeakerPagePV" matching the
        /// third tab's PageViewID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSPageView @__BuildControlSpeakerPagePV() {
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.SpeakerPagePV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpeakerPagePV";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::ASP.users_users_turret_turretlayout_speakerpagedataentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlSpeakerPageDEC();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6900,
                        201,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal of the multi-page, after the last view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7101,
                        14,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-page named by the tab strip's MultiPageID. It attaches seven children:
        /// literals around TilePV, PagePV and SpeakerPagePV in that order, matching the tab order
        /// of tile, page and speaker page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSMultiPage @__BuildControlTileLayoutMultiPage() {
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.TileLayoutMultiPage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutMultiPage";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl2;
            @__ctrl2 = this.@__BuildControlTilePV();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control32();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl4;
            @__ctrl4 = this.@__BuildControlPagePV();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control35();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Velrarix.CMS.Web.Controls.CMSPageView @__ctrl6;
            @__ctrl6 = this.@__BuildControlSpeakerPagePV();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control38();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6336,
                        805,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal of TileLayoutFormPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7141,
                        10,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel inside the form pane, holding the tab strip then the multi-page between
        /// literals, added through Controls.Add because it is a plain Panel; no CSS class is set on
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlTileLayoutFormPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Panel();
            }
            this.TileLayoutFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutFormPanel";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Controls.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl2;
            @__ctrl2 = this.@__BuildControlTileLayoutTabStrip();
            @__ctrl.Controls.Add(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control28();
            @__ctrl.Controls.Add(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl4;
            @__ctrl4 = this.@__BuildControlTileLayoutMultiPage();
            @__ctrl.Controls.Add(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control39();
            @__ctrl.Controls.Add(@__ctrl5);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5697,
                        1466,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing literal of the form pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7163,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the splitter's second pane, holding TileLayoutFormPanel, with Scrolling None like
        /// the graphic pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadPane @__BuildControlTileLayoutFormPane() {
            global::Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadPane();
            }
            this.TileLayoutFormPane = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutFormPane";
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.None;
            // Names a browser-side function to call after this pane resizes; only the name string
            // is sent, so a function called TurretLayout_FormPane_Resized has to exist in the
            // page's script for the callback to run.
            @__ctrl.OnClientResized = "TurretLayout_FormPane_Resized";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlTileLayoutFormPanel();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control40();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5565,
                        1622,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Final literal inside the splitter, after the form pane; this one has no indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7187,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the root splitter with seven parsed children: the graphic pane, split bar and
        /// form pane, each preceded by a literal, plus a closing literal. Every other control in
        /// the tree is built inside this call, depth-first, before it returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadSplitter @__BuildControlTileLayoutSplitter() {
            global::Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new global::Telerik.Web.UI.RadSplitter();
            }
            this.TileLayoutSplitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TileLayoutSplitter";
            // Horizontal orientation together with ResizeMode AdjacentPane fixes how the two panes
            // are laid out and how space moves between them on resize.
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.ResizeMode = Telerik.Web.UI.SplitterResizeMode.AdjacentPane;
            // The splitter follows both its parent's size and the browser window, then calls the
            // browser function TurretLayout_Splitter_Resized, which has to exist in the page's
            // script.
            @__ctrl.ResizeWithParentPane = true;
            @__ctrl.ResizeWithBrowserWindow = true;
            @__ctrl.OnClientResized = "TurretLayout_Splitter_Resized";
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The first literal is attached before the graphic pane, so the children keep markup
            // order.
            @__ctrl1 = this.@__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            global::Telerik.Web.UI.RadPane @__ctrl2;
            @__ctrl2 = this.@__BuildControlTileLayoutGraphicPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            global::Telerik.Web.UI.RadSplitBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlTileLayoutSplitBar();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control21();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            global::Telerik.Web.UI.RadPane @__ctrl6;
            @__ctrl6 = this.@__BuildControlTileLayoutFormPane();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control41();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1339,
                        5872,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing line break after the splitter, the second and last child of the user control
        /// itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            this.@__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7211,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the two top-level children, the splitter and a trailing literal, to the control
        /// passed in. FrameworkInitialize passes this, so the tree lands directly in this user
        /// control's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_turret_turretlayout_tilelayout_ascx @__ctrl) {
            global::Telerik.Web.UI.RadSplitter @__ctrl1;
            @__ctrl1 = this.@__BuildControlTileLayoutSplitter();
            @__ctrl.Controls.Add(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__ctrl.Controls.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Runs base initialization first, then builds the tree, so every member named in this
        /// class is set before the later page lifecycle stages and the base-class handlers run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once, when the type is initialized and before any instance builds its tree, so
        /// the reflection lookup is not repeated per request; when the helper type or method is
        /// missing it stays null and __PageInspector_SetTraceData does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = ((global::System.Reflection.MethodInfo)(global::ASP.users_users_turret_turretlayout_tilelayout_ascx.@__PageInspector_LoadHelper("SetTraceData")));
    }
}
