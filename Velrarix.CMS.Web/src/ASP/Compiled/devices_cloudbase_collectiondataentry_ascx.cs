/*
 * Builds the control tree for a collection data-entry form and hands it to the inherited
 * CollectionDataEntry logic. FrameworkInitialize calls __BuildControlTree, which calls one builder
 * per element in markup order and appends each result as a child. Literal HTML fragments and
 * server controls interleave to form a four-row table: collection name with a required-field
 * validator, a site picker, a region picker, and a multiple-streams check box. Each builder
 * creates its control, stores it in the matching base-class field, sets its ID and properties, and
 * reports it to an optional trace helper. That helper is looked up once by reflection into a
 * static field, and when the lookup fails every trace call is skipped.
 */
namespace ASP {
    using System;

    using System.Reflection;
    using Velrarix.CMS.Web.Controls;

    /// <summary>
    /// Adds only the wiring on top of the base class: typed Profile and ApplicationInstance
    /// accessors, the builders and the trace hook. Fields such as lblCollectionName and handlers
    /// such as Site_SqlDS_Selecting are not declared here, so they come from the base class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_collectiondataentry_ascx : Velrarix.CMS.Web.Devices.CloudBase.CollectionDataEntry {

        /// <summary>
        /// Static, so there is one flag per AppDomain rather than one per instance. It is set by
        /// the first constructor call and read only by the constructor.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Records the control's app-relative path. The runtime resolves relative URLs and the
        /// local resources read by GetLocalResourceObject in the builders against this path, so it
        /// must match the markup file's location.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_cloudbase_collectiondataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/CollectionDataEntry.ascx";
            // The check makes the flag flip only on the first construction; the block does nothing
            // else, so later instances skip straight past it.
            if ((global::ASP.devices_cloudbase_collectiondataentry_ascx.@__initialized == false)) {
                global::ASP.devices_cloudbase_collectiondataentry_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; if the configured profile is of another
        /// type, reading this property throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
                get {
                    return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
                }
            }

        /// <summary>
        /// Exposes the current HttpApplication typed as global_asax, so code in this control can
        /// reach members of that application class without casting.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
                get {
                    return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
                }
            }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {

global::System.Web.UI.LiteralControl @__ctrl;
// Opens the table and its first row. The markup is split across several literal builders so that
// server controls can sit between fragments, and the fragments only form balanced HTML when
// appended in the order __BuildControlTree uses.
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");


        // Every trace call passes the control, a null, two fixed numbers and a flag. The flag is
        // true in each literal builder and false in each server-control builder, and the numbers
        // are passed through untouched.
        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 192, 35, true});

        }

#line 1

#line default
#line hidden

return @__ctrl;

        }
        /// <summary>
        /// Resolves a static helper method by name from an assembly-qualified type name.
        /// Type.GetType is called with throwOnError false and ignoreCase false, so a missing
        /// assembly or type yields null instead of an exception. GetMethod then returns the named
        /// public method or null.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string
            helperName) {
            Type helperType =
                Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
                    false, false);
            // A null type means the helper is not available. The caller then receives null, and
            // the trace field stays null.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }

            return null;
        }

        /// <summary>
        /// Invokes the helper as a static method (null target) with the given argument array, and
        /// does nothing when the lookup failed. The builders test the same field before calling, so
        /// this check is a second guard.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {

            if ((@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        // Build the tree for <iManager:Label>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCollectionName() {


global::System.Web.UI.WebControls.Label @__ctrl;
// When an object activator is registered with HttpRuntime, the label is requested from it so a
// service provider can supply the instance; otherwise it is constructed directly. Every
// server-control builder in this class repeats this choice.
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
}
else {
@__ctrl = new global::System.Web.UI.WebControls.Label();
}
#line 6 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// The base-class field is assigned before any property is set, so base-class code and the tree
// hold the very same instance.
this.lblCollectionName = @__ctrl;
#line default
#line hidden
// Applies the theme skin first, so the ID and Text assigned afterwards override anything the skin
// sets for those properties.
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 7 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.lblCollectionName.ID = "lblCollectionName";
#line default
#line hidden
#line 8 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Reads the NameText entry from this control's local resources for the current UI culture.
// Convert.ToString turns a missing (null) entry into an empty string, so the label renders blank
// instead of throwing.
this.lblCollectionName.Text = global::System.Convert.ToString(base.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            // The trailing false marks a server control, where the literal builders pass true.
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 227, 86, false});

        }

