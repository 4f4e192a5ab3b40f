/*
 * Builds the fixed child-control tree for the corporate directory sub-entries data entry control,
 * on top of its CorporateDirectorySubEntriesDataEntry base class. FrameworkInitialize runs the
 * base setup and then __BuildControlTree, which calls one builder per markup piece in document
 * order and appends each result to the control's children. The pieces form a table holding a
 * hidden custom validator, a header row of three localized labels, and ten nested sub-entry
 * controls numbered 1 to 10. Each server-control builder also stores its result in an inherited
 * field so the base class can reach it. Every builder reports its control to an optional tracing
 * helper that is resolved once by reflection.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.CorporateDirectory;


    /// <summary>
    /// The class derives from the code-behind type, so the fields assigned here
    /// (validateSubEntries, lblType, lblAddress, lblDefault and directorySubEntry1 through
    /// directorySubEntry10) and the ValidateSubEntries handler come from that base. This class adds
    /// only the construction of the markup and the typed Profile and ApplicationInstance accessors.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx : global::Velrarix.CMS.Web.CorporateDirectory.CorporateDirectorySubEntriesDataEntry {
        
        /// <summary>
        /// This static flag is shared by all instances of the class. The constructor sets it to
        /// true the first time an instance is created, and nothing in this class resets it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx() {
            // The app-relative path identifies this control's .ascx location, and
            // GetLocalResourceObject resolves the local resource file from it when the label texts
            // are read. It is set in the constructor, so it is already in place when
            // FrameworkInitialize builds the tree.
            this.AppRelativeVirtualPath = "~/Users/CorporateDirectory/CorporateDirectorySubEntriesDataEntry.ascx";
            // Only the first construction in the app domain changes the flag; every later
            // construction finds it already true and skips the assignment.
            if ((global::ASP.users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx.__initialized == false)) {
                global::ASP.users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile to give typed access. A null profile yields
        /// null, but a profile object of any unrelated type makes the getter throw
        /// InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Uses the same pattern for the application object: the running HttpApplication is exposed
        /// as the global_asax type, and an instance of an unrelated type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Holds the opening markup, which starts the table, its first row and that row's cell. The
        /// validator built next is placed inside this cell, and control3 closes the cell again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

<table>
    <tr>
        <td>
            ");
#line 339 ""
// Reports the literal to the tracing helper. The trailing flag is true on every literal builder
// and false on every server-control builder in this class; the values between the control and the
// flag are passed through unchanged.
__PageInspector_SetTraceData(new object[] {@__ctrl,null,339,49, true});
#line default
            return @__ctrl;
        }

/// <summary>
/// Looks up a public method on the BrowserLink tracing helper type by name. Type.GetType is called
/// with throwOnError false, so a missing or unloadable assembly gives null instead of an exception,
/// and the method result is then null as well. GetMethod also returns null when no public method
/// has the requested name.
/// </summary>
private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
    Type tracer = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
    return tracer != null ?
    tracer.GetMethod(helperName) : null;
}

/// <summary>
/// Trace data is forwarded only when the helper method was found, and the method is invoked as
/// static, so the target is null. When tracing is unavailable, each call reduces to a null check.
/// An exception thrown inside the helper comes back from Invoke wrapped in
/// TargetInvocationException and leaves the calling builder.
/// </summary>
private void __PageInspector_SetTraceData(object[] parameters) {
    if (__PageInspector_SetTraceDataMethod != null) {
        __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
    }
}

        /// <summary>
        /// Creates the sub-entries validator. When HttpRuntime.WebObjectActivator is configured,
        /// the instance comes from that service provider, so a dependency container can supply it;
        /// otherwise a plain CustomValidator is constructed. The cast requires the provider to
        /// return an object of the requested type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalidateSubEntries() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            }
#line 200 ""
            // The inherited field is assigned before any property is set, so base-class code works
            // with the same object that is configured below and added to the tree.
            this.validateSubEntries = @__ctrl;
#line default
#line 200 ""
            // The page's stylesheet theme skin is applied before the explicit property values. The
            // ID, Display, CssClass and EnableTheming values set below are therefore assigned
            // after any skin values and replace them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line default
#line 388 ""
            @__ctrl.ID = "validateSubEntries";
#line default
#line 388 ""
            // ValidatorDisplay.None renders no inline message for this validator. A failure can
            // only be seen through Page.IsValid or a validation summary elsewhere on the page.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
#line default
#line 388 ""
            @__ctrl.CssClass = "cmsValidatorText";
#line default
#line 388 ""
            @__ctrl.EnableTheming = false;
#line default
#line 388 ""
            // The handler is removed before it is added, so ValidateSubEntries is subscribed
            // exactly once on this instance; removing a delegate that was never attached has no
            // effect. Because no ControlToValidate is assigned, the validator runs without a
            // target control, and the handler receives an empty Value in its
            // ServerValidateEventArgs.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateSubEntries);
#line default
#line 388 ""
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateSubEntries);
#line default
#line 388 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,388,200, false});
#line default
            // The validator goes back to __BuildControlTree, which inserts it as the second child,
            // directly after the opening table markup.
            return @__ctrl;
        }

        /// <summary>
        /// Closes the validator's cell and its row, then opens the header row and its first cell,
        /// where the type label is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    <tr>
        <td>
            ");
#line 588 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,588,64, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first header label, using the same activator-or-new construction as the
        /// validator. Its text is read from the local resource entry TypeLabelText in this
        /// control's resource file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.WebControls.Label @__BuildControllblType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
#line 81 ""
            // Stores the label in the inherited lblType field before configuring it, so the base
            // class and the tree hold one shared instance.
            this.lblType = @__ctrl;
#line default
#line 81 ""
            // As with the validator, the stylesheet skin is applied first so that the ID and
            // resource text set below are assigned last.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line default
#line 652 ""
            @__ctrl.ID = "lblType";
#line default
#line 652 ""
            // Convert.ToString turns a missing, null resource value into an empty string rather
            // than throwing, and formats a non-string resource value using the current culture.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("TypeLabelText"), System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 652 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,652,81, false});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Closes the type label's cell and opens the neighbouring cell for the address label in
        /// the same header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
        <td>
            ");
#line 733 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,733,43, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second header label in the same way as lblType and stores it in lblAddress.
        /// Its text comes from the AddressLabelText resource entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.WebControls.Label @__BuildControllblAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
#line 84 ""
            this.lblAddress = @__ctrl;
#line default
#line 84 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line default
#line 776 ""
            @__ctrl.ID = "lblAddress";
#line default
#line 776 ""
            // A null AddressLabelText resource value renders as an empty label, the same as for
            // the other two header labels.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("AddressLabelText"), System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 776 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,776,87, false});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Closes the address label's cell and opens the third and last header cell, for the
        /// default label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
        <td>
            ");
#line 863 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,863,43, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Builds the third header label and stores it in lblDefault. Its text comes from the
        /// DefaultLabelText resource entry, and the skin is applied before the text, as in the
        /// other label builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.WebControls.Label @__BuildControllblDefault() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
#line 87 ""
            this.lblDefault = @__ctrl;
#line default
#line 87 ""
            @__ctrl.ApplyStyleSheetSkin(this.Page);
#line default
#line 906 ""
            @__ctrl.ID = "lblDefault";
#line default
#line 906 ""
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("DefaultLabelText"), System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 906 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,906,87, false});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Closes the last header cell and the header row. Everything added after this literal and
        /// before control16 sits inside the table but outside any row written here, so whatever the
        /// sub-entry controls render is placed directly in the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        </td>
    </tr>
    ");
#line 993 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,993,32, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Creates the first nested sub-entry control, an instance of the compiled .ascx class for
        /// DirectorySubEntry. It is resolved through WebObjectActivator when that is set, and
        /// constructed directly otherwise.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry1() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1025 ""
            // Stores the control in the inherited directorySubEntry1 field. Each of the ten
            // builders fills its own matching field, directorySubEntry1 through
            // directorySubEntry10.
            this.directorySubEntry1 = @__ctrl;
#line default
#line 1025 ""
            // InitializeAsUserControl attaches the nested control to this page and runs its own
            // framework initialization, which builds its children before it is added here. A user
            // control created in code without this call has no content from its markup.
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1025 ""
            // The IDs directorySubEntry1 through directorySubEntry10 are unique among the
            // siblings, which keeps their UniqueIDs and the names of their child form fields
            // distinct. The SubEntryIndex assigned next is 1 here and rises by one in each builder
            // up to 10; the cast is needed because that property is declared on DirectorySubEntry.
            @__ctrl.ID = "directorySubEntry1";
#line default
#line 1025 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 1;
#line default
#line 1025 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1025,89, false});
#line default
            // The finished sub-entry is added right after control6, making it the first element
            // that follows the header row inside the table.
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between two sub-entries. control7 through control15 each separate one
        /// pair of consecutive sub-entry controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line 1114 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1114,6, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Matches the first sub-entry builder except that it uses the field directorySubEntry2,
        /// the ID directorySubEntry2 and SubEntryIndex 2. Changing one of these three values
        /// without the others would make the field name, ID and index disagree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry2() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1120 ""
            // Assigned before InitializeAsUserControl, so the field refers to the control while it
            // is being initialized.
            this.directorySubEntry2 = @__ctrl;
#line default
#line 1120 ""
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1120 ""
            @__ctrl.ID = "directorySubEntry2";
#line default
#line 1120 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 2;
#line default
#line 1120 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1120,89, false});
#line default
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line 1209 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1209,6, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Third sub-entry: field, ID and SubEntryIndex all use 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry3() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1215 ""
            this.directorySubEntry3 = @__ctrl;
#line default
#line 1215 ""
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1215 ""
            @__ctrl.ID = "directorySubEntry3";
#line default
#line 1215 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 3;
#line default
#line 1215 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1215,89, false});
#line default
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line 1304 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1304,6, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Fourth sub-entry: field, ID and SubEntryIndex all use 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry4() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1310 ""
            this.directorySubEntry4 = @__ctrl;
#line default
#line 1310 ""
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1310 ""
            @__ctrl.ID = "directorySubEntry4";
#line default
#line 1310 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 4;
#line default
#line 1310 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1310,89, false});
#line default
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line 1399 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1399,6, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Fifth sub-entry: field, ID and SubEntryIndex all use 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry5() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1405 ""
            this.directorySubEntry5 = @__ctrl;
#line default
#line 1405 ""
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1405 ""
            @__ctrl.ID = "directorySubEntry5";
#line default
#line 1405 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 5;
#line default
#line 1405 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1405,89, false});
#line default
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line 1494 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1494,6, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Sixth sub-entry: field, ID and SubEntryIndex all use 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry6() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1500 ""
            this.directorySubEntry6 = @__ctrl;
#line default
#line 1500 ""
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1500 ""
            @__ctrl.ID = "directorySubEntry6";
#line default
#line 1500 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 6;
#line default
#line 1500 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1500,89, false});
#line default
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line 1589 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1589,6, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Seventh sub-entry: field, ID and SubEntryIndex all use 7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry7() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1595 ""
            this.directorySubEntry7 = @__ctrl;
#line default
#line 1595 ""
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1595 ""
            @__ctrl.ID = "directorySubEntry7";
#line default
#line 1595 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 7;
#line default
#line 1595 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1595,89, false});
#line default
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line 1684 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1684,6, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Eighth sub-entry: field, ID and SubEntryIndex all use 8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry8() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1690 ""
            this.directorySubEntry8 = @__ctrl;
#line default
#line 1690 ""
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1690 ""
            @__ctrl.ID = "directorySubEntry8";
#line default
#line 1690 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 8;
#line default
#line 1690 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1690,89, false});
#line default
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line 1779 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1779,6, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Ninth sub-entry: field, ID and SubEntryIndex all use 9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry9() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1785 ""
            this.directorySubEntry9 = @__ctrl;
#line default
#line 1785 ""
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1785 ""
            @__ctrl.ID = "directorySubEntry9";
#line default
#line 1785 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 9;
#line default
#line 1785 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1785,89, false});
#line default
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    ");
#line 1874 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1874,6, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Tenth and last sub-entry: field, ID and SubEntryIndex all use 10. Only control16, which
        /// closes the table, follows it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private controls_directorysubentry_ascx @__BuildControldirectorySubEntry10() {
            controls_directorysubentry_ascx @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.controls_directorysubentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.controls_directorysubentry_ascx))));
            }
            else {
                @__ctrl = new global::ASP.controls_directorysubentry_ascx();
            }
#line default
#line default
#line 1880 ""
            this.directorySubEntry10 = @__ctrl;
#line default
#line 1880 ""
            @__ctrl.InitializeAsUserControl(this.Page);
#line default
#line 1880 ""
            @__ctrl.ID = "directorySubEntry10";
#line default
#line 1880 ""
            ((Velrarix.CMS.Web.Controls.DirectorySubEntry)(@__ctrl)).SubEntryIndex = 10;
#line default
#line 1880 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1880,91, false});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Closes the table. As the final child, it places the end of the table directly after the
        /// tenth sub-entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
</table>");
#line 1971 ""
__PageInspector_SetTraceData(new object[] {@__ctrl,null,1971,10, true});
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Adds all 29 children through IParserAccessor.AddParsedSubObject, the same path that
        /// parsed markup uses. The children are 15 literals, 1 validator, 3 labels and 10
        /// sub-entries. The sequence is a literal, the validator, then label and literal pairs
        /// through the header row, then ten alternating sub-entry and literal pairs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private void @__BuildControlTree(@users_corporatedirectory_corporatedirectorysubentriesdataentry_ascx @__ctrl) {
            // The parameter is this control, passed in from FrameworkInitialize. On a control,
            // AddParsedSubObject appends the object to its Controls collection.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ock__control2;
            // The order of these builder calls is the rendering order. Moving a server control
            // without its neighbouring literals would break the table markup around it.
            @__ock__control2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ock__control2);
#line default
            global::System.Web.UI.WebControls.CustomValidator @__ock__validateSubEntries;
            @__ock__validateSubEntries = this.@__BuildControlvalidateSubEntries();
            @__parser.AddParsedSubObject(@__ock__validateSubEntries);
#line default
            global::System.Web.UI.LiteralControl @__ock__control3;
            @__ock__control3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ock__control3);
#line default
            global::System.Web.UI.WebControls.Label @__ock__lblType;
            @__ock__lblType = this.@__BuildControllblType();
            @__parser.AddParsedSubObject(@__ock__lblType);
#line default
            global::System.Web.UI.LiteralControl @__ock__control4;
            @__ock__control4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ock__control4);
#line default
            global::System.Web.UI.WebControls.Label @__ock__lblAddress;
            @__ock__lblAddress = this.@__BuildControllblAddress();
            @__parser.AddParsedSubObject(@__ock__lblAddress);
#line default
            global::System.Web.UI.LiteralControl @__ock__control5;
            @__ock__control5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ock__control5);
#line default
            global::System.Web.UI.WebControls.Label @__ock__lblDefault;
            @__ock__lblDefault = this.@__BuildControllblDefault();
            @__parser.AddParsedSubObject(@__ock__lblDefault);
#line default
            global::System.Web.UI.LiteralControl @__ock__control6;
            @__ock__control6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ock__control6);
#line default
            // The sub-entries start here, after the header row has been closed. Each one is
            // followed by a whitespace literal, except the last, which is followed by the closing
            // table literal.
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry1;
            @__ock__directorySubEntry1 = this.@__BuildControldirectorySubEntry1();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry1);
#line default
            global::System.Web.UI.LiteralControl @__ock__control7;
            @__ock__control7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ock__control7);
#line default
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry2;
            @__ock__directorySubEntry2 = this.@__BuildControldirectorySubEntry2();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry2);
#line default
            global::System.Web.UI.LiteralControl @__ock__control8;
            @__ock__control8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ock__control8);
#line default
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry3;
            @__ock__directorySubEntry3 = this.@__BuildControldirectorySubEntry3();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry3);
#line default
            global::System.Web.UI.LiteralControl @__ock__control9;
            @__ock__control9 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ock__control9);
#line default
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry4;
            @__ock__directorySubEntry4 = this.@__BuildControldirectorySubEntry4();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry4);
#line default
            global::System.Web.UI.LiteralControl @__ock__control10;
            @__ock__control10 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ock__control10);
#line default
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry5;
            @__ock__directorySubEntry5 = this.@__BuildControldirectorySubEntry5();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry5);
#line default
            global::System.Web.UI.LiteralControl @__ock__control11;
            @__ock__control11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ock__control11);
#line default
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry6;
            @__ock__directorySubEntry6 = this.@__BuildControldirectorySubEntry6();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry6);
#line default
            global::System.Web.UI.LiteralControl @__ock__control12;
            @__ock__control12 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ock__control12);
#line default
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry7;
            @__ock__directorySubEntry7 = this.@__BuildControldirectorySubEntry7();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry7);
#line default
            global::System.Web.UI.LiteralControl @__ock__control13;
            @__ock__control13 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ock__control13);
#line default
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry8;
            @__ock__directorySubEntry8 = this.@__BuildControldirectorySubEntry8();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry8);
#line default
            global::System.Web.UI.LiteralControl @__ock__control14;
            @__ock__control14 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ock__control14);
#line default
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry9;
            @__ock__directorySubEntry9 = this.@__BuildControldirectorySubEntry9();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry9);
#line default
            global::System.Web.UI.LiteralControl @__ock__control15;
            @__ock__control15 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ock__control15);
#line default
            global::ASP.controls_directorysubentry_ascx @__ock__directorySubEntry10;
            @__ock__directorySubEntry10 = this.@__BuildControldirectorySubEntry10();
            @__parser.AddParsedSubObject(@__ock__directorySubEntry10);
#line default
            // Added last, this literal ends the table.
            global::System.Web.UI.LiteralControl @__ock__control16;
            @__ock__control16 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ock__control16);
#line default
        }
        
        /// <summary>
        /// Runs the base setup first and then builds the tree. This fills the inherited fields
        /// before the control enters its page lifecycle, so base-class Init and Load handlers find
        /// them set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
@__BuildControlTree(this);
        }
        /// <summary>
        /// A static field initializer runs when the type is initialized, before the first instance
        /// is constructed. The helper lookup therefore happens once per app domain, and every
        /// builder call already sees either the resolved method or null.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
