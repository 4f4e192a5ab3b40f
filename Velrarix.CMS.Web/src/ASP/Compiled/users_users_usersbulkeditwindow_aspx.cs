/*
 * Builds the server-side page for the bulk user edit window. It sets the master page and theme,
 * then registers two content templates; when the master page instantiates them, they create the
 * title, the filter rows, the user count, the recording-mode list and the confirmation box in
 * markup order, and store each named control in a page field. The site and region filters feed six
 * ControlParameters into the SQL data source's row filter, so which users are listed follows their
 * current selections. Change events from the filters, the recording-mode list and the confirmation
 * box go to handlers on the base page, and a compare validator ties the typed confirmation to the
 * read-only count. Static fields hold the file dependency list computed by the first instance, and
 * every build step reports to a tracing helper that is loaded by reflection once per type, if it
 * is present.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    
    
    /// <summary>
    /// Page handler for ~/Users/Users/UsersBulkEditWindow.aspx, built on UsersBulkEditWindow.
    /// Because it implements IRequiresSessionState, the runtime loads session state for read and
    /// write before ProcessRequest runs. The control fields assigned below (Localize1, siteFilter,
    /// User_SqlDS and the rest) are not declared here and come from the base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_usersbulkeditwindow_aspx : Velrarix.CMS.Web.Users.UsersBulkEditWindow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance. It flips to true once the first constructor has filled
        /// __fileDependencies, so later instances skip rebuilding the list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the six virtual paths listed in the constructor. It is computed once per
        /// type and handed to AddWrappedFileDependencies on each request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path that the page uses to resolve relative URLs and local resources.
        /// On first use of the type it also caches the dependency list. It runs before
        /// FrameworkInitialize, so __fileDependencies is already filled when that method reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_usersbulkeditwindow_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Users/Users/UsersBulkEditWindow.aspx";
            // The check and the assignments are not locked, so two instances built at the same
            // moment can both run this block. Each run writes a list built from the same six
            // paths.
            if ((ASP.users_users_usersbulkeditwindow_aspx.@__initialized == false)) {
                dependencies = new string[6];
                dependencies[0] = "~/Users/Users/UsersBulkEditWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Controls/Filters/SiteFilter.ascx";
                dependencies[3] = "~/Controls/Filters/RegionFilter.ascx";
                dependencies[4] = "~/Controls/Filters/GroupFilter.ascx";
                dependencies[5] = "~/Controls/CMSTextBox.ascx";
                // The list covers the page, its master and the four user controls it embeds: three
                // filters and the text box. These are the files whose changes concern this page.
                ASP.users_users_usersbulkeditwindow_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.users_users_usersbulkeditwindow_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 is about 347 days. In practice, a
            // request for this window is not cut off by the script timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile. A profile of any other type makes this
        /// getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object as global_asax. The cast fails if
        /// the context holds a different application type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides Page.Master with a typed version so that callers can use CMSWindowMaster members
        /// without casting. It returns null when no master is applied and throws
        /// InvalidCastException if the master is a different class.
        /// </summary>
        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
        
        /// <summary>
        /// Whitespace literal that opens the head content, before the localized title. Like every
        /// literal builder here, it sets TemplateControl to this page and reports the new control
        /// to the tracing helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            // Passes the control, a null and three more values to the tracing helper. When no
            // helper was loaded, __PageInspector_SetTraceData returns without doing anything, so
            // this call has no effect on rendering.
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        691,
                        6,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method by name on the BrowserLink tracing type. Type.GetType is called
        /// with throwOnError false, so a missing assembly yields null rather than an exception, and
        /// the whole tracing path becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
    Type type = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
    // If the type is found but has no method of that name, GetMethod also returns null, which
    // SetTraceData treats the same as a missing type.
    if (type != null)
        return type.GetMethod(helperName);
    return null;
}

/// <summary>
/// Invokes the static trace method with the given argument array, using a null target because the
/// method is static. Each build method below calls this right after configuring its control.
/// </summary>
private void __PageInspector_SetTraceData(object[] parameters) {
    if (__PageInspector_SetTraceDataMethod != null)
        __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
}
        
        /// <summary>
        /// Creates the Localize control that shows the window title in the head content. Its text
        /// is read from the page's local resources under TitleText, so it follows the current UI
        /// culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            // When a WebObjectActivator service provider is registered, the control comes from it;
            // otherwise it is created directly. The result of GetService is cast and used with no
            // null check, so an activator that returns null makes the next lines throw
            // NullReferenceException. Every control builder below follows the same pattern.
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.Localize();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Localize))));
            }
            // The field is assigned before any other property is set, so the base page can reach
            // this control as soon as the template has run.
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            // Convert.ToString turns a missing resource (null) into an empty string, so an absent
            // TitleText key gives an empty title instead of an error.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("TitleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        697,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Newline literal that closes the head content after the title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        779,
                        2,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the headContentPH content template with three children in order: leading
        /// whitespace, the localized title and trailing whitespace. AddParsedSubObject appends each
        /// child in turn, so the call order is the render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlheadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.Localize __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl1 = this.__BuildControl__control2();
            // Children are added through IParserAccessor, which appends each one to the
            // container's Controls collection in the order given.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlLocalize1();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Blank-line literal that opens the main content, before the exception validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        882,
                        8,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the CustomValidator named validExceptionThrown. It has no ControlToValidate and
        /// sets no message or handler here, so whatever marks it invalid lives in the base page.
        /// Its display is Dynamic, so it takes no layout space while valid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidExceptionThrown() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            this.validExceptionThrown = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the stylesheet theme's skin before the explicit property assignments below,
            // so values set here win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validExceptionThrown";
            // With EnableTheming off, the page Theme set in __BuildControlTree does not reapply
            // skin properties to this validator.
            @__ctrl.EnableTheming = false;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Client script is disabled, so this validator is evaluated only on the server during
            // Page.Validate and never blocks a postback in the browser.
            @__ctrl.EnableClientScript = false;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        890,
                        131,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first table row, a two-column cell that holds the filter section header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    
    <tr><td colspan=""2"">");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1021,
                        32,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Section header label for the filters. Its text comes from the FilterHeaderText resource,
        /// and it carries the CSS class wnd-section-top, which only this header uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblFilterHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            this.lblFilterHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilterHeader";
            @__ctrl.CssClass = "wnd-section-top";
            // Theming is turned off so the Theme cannot replace the CSS class and text set here.
            // The same holds for the other two header labels.
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("FilterHeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1053,
                        151,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header row and opens the label cell of the site row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td></tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1204,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the site filter. Its text is the local resource SiteText, placed in
        /// the left cell next to the filter control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSite() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            this.lblSite = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSite";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SiteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1238,
                        76,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell that holds the site filter control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1314,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the site filter user control. It offers an extra item for users without a seat,
        /// and changes to it are handled by SiteFilter_FilterValueChanged. Its SelectedValue,
        /// NoFilterValue and NullValuesItemValue feed filter parameters {0} to {2} of User_SqlDS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.controls_filters_sitefilter_ascx @__BuildControlsiteFilter() {
            ASP.controls_filters_sitefilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new ASP.controls_filters_sitefilter_ascx();
            }
            else {
                @__ctrl = ((ASP.controls_filters_sitefilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_filters_sitefilter_ascx))));
            }
            this.siteFilter = @__ctrl;
            // User controls are initialized against the page, which sets up their template
            // context. Plain web controls instead get TemplateControl assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "siteFilter";
            // The filter's own label is cleared because lblSite, in the neighbouring cell, already
            // shows the caption.
            @__ctrl.FilterLabel = "";
            // Turns on the extra item whose value the data source filter matches against rows with
            // a NULL SiteID, which are users whose seat maps to no site. The item's text comes
            // from the global resource class iManager, key NotSeatedText.
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it means that building this control twice on the
            // same page instance still leaves exactly one subscription. Removing a handler that is
            // not attached does nothing.
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.SiteFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.SiteFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1347,
                        231,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the site row and opens the label cell of the region row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1578,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the region filter, taken from the local resource RegionText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRegion() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            this.lblRegion = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRegion";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RegionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1628,
                        80,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the region label cell and opens the cell for the region filter control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1708,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the region filter user control in the same way as the site filter. Its
        /// SelectedValue, NoFilterValue and NullValuesItemValue become filter parameters {3} to
        /// {5}, and its changes go to RegionFilter_FilterValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.controls_filters_regionfilter_ascx @__BuildControlregionFilter() {
            ASP.controls_filters_regionfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new ASP.controls_filters_regionfilter_ascx();
            }
            else {
                @__ctrl = ((ASP.controls_filters_regionfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_filters_regionfilter_ascx))));
            }
            this.regionFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regionFilter";
            @__ctrl.FilterLabel = "";
            // As with the site filter, the null-values item lets the list be narrowed to users
            // whose device has no region, that is, rows where RegionID is NULL.
            @__ctrl.EnableNullValuesItem = true;
            @__ctrl.NullValuesItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "NotSeatedText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.RegionFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.RegionFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1741,
                        238,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the region row and opens the label cell of the group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        1979,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the group filter, taken from the local resource GroupText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            this.lblGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GroupText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2029,
                        78,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the group label cell and opens its control cell, which has no indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2107,
                        19,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the group filter user control. It has no null-values item, and none of the data
        /// source's filter parameters reads it. Its effect on the user list depends on
        /// GroupFilter_FilterValueChanged and the data source's Selecting handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.controls_filters_groupfilter_ascx @__BuildControlgroupFilter() {
            ASP.controls_filters_groupfilter_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new ASP.controls_filters_groupfilter_ascx();
            }
            else {
                @__ctrl = ((ASP.controls_filters_groupfilter_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_filters_groupfilter_ascx))));
            }
            this.groupFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "groupFilter";
            // The caption comes from lblGroup, so the control's own label is left empty.
            @__ctrl.FilterLabel = "";
            @__ctrl.FilterValueChanged -= new System.EventHandler(this.GroupFilter_FilterValueChanged);
            @__ctrl.FilterValueChanged += new System.EventHandler(this.GroupFilter_FilterValueChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2126,
                        127,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the group row and opens the label cell of the user count row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
    </tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2253,
                        40,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the user count, taken from the local resource UserCountText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            this.lblUserCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserCount";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UserCountText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2293,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count label cell and opens the cell holding the count box and the data
        /// source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2379,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only count box. The compare validator uses its text as the value the
        /// confirmation entry must equal, so whatever fills it sets the number the user has to type
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtUserCount() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            else {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            this.txtUserCount = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserCount";
            // ReadOnly keeps the user from editing the count, so the confirmation has to be
            // compared with the value the page put there.
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "importantValue";
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2412,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the count box and the data source control. The data source renders
        /// nothing, so this only affects markup spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"            
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2512,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First filter parameter, {0}: the site filter's current SelectedValue, read when the data
        /// source filters its rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control16() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "siteFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second filter parameter, {1}: the site filter's NoFilterValue. When it equals {0}, the
        /// site part of the filter passes every row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control17() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "siteFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third filter parameter, {2}: the site filter's NullValuesItemValue. When it equals {0},
        /// only rows with a NULL SiteID pass the site part.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control18() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "siteFilter";
            @__ctrl.PropertyName = "NullValuesItemValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth filter parameter, {3}: the region filter's SelectedValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control19() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "regionFilter";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth filter parameter, {4}: the region filter's NoFilterValue, which disables the
        /// region condition when selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control20() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "regionFilter";
            @__ctrl.PropertyName = "NoFilterValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth filter parameter, {5}: the region filter's NullValuesItemValue, which selects
        /// users whose region is NULL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control21() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "regionFilter";
            @__ctrl.PropertyName = "NullValuesItemValue";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the data source's FilterParameters in a fixed order. Each parameter's position is
        /// its placeholder index in FilterExpression, so reordering these Add calls changes which
        /// value lands in which clause.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter __parameter1;
            System.Web.UI.WebControls.ControlParameter __parameter2;
            System.Web.UI.WebControls.ControlParameter __parameter3;
            System.Web.UI.WebControls.ControlParameter __parameter4;
            System.Web.UI.WebControls.ControlParameter __parameter5;
            System.Web.UI.WebControls.ControlParameter __parameter6;
            __parameter1 = this.@__BuildControl__control16();
            @__ctrl.Add(__parameter1);
            __parameter2 = this.@__BuildControl__control17();
            @__ctrl.Add(__parameter2);
            __parameter3 = this.@__BuildControl__control18();
            @__ctrl.Add(__parameter3);
            __parameter4 = this.@__BuildControl__control19();
            @__ctrl.Add(__parameter4);
            __parameter5 = this.@__BuildControl__control20();
            @__ctrl.Add(__parameter5);
            __parameter6 = this.@__BuildControl__control21();
            @__ctrl.Add(__parameter6);
        }
        
        /// <summary>
        /// Creates the SQL data source that lists non-template users with the site and region of
        /// their mapped devices. Filtering by the two filters happens on the returned rows, through
        /// FilterExpression, rather than in the SQL text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlUser_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            else {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            // The assignment gives the base page a reference to the data source before its
            // properties are set.
            this.User_SqlDS = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "User_SqlDS";
            // The LEFT OUTER JOINs keep users who have no seat map or no device, with NULL SiteID
            // and RegionID, which is what the not-seated filter items match. Because a device
            // joins when it is either the deskstation or the thin client of the mapping, a user
            // mapped to two devices yields two rows. The {0} after IsTemplate = 0 is not formatted
            // here. The command passes through the Selecting event, handled by
            // User_SqlDS_Selecting, before it is run.
            @__ctrl.SelectCommand = @"
                    SELECT u.[ID], s.[ID] as [SiteID], r.[ID] as [RegionID]
                    FROM [User] u 
                        LEFT OUTER JOIN [UserDeviceSeatMap] map ON u.[ID] = map.[UserID] 
                        LEFT OUTER JOIN [Device] d ON d.[ID] = map.[DeskstationDeviceID] OR d.[ID] = map.[ThinClientDeviceID]
                        LEFT OUTER JOIN [Site] s ON s.[ID] = d.[SiteID]
                        LEFT OUTER JOIN [Region] r ON r.[ID] = d.[RegionID]
                        LEFT OUTER JOIN [Region] ur ON u.[SB534N_SiteID] = ur.[SB534N_ID]
                    WHERE u.[IsTemplate] = 0 {0}
                    ORDER BY u.[Name]";
            // Placeholders are replaced by the six filter parameter values, and the result is
            // applied as a row filter on the selected data. For example, with site SelectedValue
            // 7, a row passes the site clause when its SiteID is 7, or when 7 equals the no-filter
            // value, or when 7 equals the null-item value and SiteID is NULL. The region clause
            // works the same way with {3} to {5}, and a row must pass both clauses.
            @__ctrl.FilterExpression = "([SiteID]={0} OR {0}={1} OR ({0}={2} AND [SiteID] IS NULL)) AND ([RegionID]={3} OR {" +
                "3}={4} OR ({3}={5} AND [RegionID] IS NULL))";
            // The parameters are added to the live FilterParameters collection of this control.
            // They must be present before the data source is first asked for data.
            this.@__BuildControl__control15(@__ctrl.FilterParameters);
            // Attaches User_SqlDS_Selecting once, using the same remove-then-add pattern as the
            // filter events. The handler receives the command before it runs.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.User_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.User_SqlDS_Selecting);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        2538,
                        1677,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the count row and opens a full-width cell for the settings section header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td>
    </tr>

    <tr><td colspan=""2"">");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4215,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Section header for the settings, with the CSS class wnd-section and theming disabled.
        /// Its text is the local resource SettingsHeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSettingsHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            this.lblSettingsHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSettingsHeader";
            @__ctrl.CssClass = "wnd-section";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SettingsHeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4269,
                        151,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the settings header row and opens the label cell of the recording mode row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td></tr>
    <tr>
        <td>");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4420,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the recording mode list, taken from the local resource
        /// RecordingModeText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblRecordingMode() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            this.lblRecordingMode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRecordingMode";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RecordingModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4454,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the recording mode label cell and opens the cell holding the drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td>
        <td>
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4548,
                        33,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the recording mode drop-down. Picking an entry posts the page back at once and
        /// runs ddlRecordingMode_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlRecordingMode() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            else {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            this.ddlRecordingMode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRecordingMode";
            // AutoPostBack submits the form on each selection change, so the handler runs without
            // the user pressing a button.
            @__ctrl.AutoPostBack = true;
            // Adds an extra entry labelled with iManager's NoChangeText, letting the user leave
            // recording mode as it is for the edited users.
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.NoSelectionItemText = global::System.Convert.ToString(this.GetGlobalResourceObject("iManager", "NoChangeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlRecordingMode_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlRecordingMode_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4581,
                        277,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the recording mode row and opens a full-width cell for the confirmation header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td>
    </tr>

    <tr><td colspan=""2"">");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4858,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header above the confirmation box, with the CSS class wnd-section and theming disabled.
        /// Its text is UserCountConfirmHeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUserCountConfirmHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            this.lblUserCountConfirmHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserCountConfirmHeader";
            @__ctrl.CssClass = "wnd-section";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UserCountConfirmHeaderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        4912,
                        167,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the confirmation header row and opens a two-column cell for the confirmation box
        /// and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</td></tr>    
    <tr>
        <td colspan=""2"">
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5079,
                        64,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box where the user retypes the user count to confirm the bulk change. A
        /// change posts back to txtUserCountConfirmation_TextChanged, and validUserCount checks the
        /// typed value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox @__BuildControltxtUserCountConfirmation() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            else {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            this.txtUserCountConfirmation = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtUserCountConfirmation";
            // Sets a fixed width of 313 pixels, independent of the theme.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(313, System.Web.UI.WebControls.UnitType.Pixel);
            // Turns off browser autocomplete, so earlier entries are not suggested for the
            // confirmation.
            @__ctrl.AutoCompleteType = System.Web.UI.WebControls.AutoCompleteType.None;
            // With AutoPostBack, leaving the box after editing its text posts the page back and
            // raises TextChanged.
            @__ctrl.AutoPostBack = true;
            // Placeholder text shown while the box is empty, from the local resource
            // UserCountConfirmationPlaceholderText.
            @__ctrl.PlaceholderText = global::System.Convert.ToString(this.GetLocalResourceObject("UserCountConfirmationPlaceholderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.TextChanged -= new System.EventHandler(this.txtUserCountConfirmation_TextChanged);
            @__ctrl.TextChanged += new System.EventHandler(this.txtUserCountConfirmation_TextChanged);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5143,
                        290,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the confirmation box and its validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@" 
            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5433,
                        15,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Compares the confirmation text with the count box. With the default operator Equal and
        /// type String, they must match exactly: if the count shows 42, typing 42 passes and 41
        /// shows the error. An empty confirmation is not checked by a CompareValidator and counts
        /// as valid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CompareValidator @__BuildControlvalidUserCount() {
            System.Web.UI.WebControls.CompareValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator == null)) {
                @__ctrl = new System.Web.UI.WebControls.CompareValidator();
            }
            else {
                @__ctrl = ((System.Web.UI.WebControls.CompareValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CompareValidator))));
            }
            this.validUserCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validUserCount";
            // Refers to txtUserCount by ID. It is resolved within the same naming container, so
            // both boxes have to stay in this content template.
            @__ctrl.ControlToCompare = "txtUserCount";
            @__ctrl.ControlToValidate = "txtUserCountConfirmation";
            // The message shown when the values differ comes from the local resource
            // UserCountConfirmationComparisonErrorText. No Display is set, so the default, Static,
            // reserves its space.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetLocalResourceObject("UserCountConfirmationComparisonErrorText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5448,
                        267,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last table row of the main content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        ((object)(@__ctrl)),
                        null,
                        5715,
                        28,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the inputContentPH content template. It interleaves table markup literals with the
        /// controls built above, in exactly this order, so the closing and opening tags in each
        /// literal wrap the control that follows. Moving a pair of calls breaks the table
        /// structure. Each named control's field is assigned as its builder runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.WebControls.CustomValidator __ctrl2;
            System.Web.UI.LiteralControl __ctrl3;
            System.Web.UI.WebControls.Label __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            System.Web.UI.WebControls.Label __ctrl6;
            System.Web.UI.LiteralControl __ctrl7;
            ASP.controls_filters_sitefilter_ascx __ctrl8;
            System.Web.UI.LiteralControl __ctrl9;
            System.Web.UI.WebControls.Label __ctrl10;
            System.Web.UI.LiteralControl __ctrl11;
            ASP.controls_filters_regionfilter_ascx __ctrl12;
            System.Web.UI.LiteralControl __ctrl13;
            System.Web.UI.WebControls.Label __ctrl14;
            System.Web.UI.LiteralControl __ctrl15;
            ASP.controls_filters_groupfilter_ascx __ctrl16;
            System.Web.UI.LiteralControl __ctrl17;
            System.Web.UI.WebControls.Label __ctrl18;
            System.Web.UI.LiteralControl __ctrl19;
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl20;
            System.Web.UI.LiteralControl __ctrl21;
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl22;
            System.Web.UI.LiteralControl __ctrl23;
            System.Web.UI.WebControls.Label __ctrl24;
            System.Web.UI.LiteralControl __ctrl25;
            System.Web.UI.WebControls.Label __ctrl26;
            System.Web.UI.LiteralControl __ctrl27;
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl28;
            System.Web.UI.LiteralControl __ctrl29;
            System.Web.UI.WebControls.Label __ctrl30;
            System.Web.UI.LiteralControl __ctrl31;
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl32;
            System.Web.UI.LiteralControl __ctrl33;
            System.Web.UI.WebControls.CompareValidator __ctrl34;
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl1 = this.@__BuildControl__control4();
            // Every child from here on is appended through this one accessor. The order of the
            // AddParsedSubObject calls is the order of the controls in the container.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.@__BuildControlvalidExceptionThrown();
            @__parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.@__BuildControllblFilterHeader();
            @__parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.@__BuildControllblSite();
            @__parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.@__BuildControlsiteFilter();
            @__parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.@__BuildControllblRegion();
            @__parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.@__BuildControlregionFilter();
            @__parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl15);
            __ctrl16 = this.@__BuildControlgroupFilter();
            @__parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.@__BuildControllblUserCount();
            @__parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl19);
            __ctrl20 = this.@__BuildControltxtUserCount();
            @__parser.AddParsedSubObject(__ctrl20);
            __ctrl21 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl21);
            // The data source is added as an ordinary child in the count cell. It renders no
            // markup, but it needs to be in the tree so that its ControlParameters can find
            // siteFilter and regionFilter by ID.
            __ctrl22 = this.@__BuildControlUser_SqlDS();
            @__parser.AddParsedSubObject(__ctrl22);
            __ctrl23 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl23);
            __ctrl24 = this.@__BuildControllblSettingsHeader();
            @__parser.AddParsedSubObject(__ctrl24);
            __ctrl25 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl25);
            __ctrl26 = this.@__BuildControllblRecordingMode();
            @__parser.AddParsedSubObject(__ctrl26);
            __ctrl27 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl27);
            __ctrl28 = this.@__BuildControlddlRecordingMode();
            @__parser.AddParsedSubObject(__ctrl28);
            __ctrl29 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl29);
            __ctrl30 = this.@__BuildControllblUserCountConfirmHeader();
            @__parser.AddParsedSubObject(__ctrl30);
            __ctrl31 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl31);
            __ctrl32 = this.@__BuildControltxtUserCountConfirmation();
            @__parser.AddParsedSubObject(__ctrl32);
            __ctrl33 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl33);
            // The validator is added after the boxes it refers to, and both live in the same
            // container, so its control IDs can be found by lookup.
            __ctrl34 = this.@__BuildControlvalidUserCount();
            @__parser.AddParsedSubObject(__ctrl34);
            __ctrl35 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl35);
        }
        
        /// <summary>
        /// Sets up the page itself: it fixes the master page and theme, applies the culture,
        /// registers the two content templates by placeholder ID and adds two whitespace literals.
        /// The templates run only when the master page instantiates them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.users_users_usersbulkeditwindow_aspx @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.LiteralControl __ctrl3;
            // The master page has to be set before PreInit ends, and FrameworkInitialize runs
            // earlier than that, so setting it here is in time.
            @__ctrl.MasterPageFile = "~/CMSWindow.master";
            // Selects the CMS theme, whose skins apply to controls that keep EnableTheming on.
            @__ctrl.Theme = "CMS";
            // Sets the thread culture before any template is built, so the GetLocalResourceObject
            // and GetGlobalResourceObject calls in the builders see the right UI culture.
            this.InitializeCulture();
            // Maps the headContentPH placeholder of the master to __BuildControlheadContent and
            // inputContentPH to __BuildControlmainContent. Content whose ID matches no placeholder
            // in the master makes the page fail when the master is applied.
            this.AddContentTemplate("headContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
            // Whitespace between the content blocks of the page. These two literals are added
            // directly to the page, outside both templates.
            __ctrl1 = new System.Web.UI.LiteralControl(@"

");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            __ctrl3 = new System.Web.UI.LiteralControl(@"
");
            @__parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Called by the page framework before the lifecycle events, so the controls, master
        /// settings and dependencies are all in place before PreInit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first so that the page's own initialization is done before the
            // tree is built on top of it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Adds the cached wrapped dependency list, built in the constructor, to this request's
            // response.
            this.AddWrappedFileDependencies(ASP.users_users_usersbulkeditwindow_aspx.@__fileDependencies);
            // Turns on request validation. Later reads of form, query string or cookie values are
            // checked, and unsafe-looking input raises HttpRequestValidationException. It comes
            // after the tree is built and before any control reads posted data.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses to tell this page type apart when it
        /// handles view state. The number is a constant of this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -744702708;
        }
        
        /// <summary>
        /// Passes the request straight to Page.ProcessRequest, which runs the whole page lifecycle,
        /// starting with FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once when the type is initialized. It is null when the tracing type or its
        /// SetTraceData method cannot be found, and then every trace call above does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