#line 8 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {

global::System.Web.UI.LiteralControl @__ctrl;
// Closes the label cell of the name row and opens the input cell, with indentation for the text
// box that follows.
@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 313, 33, true});

        }

#line 8 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for the CMSTextBox
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtCollectionName() {


global::ASP.CMSTextBox @__ctrl;
// CMSTextBox lives in the ASP namespace like this class, so it is itself a compiled user control.
// It is obtained through the same activator-or-new choice.
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
}
else {
@__ctrl = new global::ASP.CMSTextBox();
}
#line 9 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.txtCollectionName = @__ctrl;
#line default
#line hidden
// Called instead of ApplyStyleSheetSkin because the text box is a user control created in code.
// This binds it to this page and runs its own initialization so it is ready before the ID and
// width are set.
@__ctrl.InitializeAsUserControl(this.Page);
#line 10 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// The ID must stay txtCollectionName, because validRequiredName refers to the text box by this
// exact string.
@__ctrl.ID = "txtCollectionName";
#line default
#line hidden
#line 11 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// A fixed width of 220 pixels, the same as both drop-down lists, so the input column lines up.
@__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 346, 77, false});

        }

#line 11 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {

global::System.Web.UI.LiteralControl @__ctrl;
// Whitespace between the text box and its validator; it stays inside the same table cell.
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 423, 14, true});

        }

#line 11 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <iManager:RequiredFieldValidator>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredName() {


global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
// The validator follows the same activator-or-new pattern and gets a skin before its properties
// are set.
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
}
else {
@__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
}
#line 13 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// The inherited field is assigned first, so the base class can read this validator's result
// (IsValid) after validation runs.
this.validRequiredName = @__ctrl;
#line default
#line hidden
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 14 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.validRequiredName.ID = "validRequiredName";
#line default
#line hidden
#line 15 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// ControlToValidate is looked up by ID in the same naming container when validation is prepared.
// If the text box is renamed and this string is not updated, the validator throws instead of
// silently passing.
this.validRequiredName.ControlToValidate = "txtCollectionName";
#line default
#line hidden
#line 16 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// The message comes from the global resource class Error with key NoName for the current culture;
// a missing entry gives an empty message.
this.validRequiredName.ErrorMessage = global::System.Convert.ToString(base.GetGlobalResourceObject("Error", "NoName"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 437, 152, false});

        }

#line 16 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {

global::System.Web.UI.LiteralControl @__ctrl;
// Ends the name row and opens the site row's label cell.
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 589, 50, true});

        }

#line 16 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <iManager:Label>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSite() {


global::System.Web.UI.WebControls.Label @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
}
else {
@__ctrl = new global::System.Web.UI.WebControls.Label();
}
#line 19 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.lblSite = @__ctrl;
#line default
#line hidden
// Same pattern as the other labels: skin first, then ID and text.
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 20 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.lblSite.ID = "lblSite";
#line default
#line hidden
#line 21 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// The site label reads SiteText from the local resources.
this.lblSite.Text = global::System.Convert.ToString(base.GetLocalResourceObject("SiteText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 639, 76, false});

        }

#line 21 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {

global::System.Web.UI.LiteralControl @__ctrl;
// Closes the site label cell and opens the cell that holds the drop-down list, link and data
// source.
@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 715, 33, true});

        }

#line 21 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <CMSControls:CMSDropDownList>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSite() {


global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
}
else {
@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
}
#line 23 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlSite = @__ctrl;
#line default
#line hidden
// Skin is applied before the explicit properties below, so those values take precedence over the
// theme.
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 24 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlSite.ID = "ddlSite";
#line default
#line hidden
#line 25 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlSite.EnableNoSelectionItem = true;
#line default
#line hidden
#line 26 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// AutoPostBack makes a change of selection post the form back at once, so server code can react to
// the newly chosen site.
this.ddlSite.AutoPostBack = true;
#line default
#line hidden
#line 28 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Binds to the data source by ID. Site_SqlDS is added to the tree after this list, which works
// because DataSourceID is resolved when the list binds, not when the property is set.
this.ddlSite.DataSourceID = "Site_SqlDS";
#line default
#line hidden
#line 29 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Each item shows the Name column as its text and carries the ID column as its value. Both columns
// must be present in the data source's select list.
this.ddlSite.DataTextField = "Name";
#line default
#line hidden
#line 30 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlSite.DataValueField = "ID";
#line default
#line hidden
#line 32 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Width matches the text box and the region list.
this.ddlSite.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 748, 206, false});

        }

#line 32 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {

global::System.Web.UI.LiteralControl @__ctrl;
// Whitespace between the drop-down list and its link.
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 954, 14, true});

        }

#line 32 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <CMSControls:CMSLink>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSite() {


global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
}
else {
@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
}
#line 33 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.urlSite = @__ctrl;
#line default
#line hidden
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 34 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.urlSite.ID = "urlSite";
#line default
#line hidden
#line 35 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// AssociatedDropDownList names ddlSite by its ID string, so renaming the list also requires
// changing this value. NavigationTargetRecordType marks the target as a Site record.
this.urlSite.AssociatedDropDownList = "ddlSite";
#line default
#line hidden
#line 36 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.urlSite.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.Site;

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 968, 117, false});

        }

#line 37 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1085, 14, true});

        }

#line 37 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <CMSControls:CMSSqlDataSource>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSite_SqlDS() {


global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
}
else {
@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
}
#line 38 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Unlike the visible controls, no skin is applied to the data source; only its ID and query are
// set.
this.Site_SqlDS = @__ctrl;
#line default
#line hidden
#line 39 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
@__ctrl.ID = "Site_SqlDS";
#line default
#line hidden
#line 40 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Selects ID and Name from Site where SB534N_SystemController is 0, sorted by Name. Unlike the
// region query, the text keeps a {0} placeholder after the filter. The Selecting event wired below
// is raised by SqlDataSource before each select runs.
@__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 {0} ORDER BY [" +
"Name]";
#line default
#line hidden
#line 41 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Removing the handler before adding it keeps a single subscription if the activator returns an
// instance that is already wired; on a fresh instance the removal has no effect.
@__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Site_SqlDS_Selecting);
#line default
#line hidden
#line 42 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Site_SqlDS_Selecting is a base-class handler, so it runs with access to that class's state each
// time the site list queries.
@__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.Site_SqlDS_Selecting);

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1099, 219, false});

        }

#line 42 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {

global::System.Web.UI.LiteralControl @__ctrl;
// Ends the site row and opens the region row's label cell.
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1318, 50, true});

        }

#line 42 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <iManager:Label>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRegion() {


global::System.Web.UI.WebControls.Label @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
}
else {
@__ctrl = new global::System.Web.UI.WebControls.Label();
}
#line 45 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.lblRegion = @__ctrl;
#line default
#line hidden
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 46 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.lblRegion.ID = "lblRegion";
#line default
#line hidden
#line 47 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Unlike the other labels, this text comes from the global resource class iManager with key
// RegionText, not from the control's local resources.
this.lblRegion.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("iManager", "RegionText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1368, 88, false});

        }

#line 47 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {

global::System.Web.UI.LiteralControl @__ctrl;
// Closes the region label cell and opens the cell for the region list, link and data source.
@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1456, 33, true});

        }

#line 47 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <CMSControls:CMSDropDownList>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlRegion() {


global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
}
else {
@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
}
#line 49 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlRegion = @__ctrl;
#line default
#line hidden
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 50 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlRegion.ID = "ddlRegion";
#line default
#line hidden
#line 51 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlRegion.EnableNoSelectionItem = true;
#line default
#line hidden
#line 52 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// As with the site list, changing the region posts the form back immediately.
this.ddlRegion.AutoPostBack = true;
#line default
#line hidden
#line 54 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Region_SqlDS is appended later in the tree and found by ID when the list binds. Items take their
// text from Name and their value from ID.
this.ddlRegion.DataSourceID = "Region_SqlDS";
#line default
#line hidden
#line 55 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlRegion.DataTextField = "Name";
#line default
#line hidden
#line 56 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlRegion.DataValueField = "ID";
#line default
#line hidden
#line 58 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.ddlRegion.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1489, 210, false});

        }

#line 58 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1699, 14, true});

        }

#line 58 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <CMSControls:CMSLink>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlRegion() {


global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
}
else {
@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
}
#line 59 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.urlRegion = @__ctrl;
#line default
#line hidden
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 60 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.urlRegion.ID = "urlRegion";
#line default
#line hidden
#line 61 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Ties this link to ddlRegion by ID, with Region as the target record type, mirroring urlSite for
// the site row.
this.urlRegion.AssociatedDropDownList = "ddlRegion";
#line default
#line hidden
#line 62 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.urlRegion.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.Region;

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1713, 123, false});

        }

#line 63 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {

global::System.Web.UI.LiteralControl @__ctrl;
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1836, 14, true});

        }

#line 63 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <CMSControls:CMSSqlDataSource>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlRegion_SqlDS() {


global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
}
else {
@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
}
#line 64 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.Region_SqlDS = @__ctrl;
#line default
#line hidden
#line 65 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
@__ctrl.ID = "Region_SqlDS";
#line default
#line hidden
#line 66 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// A fixed query with no placeholder and no Selecting handler: every Region row whose
// SB534N_SystemController column is 0, ordered by Name.
@__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Na" +
"me]";

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1850, 184, false});

        }

#line 67 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {

global::System.Web.UI.LiteralControl @__ctrl;
// Ends the region row and opens the last row's label cell.
@__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2034, 50, true});

        }

#line 67 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <iManager:Label>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAllowMultipleStreams() {


global::System.Web.UI.WebControls.Label @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
}
else {
@__ctrl = new global::System.Web.UI.WebControls.Label();
}
#line 70 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.lblAllowMultipleStreams = @__ctrl;
#line default
#line hidden
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 71 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.lblAllowMultipleStreams.ID = "lblAllowMultipleStreams";
#line default
#line hidden
#line 72 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Reads AllowMultipleStreamsText from the local resources, falling back to an empty string when
// the entry is missing.
this.lblAllowMultipleStreams.Text = global::System.Convert.ToString(base.GetLocalResourceObject("AllowMultipleStreamsText"), global::System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2084, 108, false});

        }

#line 72 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {

global::System.Web.UI.LiteralControl @__ctrl;
// Closes the label cell and opens the check box cell without the indentation the other input cells
// use.
@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2192, 19, true});

        }

#line 72 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <CMSControls:CMSCheckBox>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkMultipleStreamsAllowed() {


global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
    @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
}
else {
@__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
}
#line 73 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
this.chkMultipleStreamsAllowed = @__ctrl;
#line default
#line hidden
@__ctrl.ApplyStyleSheetSkin(this.Page);
#line 74 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
// Only the ID is set; no checked state is assigned here, so the value shown comes from defaults,
// view state or base-class code.
this.chkMultipleStreamsAllowed.ID = "chkMultipleStreamsAllowed";
#line default
#line hidden

        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2211, 71, false});

        }

#line 74 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }
        
        // Build the tree for <asp:Literal>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {

global::System.Web.UI.LiteralControl @__ctrl;
// Closes the last cell, row and table, so it must remain the final child appended.
@__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n");


        if ((@__PageInspector_SetTraceDataMethod != null)) {
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2282, 28, true});

        }

#line 74 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"

#line default
#line hidden

return @__ctrl;

        }

        /// <summary>
        /// Builds each child in markup order and appends it through
        /// IParserAccessor.AddParsedSubObject, which adds it to this control's Controls collection.
        /// The append order is the render order, so moving a pair of lines moves that element in
        /// the HTML, and each literal must stay between the controls it frames.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_cloudbase_collectiondataentry_ascx @__ctrl) {


    global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();

#line 1 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
    // __ctrl2 is the same object as __ctrl, so every later append still goes to this control.
    global::ASP.devices_cloudbase_collectiondataentry_ascx @__ctrl2 = @__ctrl;
    global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblCollectionName();

#line 8 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl3);
    global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control3();

#line 8 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl4);
    global::ASP.CMSTextBox @__ctrl5 = this.@__BuildControltxtCollectionName();

#line 11 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl5);
    global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control4();

#line 11 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl6);
    global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7 = this.@__BuildControlvalidRequiredName();

#line 16 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl7);
    global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control5();

#line 16 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl8);
    global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllblSite();

#line 21 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl9);
    global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control6();

#line 21 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl10);
    global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl11 = this.@__BuildControlddlSite();

#line 32 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl11);
    global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control7();

#line 32 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl12);
    global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl13 = this.@__BuildControlurlSite();

#line 37 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl13);
    global::System.Web.UI.LiteralControl @__ctrl14 = this.@__BuildControl__control8();

#line 37 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl14);
    // The data source is appended after ddlSite and urlSite. It renders no markup itself but must
    // be in the same container for the list's DataSourceID lookup to find it.
    global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl15 = this.@__BuildControlSite_SqlDS();

#line 42 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl15);
    global::System.Web.UI.LiteralControl @__ctrl16 = this.@__BuildControl__control9();

#line 42 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl16);
    global::System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControllblRegion();

#line 47 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl17);
    global::System.Web.UI.LiteralControl @__ctrl18 = this.@__BuildControl__control10();

#line 47 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl18);
    global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl19 = this.@__BuildControlddlRegion();

#line 58 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl19);
    global::System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control11();

#line 58 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl20);
    global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl21 = this.@__BuildControlurlRegion();

#line 63 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl21);
    global::System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control12();

#line 63 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl22);
    // The region data source is appended after its list and link, following the same rule as the
    // site data source.
    global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl23 = this.@__BuildControlRegion_SqlDS();

#line 67 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl23);
    global::System.Web.UI.LiteralControl @__ctrl24 = this.@__BuildControl__control13();

#line 67 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl24);
    global::System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControllblAllowMultipleStreams();

#line 72 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl25);
    global::System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control14();

#line 72 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl26);
    global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl27 = this.@__BuildControlchkMultipleStreamsAllowed();

#line 74 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl27);
    // The closing literal is appended last, completing the table.
    global::System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control15();

#line 74 "..\..\Devices\CloudBase\CollectionDataEntry.ascx"
        ((global::System.Web.UI.IParserAccessor)(@__ctrl2)).AddParsedSubObject(@__ctrl28);

#line default
#line hidden
        }

        /// <summary>
        /// The runtime calls this while initializing the control, before its Init and Load events.
        /// Base initialization runs first, then the tree is built, so every inherited field is
        /// assigned before base-class event handlers use it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        /// <summary>
        /// Static initializer that runs once per AppDomain when the type is first used. It stores
        /// the SetTraceData method or null, and null turns every trace call in the builders into a
        /// no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
