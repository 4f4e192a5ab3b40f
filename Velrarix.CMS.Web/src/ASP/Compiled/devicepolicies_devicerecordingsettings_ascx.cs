/*
 * Builds the control tree for the device recording settings user control. The tree is an outer
 * two-column HTML table: the left cell holds a fieldset for voice recorders and stream ports, and
 * the right cell holds a fieldset for codec and stream options and a fieldset for recording
 * warning tones. FrameworkInitialize calls __BuildControlTree, which calls one builder method per
 * child in output order. Each named builder creates its control, stores it in a member of this
 * class, sets its properties and returns it, and the parent appends it. LiteralControl children
 * between the named controls carry the fixed HTML, so the order of the append calls is the order
 * of the rendered markup. Every builder also passes its control to an optional tracing hook, which
 * is looked up once by reflection and skipped when it is absent.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.Web.Controls;


namespace ASP {
    
    
    /// <summary>
    ///devicepolicies_devicerecordingsettings_ascx 的类。 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class devicepolicies_devicerecordingsettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.DeviceRecordingSettings {
        
        #region Generated Designer Code

        /// <summary>
        /// Static flag shared by every instance of this control in the application domain. The
        /// constructor changes it from false to true on the first construction, and it stays true
        /// after that.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Sets the app-relative virtual path before any builder runs. Local resource lookups such
        /// as GetLocalResourceObject("PrimaryText") are resolved against the control's virtual
        /// path, so the label and fieldset texts depend on this value being set first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public devicepolicies_devicerecordingsettings_ascx()
		{
            this.AppRelativeVirtualPath = "~/DevicePolicies/DeviceRecordingSettings.ascx";
            // The check runs on every construction, but the assignment takes effect only while the
            // flag is still false, which is the first instance of the type.
            if ((global::ASP.devicepolicies_devicerecordingsettings_ascx.__initialized == false)) {
                global::ASP.devicepolicies_devicerecordingsettings_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的自动属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            // Casts the running HttpApplication to the site's global_asax type. The cast throws
            // InvalidCastException if the application object is of another type. Context is
            // available only while a request is being processed, so this property is meant for use
            // inside the page lifecycle.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///Profile 的自动属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Casts the current request's profile to DefaultProfile to give typed access to
            // profile values. Like ApplicationInstance, it reads through Context, so it needs a
            // live request.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Creates the first literal of the output. It opens the outer table, its only row, and the
        /// top-aligned left cell that receives the voice recorder fieldset. A LiteralControl
        /// renders its text verbatim, so the tags opened here are closed only by later literals
        /// (control42 and control78); reordering or splitting these literals breaks the table
        /// nesting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

<table>

    <tr>
        <td valign=""top"">

            ");
            // Hands the new control and a fixed set of values to the tracing hook. The array is
            // passed through unchanged and has no effect on what the control renders.
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 197, 66, true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public static method by name on the browser-link tracing helper type.
        /// Type.GetType with throwOnError set to false returns null instead of throwing when the
        /// type or its assembly cannot be loaded, so on a machine without that assembly this
        /// returns null and tracing is switched off. GetMethod also returns null when no method has
        /// the given name.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helper_type = Type.GetType(
                "Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", 
                /* throwOnError */ false);
            if (helper_type != null) {
                return helper_type.GetMethod(helperName);
            }
            else {
                // TraceHelpers type doesn't exist.
                return null;
            }
        }

        /// <summary>
        /// Invokes the cached tracing method as a static call (null target), using the given array
        /// as its argument list. Each builder calls this after it has configured its control. When
        /// the lookup found nothing, the call is a no-op, so the control tree is built the same way
        /// with or without the helper.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // If the TraceHelpers type is missing, don't call the SetTraceData method.
            if (__PageInspector_SetTraceDataMethod != null) {
                // Reflection wraps any exception the helper throws in a TargetInvocationException,
                // which would propagate out of the builder that made the call.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }


        /// <summary>
        /// Opens the inner table of the recorder fieldset and starts its header row. The first
        /// header cell is a non-breaking space, so the two header labels that follow sit above the
        /// primary and secondary columns of the rows below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        <table>
            <tr>
               <td>&nbsp;</td>
                <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 355, 89, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the header label for the primary column. When HttpRuntime.WebObjectActivator is
        /// set, the label is requested from that service provider, which lets dependency injection
        /// supply or decorate it; otherwise a plain Label is created. Every named builder below
        /// uses the same two-way creation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                // The provider is asked for the concrete Label type, and its result is cast to
                // Label, so it has to return a Label.
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The control is stored in the Label7 member before its properties are set, so once
            // the tree is built, other code in the class can reach it by that name.
            this.Label7 = @__ctrl;
            // Applies any skin from the page's stylesheet theme before the properties below are
            // assigned. Values set afterwards, such as ID and Text, therefore take precedence over
            // the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            // Reads the PrimaryText entry from this control's local resources for the current UI
            // culture. Convert.ToString turns a null resource value into an empty string, so the
            // label then renders empty rather than failing at this point.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PrimaryText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 444, 78, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the primary header cell and opens the cell for the secondary header label in the
        /// same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 522, 27, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the secondary column's header label in the same way as Label7, with its text
        /// taken from the SecondaryText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SecondaryText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 549, 80, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the header row, starts the recorder row, and opens its first cell, which receives
        /// the caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
            </tr>
            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 629, 86, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption for the row of recorder pickers, stored as lblVoiceRecorder, with its
        /// text from the RecorderText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVoiceRecorder() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblVoiceRecorder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVoiceRecorder";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RecorderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 715, 89, false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes an HTML comment into the output, closes the caption cell, and opens the cell that
        /// holds the primary recorder picker, its link and the recorder data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"<!-- Recorder -->
                </td>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 804, 76, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the primary voice recorder picker. Its items are bound from the data source whose
        /// ID is VoiceRecorderList_SqlDS: each item shows the Name column and carries the ID column
        /// as its value. EnableNoSelectionItem is switched on; what it adds to the list is decided
        /// inside CMSDropDownList. AutoPostBack makes each change of selection post the page back
        /// at once, so server code can react before the form is submitted in full.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPrimaryVoiceRecorder() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPrimaryVoiceRecorder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPrimaryVoiceRecorder";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            // This string must equal the data source control's ID exactly. The secondary picker
            // names the same source, so both lists offer the same recorders, and renaming the
            // source means changing both pickers.
            @__ctrl.DataSourceID = "VoiceRecorderList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 880, 225, false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the primary picker and its link in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1105, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the link that belongs to the primary picker. AssociatedDropDownList names the
        /// picker by its ID string, so the two IDs must be changed together.
        /// NavigationTargetRecordType marks the linked record as a voice recorder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlPrimaryVoiceRecorder() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlPrimaryVoiceRecorder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlPrimaryVoiceRecorder";
            @__ctrl.AssociatedDropDownList = "ddlPrimaryVoiceRecorder";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.VoiceRecorder;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1123, 158, false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace after the primary link; the recorder data source control is appended next in
        /// the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1281, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Creates a query parameter named IPv6Enabled whose value is typed as Int32. No
        /// DefaultValue is set in this method, so the value comes from whatever the owning data
        /// source supplies when it runs its query.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IPv6Enabled";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }

        /// <summary>
        /// Appends the single IPv6Enabled parameter to the collection its caller passes in. It only
        /// adds to the collection and never clears it, so any parameters already present remain
        /// ahead of this one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Closes the cell holding the primary picker, link and data source, and opens the cell for
        /// the secondary picker in the same recorder row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"  
            </td>
                            	        <td>
	            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2202, 79, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the secondary voice recorder picker with the same settings as the primary one:
        /// the same data source ID, Name as text, ID as value, the no-selection item switched on,
        /// and an immediate postback on every change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlSecondaryVoiceRecorder() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlSecondaryVoiceRecorder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSecondaryVoiceRecorder";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "VoiceRecorderList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2281, 221, false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the secondary picker and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
	            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2502, 15, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the link for the secondary picker. It names ddlSecondaryVoiceRecorder as its
        /// picker, so each link follows its own list even though both lists are filled from one
        /// data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlSecondaryVoiceRecorder() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlSecondaryVoiceRecorder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSecondaryVoiceRecorder";
            @__ctrl.AssociatedDropDownList = "ddlSecondaryVoiceRecorder";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.VoiceRecorder;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2517, 162, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the recorder row and opens the first port row, starting with the cell for its
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
	        </td>
            </tr>
            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2679, 97, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption for the stream 1 port row from the Stream1Text resource. This is the
        /// only row whose port boxes are editable and validated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPrimaryPort() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPrimaryPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrimaryPort";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Stream1Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2776, 86, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                            <td> 
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2862, 76, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the editable primary port box. CMSNumericTextBox is a user control, so it is set
        /// up with InitializeAsUserControl, which attaches it to the page and runs its own
        /// initialisation, instead of ApplyStyleSheetSkin. MaxLength 5 allows at most five
        /// characters, which covers every port number up to 65535.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtPrimaryPort() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtPrimaryPort = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrimaryPort";
            @__ctrl.MaxLength = 5;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2938, 82, false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the primary port box and its first validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3020, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Makes the primary port mandatory. The range and pattern validators below treat an empty
        /// value as valid and do not test it, so this validator is the only one that rejects a
        /// blank box. Its message comes from the global resource class Error, key NoPort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequirePrimaryPort() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequirePrimaryPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequirePrimaryPort";
            // The target is found by ID when validation runs, so this string must match the ID
            // given to the primary port box; the other two validators on this box use the same
            // string.
            @__ctrl.ControlToValidate = "txtPrimaryPort";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoPort"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3038, 177, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3215, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Checks that the primary port text converts to an integer. For example, 5060 passes the
        /// type check and 50a0 fails it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlvalidRangePrimaryPort() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangePrimaryPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangePrimaryPort";
            @__ctrl.ControlToValidate = "txtPrimaryPort";
            // Integer comparison uses whole numbers in the current culture's format, so a value
            // with a decimal part, such as 5060.5, fails.
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3233, 114, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3347, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Pattern check on the primary port. The whole value must match the expression, so a valid
        /// value is up to five digits followed by one final character that is not 1, 3, 5, 7 or 9;
        /// the bracket also excludes the characters (, ) and $. Traced: 5060 matches, with the
        /// digits part taking 506 and the final 0 allowed, while 5061 fails because its last
        /// character is 1. The message comes from the Error resource key OddNumError.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidEvenNumberPort() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validEvenNumberPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validEvenNumberPort";
            @__ctrl.ControlToValidate = "txtPrimaryPort";
            // The doubled backslash in the C# string becomes a single backslash in the expression,
            // so the engine receives \d.
            @__ctrl.ValidationExpression = "(\\d{0,5}[^(13579)$])";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "OddNumError"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3365, 247, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the primary port cell and opens the secondary port cell in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>    
                	        <td> 
	            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3612, 70, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the editable secondary port box, set up the same way as the primary box and with
        /// the same five-character limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtSecondaryPort() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtSecondaryPort = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSecondaryPort";
            @__ctrl.MaxLength = 5;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3682, 83, false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the secondary port box and its required validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
	            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3765, 15, true});
            return @__ctrl;
        }

        /// <summary>
        /// Rejects an empty secondary port with the same NoPort message used for the primary box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequireSecondaryPort() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequireSecondaryPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequireSecondaryPort";
            @__ctrl.ControlToValidate = "txtSecondaryPort";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoPort"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3780, 181, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
	            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3961, 15, true});
            return @__ctrl;
        }

        /// <summary>
        /// Integer type check for the secondary port, matching the primary check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlvalidRangeSecondaryPort() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            this.validRangeSecondaryPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeSecondaryPort";
            @__ctrl.ControlToValidate = "txtSecondaryPort";
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3976, 118, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
	            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4094, 15, true});
            return @__ctrl;
        }

        /// <summary>
        /// Applies the same pattern and OddNumError message to the secondary port box. The
        /// expression here is a separate string literal, so changing the primary one leaves this
        /// copy as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidEvenNumberSecondaryPort() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validEvenNumberSecondaryPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validEvenNumberSecondaryPort";
            @__ctrl.ControlToValidate = "txtSecondaryPort";
            @__ctrl.ValidationExpression = "(\\d{0,5}[^(13579)$])";
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "OddNumError"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4109, 252, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the first port row and opens the row for stream 2 at its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
	        </td>
            </tr>

            <tr>
                <td> ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4361, 78, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the stream 2 caption from Stream2Text. Rows for streams 2 to 7 each pair a
        /// caption with a read-only primary box and a read-only secondary box, and none of these
        /// rows has validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Stream2Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4439, 78, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the stream 2 caption cell and opens the cell for its primary box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4517, 27, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only primary box for stream 2. The script at the end of the output
        /// selects elements that carry a readonly attribute and whose name contains txtPrimaryPort.
        /// The ReadOnly flag is therefore what separates this box and boxes 3 to 7 from the
        /// editable txtPrimaryPort, whose name also contains that text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtPrimaryPort2() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtPrimaryPort2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrimaryPort2";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4544, 99, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the stream 2 primary cell and opens the stream 2 secondary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4643, 27, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the read-only secondary box for stream 2. Because it is read-only and its name
        /// contains txtSecondaryPort, it falls into the secondaryPorts set that the closing script
        /// builds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtSecondaryPort2() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtSecondaryPort2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSecondaryPort2";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4670, 101, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the stream 2 row and opens the stream 3 row at its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
            </tr>

            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4771, 88, true});
            return @__ctrl;
        }

        /// <summary>
        /// Label1 carries the stream 3 caption (Stream3Text). The label numbers do not follow the
        /// stream numbers (Label2 is stream 2, Label1 is stream 3, Label3 is stream 4), so go by
        /// the resource key when editing a row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Stream3Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4859, 78, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the stream 3 caption cell and opens the cell for its primary box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4937, 49, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only primary box for stream 3, limited to five characters like every port box here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtPrimaryPort3() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtPrimaryPort3 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrimaryPort3";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 4986, 98, false});
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the stream 3 primary cell to the secondary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5084, 67, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only secondary box for stream 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtSecondaryPort3() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtSecondaryPort3 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSecondaryPort3";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5151, 100, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the stream 3 row and opens the stream 4 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>

            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5251, 106, true});
            return @__ctrl;
        }

        /// <summary>
        /// Stream 4 caption, stored as Label3, with its text from Stream4Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Stream4Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5357, 78, false});
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the stream 4 caption cell to its primary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5435, 49, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only primary box for stream 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtPrimaryPort4() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtPrimaryPort4 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrimaryPort4";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5484, 98, false});
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the stream 4 primary cell to its secondary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5582, 67, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only secondary box for stream 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtSecondaryPort4() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtSecondaryPort4 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSecondaryPort4";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5649, 100, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the stream 4 row and opens the stream 5 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>


            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5749, 108, true});
            return @__ctrl;
        }

        /// <summary>
        /// Stream 5 caption, stored as Label4, with its text from Stream5Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Stream5Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5857, 78, false});
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the stream 5 caption cell to its primary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5935, 49, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only primary box for stream 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtPrimaryPort5() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtPrimaryPort5 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrimaryPort5";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5984, 98, false});
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the stream 5 primary cell to its secondary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6082, 67, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only secondary box for stream 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtSecondaryPort5() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtSecondaryPort5 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSecondaryPort5";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6149, 100, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the stream 5 row and opens the stream 6 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>

            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6249, 106, true});
            return @__ctrl;
        }

        /// <summary>
        /// Stream 6 caption, stored as Label5, with its text from Stream6Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Stream6Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6355, 78, false});
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the stream 6 caption cell to its primary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6433, 49, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only primary box for stream 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtPrimaryPort6() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtPrimaryPort6 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrimaryPort6";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6482, 98, false});
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the stream 6 primary cell to its secondary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6580, 67, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only secondary box for stream 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtSecondaryPort6() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtSecondaryPort6 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSecondaryPort6";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6647, 100, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the stream 6 row and opens the stream 7 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>

            <tr>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6747, 106, true});
            return @__ctrl;
        }

        /// <summary>
        /// Stream 7 caption, stored as Label6, with its text from Stream7Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("Stream7Text"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6853, 78, false});
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the stream 7 caption cell to its primary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6931, 49, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only primary box for stream 7, the last one matched by the primary selector in the
        /// closing script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtPrimaryPort7() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtPrimaryPort7 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPrimaryPort7";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6980, 98, false});
            return @__ctrl;
        }

        /// <summary>
        /// Moves from the stream 7 primary cell to its secondary cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
                <td>
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7078, 67, true});
            return @__ctrl;
        }

        /// <summary>
        /// Read-only secondary box for stream 7, the last one matched by the secondary selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox __BuildControltxtSecondaryPort7() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            this.txtSecondaryPort7 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSecondaryPort7";
            @__ctrl.MaxLength = 5;
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7145, 100, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the stream 7 row and the inner table, which ends the content of the recorder
        /// fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                </td>
            </tr>

        </table>
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7245, 68, true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the recorder fieldset. Each child builder is called and its result appended in
        /// turn, so the sequence of calls is the sequence of the HTML: literals open and close rows
        /// and cells, and each named control lands in the cell opened just before it. Moving one
        /// call without its neighbouring literals would place a control outside its cell or in the
        /// wrong column. The fieldset's own text is set after all children are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control3() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:cmsfieldset");
            global::System.Web.UI.LiteralControl __control4;
            __control4 = this.__BuildControl__control4();
            // AddParsedSubObject is called directly on the fieldset here. The HtmlTableCell
            // builders further down go through the IParserAccessor interface instead.
            @__ctrl.AddParsedSubObject(__control4);
            global::System.Web.UI.WebControls.Label __control5;
            __control5 = this.__BuildControlLabel7();
            @__ctrl.AddParsedSubObject(__control5);
            global::System.Web.UI.LiteralControl __control6;
            __control6 = this.__BuildControl__control5();
            @__ctrl.AddParsedSubObject(__control6);
            global::System.Web.UI.WebControls.Label __control7;
            __control7 = this.__BuildControlLabel8();
            @__ctrl.AddParsedSubObject(__control7);
            global::System.Web.UI.LiteralControl __control8;
            __control8 = this.__BuildControl__control6();
            @__ctrl.AddParsedSubObject(__control8);
            global::System.Web.UI.WebControls.Label __control9;
            __control9 = this.__BuildControllblVoiceRecorder();
            @__ctrl.AddParsedSubObject(__control9);
            global::System.Web.UI.LiteralControl __control10;
            __control10 = this.__BuildControl__control7();
            @__ctrl.AddParsedSubObject(__control10);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __control11;
            __control11 = this.__BuildControlddlPrimaryVoiceRecorder();
            @__ctrl.AddParsedSubObject(__control11);
            global::System.Web.UI.LiteralControl __control12;
            __control12 = this.__BuildControl__control8();
            @__ctrl.AddParsedSubObject(__control12);
            global::Velrarix.CMS.Web.Controls.CMSLink __control13;
            __control13 = this.__BuildControlurlPrimaryVoiceRecorder();
            @__ctrl.AddParsedSubObject(__control13);
            global::System.Web.UI.LiteralControl __control14;
            __control14 = this.__BuildControl__control9();
            @__ctrl.AddParsedSubObject(__control14);
            // The recorder data source is appended inside the primary picker's cell, after the
            // primary link and before the cell for the secondary picker. It is a child of the same
            // fieldset as the two pickers that refer to it by ID.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __control15;
            __control15 = this.__BuildControlVoiceRecorderList_SqlDS();
            @__ctrl.AddParsedSubObject(__control15);
            global::System.Web.UI.LiteralControl __control16;
            __control16 = this.__BuildControl__control12();
            @__ctrl.AddParsedSubObject(__control16);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __control17;
            __control17 = this.__BuildControlddlSecondaryVoiceRecorder();
            @__ctrl.AddParsedSubObject(__control17);
            global::System.Web.UI.LiteralControl __control18;
            __control18 = this.__BuildControl__control13();
            @__ctrl.AddParsedSubObject(__control18);
            global::Velrarix.CMS.Web.Controls.CMSLink __control19;
            __control19 = this.__BuildControlurlSecondaryVoiceRecorder();
            @__ctrl.AddParsedSubObject(__control19);
            global::System.Web.UI.LiteralControl __control20;
            __control20 = this.__BuildControl__control14();
            @__ctrl.AddParsedSubObject(__control20);
            global::System.Web.UI.WebControls.Label __control21;
            __control21 = this.__BuildControllblPrimaryPort();
            @__ctrl.AddParsedSubObject(__control21);
            global::System.Web.UI.LiteralControl __control22;
            __control22 = this.__BuildControl__control15();
            @__ctrl.AddParsedSubObject(__control22);
            global::ASP.CMSNumericTextBox __control23;
            // The editable primary port box is followed by its three validators in order:
            // required, integer range, and pattern.
            __control23 = this.__BuildControltxtPrimaryPort();
            @__ctrl.AddParsedSubObject(__control23);
            global::System.Web.UI.LiteralControl __control24;
            __control24 = this.__BuildControl__control16();
            @__ctrl.AddParsedSubObject(__control24);
            global::System.Web.UI.WebControls.RequiredFieldValidator __control25;
            __control25 = this.__BuildControlvalidRequirePrimaryPort();
            @__ctrl.AddParsedSubObject(__control25);
            global::System.Web.UI.LiteralControl __control26;
            __control26 = this.__BuildControl__control17();
            @__ctrl.AddParsedSubObject(__control26);
            global::System.Web.UI.WebControls.RangeValidator __control27;
            __control27 = this.__BuildControlvalidRangePrimaryPort();
            @__ctrl.AddParsedSubObject(__control27);
            global::System.Web.UI.LiteralControl __control28;
            __control28 = this.__BuildControl__control18();
            @__ctrl.AddParsedSubObject(__control28);
            global::System.Web.UI.WebControls.RegularExpressionValidator __control29;
            __control29 = this.__BuildControlvalidEvenNumberPort();
            @__ctrl.AddParsedSubObject(__control29);
            global::System.Web.UI.LiteralControl __control30;
            __control30 = this.__BuildControl__control19();
            @__ctrl.AddParsedSubObject(__control30);
            global::ASP.CMSNumericTextBox __control31;
            __control31 = this.__BuildControltxtSecondaryPort();
            @__ctrl.AddParsedSubObject(__control31);
            global::System.Web.UI.LiteralControl __control32;
            __control32 = this.__BuildControl__control20();
            @__ctrl.AddParsedSubObject(__control32);
            global::System.Web.UI.WebControls.RequiredFieldValidator __control33;
            __control33 = this.__BuildControlvalidRequireSecondaryPort();
            @__ctrl.AddParsedSubObject(__control33);
            global::System.Web.UI.LiteralControl __control34;
            __control34 = this.__BuildControl__control21();
            @__ctrl.AddParsedSubObject(__control34);
            global::System.Web.UI.WebControls.RangeValidator __control35;
            __control35 = this.__BuildControlvalidRangeSecondaryPort();
            @__ctrl.AddParsedSubObject(__control35);
            global::System.Web.UI.LiteralControl __control36;
            __control36 = this.__BuildControl__control22();
            @__ctrl.AddParsedSubObject(__control36);
            global::System.Web.UI.WebControls.RegularExpressionValidator __control37;
            __control37 = this.__BuildControlvalidEvenNumberSecondaryPort();
            @__ctrl.AddParsedSubObject(__control37);
            global::System.Web.UI.LiteralControl __control38;
            __control38 = this.__BuildControl__control23();
            @__ctrl.AddParsedSubObject(__control38);
            global::System.Web.UI.WebControls.Label __control39;
            __control39 = this.__BuildControlLabel2();
            @__ctrl.AddParsedSubObject(__control39);
            global::System.Web.UI.LiteralControl __control40;
            __control40 = this.__BuildControl__control24();
            @__ctrl.AddParsedSubObject(__control40);
            // From here on, each stream row appends a caption, a literal, a read-only primary box,
            // a literal and a read-only secondary box, followed by the literal that closes the
            // row.
            global::ASP.CMSNumericTextBox __control41;
            __control41 = this.__BuildControltxtPrimaryPort2();
            @__ctrl.AddParsedSubObject(__control41);
            global::System.Web.UI.LiteralControl __control42;
            __control42 = this.__BuildControl__control25();
            @__ctrl.AddParsedSubObject(__control42);
            global::ASP.CMSNumericTextBox __control43;
            __control43 = this.__BuildControltxtSecondaryPort2();
            @__ctrl.AddParsedSubObject(__control43);
            global::System.Web.UI.LiteralControl __control44;
            __control44 = this.__BuildControl__control26();
            @__ctrl.AddParsedSubObject(__control44);
            global::System.Web.UI.WebControls.Label __control45;
            __control45 = this.__BuildControlLabel1();
            @__ctrl.AddParsedSubObject(__control45);
            global::System.Web.UI.LiteralControl __control46;
            __control46 = this.__BuildControl__control27();
            @__ctrl.AddParsedSubObject(__control46);
            global::ASP.CMSNumericTextBox __control47;
            __control47 = this.__BuildControltxtPrimaryPort3();
            @__ctrl.AddParsedSubObject(__control47);
            global::System.Web.UI.LiteralControl __control48;
            __control48 = this.__BuildControl__control28();
            @__ctrl.AddParsedSubObject(__control48);
            global::ASP.CMSNumericTextBox __control49;
            __control49 = this.__BuildControltxtSecondaryPort3();
            @__ctrl.AddParsedSubObject(__control49);
            global::System.Web.UI.LiteralControl __control50;
            __control50 = this.__BuildControl__control29();
            @__ctrl.AddParsedSubObject(__control50);
            global::System.Web.UI.WebControls.Label __control51;
            __control51 = this.__BuildControlLabel3();
            @__ctrl.AddParsedSubObject(__control51);
            global::System.Web.UI.LiteralControl __control52;
            __control52 = this.__BuildControl__control30();
            @__ctrl.AddParsedSubObject(__control52);
            global::ASP.CMSNumericTextBox __control53;
            __control53 = this.__BuildControltxtPrimaryPort4();
            @__ctrl.AddParsedSubObject(__control53);
            global::System.Web.UI.LiteralControl __control54;
            __control54 = this.__BuildControl__control31();
            @__ctrl.AddParsedSubObject(__control54);
            global::ASP.CMSNumericTextBox __control55;
            __control55 = this.__BuildControltxtSecondaryPort4();
            @__ctrl.AddParsedSubObject(__control55);
            global::System.Web.UI.LiteralControl __control56;
            __control56 = this.__BuildControl__control32();
            @__ctrl.AddParsedSubObject(__control56);
            global::System.Web.UI.WebControls.Label __control57;
            __control57 = this.__BuildControlLabel4();
            @__ctrl.AddParsedSubObject(__control57);
            global::System.Web.UI.LiteralControl __control58;
            __control58 = this.__BuildControl__control33();
            @__ctrl.AddParsedSubObject(__control58);
            global::ASP.CMSNumericTextBox __control59;
            __control59 = this.__BuildControltxtPrimaryPort5();
            @__ctrl.AddParsedSubObject(__control59);
            global::System.Web.UI.LiteralControl __control60;
            __control60 = this.__BuildControl__control34();
            @__ctrl.AddParsedSubObject(__control60);
            global::ASP.CMSNumericTextBox __control61;
            __control61 = this.__BuildControltxtSecondaryPort5();
            @__ctrl.AddParsedSubObject(__control61);
            global::System.Web.UI.LiteralControl __control62;
            __control62 = this.__BuildControl__control35();
            @__ctrl.AddParsedSubObject(__control62);
            global::System.Web.UI.WebControls.Label __control63;
            __control63 = this.__BuildControlLabel5();
            @__ctrl.AddParsedSubObject(__control63);
            global::System.Web.UI.LiteralControl __control64;
            __control64 = this.__BuildControl__control36();
            @__ctrl.AddParsedSubObject(__control64);
            global::ASP.CMSNumericTextBox __control65;
            __control65 = this.__BuildControltxtPrimaryPort6();
            @__ctrl.AddParsedSubObject(__control65);
            global::System.Web.UI.LiteralControl __control66;
            __control66 = this.__BuildControl__control37();
            @__ctrl.AddParsedSubObject(__control66);
            global::ASP.CMSNumericTextBox __control67;
            __control67 = this.__BuildControltxtSecondaryPort6();
            @__ctrl.AddParsedSubObject(__control67);
            global::System.Web.UI.LiteralControl __control68;
            __control68 = this.__BuildControl__control38();
            @__ctrl.AddParsedSubObject(__control68);
            global::System.Web.UI.WebControls.Label __control69;
            __control69 = this.__BuildControlLabel6();
            @__ctrl.AddParsedSubObject(__control69);
            global::System.Web.UI.LiteralControl __control70;
            __control70 = this.__BuildControl__control39();
            @__ctrl.AddParsedSubObject(__control70);
            global::ASP.CMSNumericTextBox __control71;
            __control71 = this.__BuildControltxtPrimaryPort7();
            @__ctrl.AddParsedSubObject(__control71);
            global::System.Web.UI.LiteralControl __control72;
            __control72 = this.__BuildControl__control40();
            @__ctrl.AddParsedSubObject(__control72);
            global::ASP.CMSNumericTextBox __control73;
            __control73 = this.__BuildControltxtSecondaryPort7();
            @__ctrl.AddParsedSubObject(__control73);
            global::System.Web.UI.LiteralControl __control74;
            __control74 = this.__BuildControl__control41();
            @__ctrl.AddParsedSubObject(__control74);
            // The fieldset text comes from the VoiceRecordersFieldSetText local resource. It is
            // set last, but it does not depend on any of the children.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("VoiceRecordersFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 263, 7075, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the left top-aligned cell of the outer table and opens the right one, which holds
        /// the stream settings fieldset and then the warning tone fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

        </td>

                <td valign=""top"">
");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7338, 56, true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the inner table of the stream settings fieldset and the cell for the codec
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7488, 63, true});
            return @__ctrl;
        }

        /// <summary>
        /// Codec caption label, with its text from the CodecText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCodec() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCodec";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("CodecText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7551, 78, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the codec caption cell and opens the cell for the codec picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7629, 55, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the codec picker. Only the skin and ID are set here: unlike the recorder pickers,
        /// it names no data source and does not post back when its selection changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlCodec() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCodec";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7684, 59, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the codec row and opens the intercom codec row at its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7743, 84, true});
            return @__ctrl;
        }

        /// <summary>
        /// Intercom codec caption, with its text from the IntercomCodecText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblIntercomCodec() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblIntercomCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIntercomCodec";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("IntercomCodecText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7827, 94, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the intercom caption cell and opens the cell for its picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7921, 55, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the intercom codec picker, set up like ddlCodec with only skin and ID, no data
        /// source and no postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlIntercomCodec() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlIntercomCodec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlIntercomCodec";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7976, 67, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the intercom codec row. The packet size row that follows is a server-side row
        /// object rather than literal HTML, so this literal must end exactly at the closing row
        /// tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8043, 44, true});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the packet size caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8142, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Packet size caption, with its text from the PacketSizeText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPacketSize() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPacketSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPacketSize";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PacketSizeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8160, 88, false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the packet size caption in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8248, 14, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first cell of the packet size row as an HtmlTableCell that renders a td tag.
        /// Children are added through IParserAccessor, the interface for adding parsed children, in
        /// the order literal, label, literal, which is the order they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control51;
            __control51 = this.__BuildControl__control51();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control51);
            global::System.Web.UI.WebControls.Label __control52;
            __control52 = this.__BuildControllblPacketSize();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control52);
            global::System.Web.UI.LiteralControl __control53;
            __control53 = this.__BuildControl__control52();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control53);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8138, 129, false});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the packet size picker cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@" 
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8285, 19, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the packet size picker with only skin and ID set. It is placed in a cell object
        /// of trPacketSize rather than in literal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPacketSize() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPacketSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPacketSize";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8304, 64, false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the packet size picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8368, 14, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second cell of the packet size row. It holds the picker between two
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control53() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control54;
            __control54 = this.__BuildControl__control54();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control54);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __control55;
            __control55 = this.__BuildControlddlPacketSize();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control55);
            global::System.Web.UI.LiteralControl __control56;
            __control56 = this.__BuildControl__control55();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control56);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8281, 106, false});
            return @__ctrl;
        }

        /// <summary>
        /// Adds the caption cell and then the picker cell to the row's Cells collection. The order
        /// of the two Add calls is their left-to-right order in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control50();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control53();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the packet size row as an HtmlTableRow with an ID and stores it in trPacketSize.
        /// The whole row, caption and picker together, can then be reached as one object. Its cells
        /// go in through the row's Cells collection rather than AddParsedSubObject, and no skin
        /// call is made, since HTML controls are not skinned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPacketSize() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPacketSize = @__ctrl;
            @__ctrl.ID = "trPacketSize";
            this.__BuildControl__control49(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8087, 315, false});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the VAD row and its caption cell; it follows the packet size row object directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        <tr>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8402, 50, true});
            return @__ctrl;
        }

        /// <summary>
        /// VAD caption label, with its text from the VadText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVad() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblVad = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVad";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("VadText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8452, 74, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the VAD caption cell and opens the cell for its check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8526, 55, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the VAD check box with only skin and ID set. It has no postback setting here, so
        /// its state reaches the server with the next form post.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkVad() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkVad = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkVad";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8581, 53, false});
            return @__ctrl;
        }

        /// <summary>
        /// Ends the VAD row and opens the RTCP row at its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8634, 84, true});
            return @__ctrl;
        }

        /// <summary>
        /// RTCP caption label, with its text from the RtcpText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblRtcp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblRtcp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRtcp";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RtcpText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8718, 76, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the RTCP caption cell and opens the cell for its check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8794, 55, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the RTCP check box, set up the same way as the VAD check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkRtcp() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkRtcp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRtcp";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8849, 54, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the RTCP row and the inner table, which ends the stream settings fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>        
");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8903, 58, true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the stream settings fieldset: codec row, intercom codec row, the packet size
        /// row object, then the VAD and RTCP check box rows. Literal rows and the server-side
        /// packet size row sit side by side among the children, so the literals on either side of
        /// trPacketSize must end and start exactly at row boundaries, or the browser receives
        /// misnested rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control43() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:cmsfieldset");
            global::System.Web.UI.LiteralControl __control44;
            __control44 = this.__BuildControl__control44();
            @__ctrl.AddParsedSubObject(__control44);
            global::System.Web.UI.WebControls.Label __control45;
            __control45 = this.__BuildControllblCodec();
            @__ctrl.AddParsedSubObject(__control45);
            global::System.Web.UI.LiteralControl __control46;
            __control46 = this.__BuildControl__control45();
            @__ctrl.AddParsedSubObject(__control46);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __control47;
            __control47 = this.__BuildControlddlCodec();
            @__ctrl.AddParsedSubObject(__control47);
            global::System.Web.UI.LiteralControl __control48;
            __control48 = this.__BuildControl__control46();
            @__ctrl.AddParsedSubObject(__control48);
            global::System.Web.UI.WebControls.Label __control49;
            __control49 = this.__BuildControllblIntercomCodec();
            @__ctrl.AddParsedSubObject(__control49);
            global::System.Web.UI.LiteralControl __control50;
            __control50 = this.__BuildControl__control47();
            @__ctrl.AddParsedSubObject(__control50);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __control51;
            __control51 = this.__BuildControlddlIntercomCodec();
            @__ctrl.AddParsedSubObject(__control51);
            global::System.Web.UI.LiteralControl __control52;
            __control52 = this.__BuildControl__control48();
            @__ctrl.AddParsedSubObject(__control52);
            global::System.Web.UI.HtmlControls.HtmlTableRow __control53;
            __control53 = this.__BuildControltrPacketSize();
            @__ctrl.AddParsedSubObject(__control53);
            global::System.Web.UI.LiteralControl __control54;
            __control54 = this.__BuildControl__control56();
            @__ctrl.AddParsedSubObject(__control54);
            global::System.Web.UI.WebControls.Label __control55;
            __control55 = this.__BuildControllblVad();
            @__ctrl.AddParsedSubObject(__control55);
            global::System.Web.UI.LiteralControl __control56;
            __control56 = this.__BuildControl__control57();
            @__ctrl.AddParsedSubObject(__control56);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __control57;
            __control57 = this.__BuildControlchkVad();
            @__ctrl.AddParsedSubObject(__control57);
            global::System.Web.UI.LiteralControl __control58;
            __control58 = this.__BuildControl__control58();
            @__ctrl.AddParsedSubObject(__control58);
            global::System.Web.UI.WebControls.Label __control59;
            __control59 = this.__BuildControllblRtcp();
            @__ctrl.AddParsedSubObject(__control59);
            global::System.Web.UI.LiteralControl __control60;
            __control60 = this.__BuildControl__control59();
            @__ctrl.AddParsedSubObject(__control60);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox __control61;
            __control61 = this.__BuildControlchkRtcp();
            @__ctrl.AddParsedSubObject(__control61);
            global::System.Web.UI.LiteralControl __control62;
            __control62 = this.__BuildControl__control60();
            @__ctrl.AddParsedSubObject(__control62);
            // Fieldset text from the RecordingStreamsFieldSetText local resource, assigned after
            // the children are added.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RecordingStreamsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 7394, 1592, false});
            return @__ctrl;
        }

        /// <summary>
        /// A single line break that separates the stream settings fieldset from the warning tone
        /// fieldset in the right-hand cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8986, 2, true});
            return @__ctrl;
        }

        /// <summary>
        /// Opens the table of the warning tone fieldset. Both of its rows are server-side row
        /// objects, so this literal contains only the opening table tag and whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <table>
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9087, 23, true});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the user warning tone caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9179, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the user recording warning tone, with its text from the
        /// UserRecordingWarningToneText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUserRecordingWarningTone() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblUserRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserRecordingWarningTone";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("UserRecordingWarningToneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9197, 127, false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption cell of the user warning tone row. It holds a whitespace literal and
        /// the label, with no trailing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control65() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control66;
            __control66 = this.__BuildControl__control66();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control66);
            global::System.Web.UI.WebControls.Label __control67;
            __control67 = this.__BuildControllblUserRecordingWarningTone();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control67);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9175, 154, false});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the user warning tone picker cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9347, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the user recording warning tone picker with only skin and ID set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlUserRecordingWarningTone() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlUserRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlUserRecordingWarningTone";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9365, 78, false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the user warning tone picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9443, 14, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the picker cell of the user warning tone row: a literal, the picker and another
        /// literal, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control67() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control68;
            __control68 = this.__BuildControl__control68();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control68);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __control69;
            __control69 = this.__BuildControlddlUserRecordingWarningTone();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control69);
            global::System.Web.UI.LiteralControl __control70;
            __control70 = this.__BuildControl__control69();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control70);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9343, 119, false});
            return @__ctrl;
        }

        /// <summary>
        /// Places the caption cell before the picker cell in the user warning tone row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control65();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control67();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the user warning tone row as an HtmlTableRow with an ID and stores it in
        /// trUserRecordingWarningTone, so the row and its two cells can be reached as one object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrUserRecordingWarningTone() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trUserRecordingWarningTone = @__ctrl;
            @__ctrl.ID = "trUserRecordingWarningTone";
            this.__BuildControl__control64(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9110, 367, false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the two warning tone rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9477, 10, true});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the transmit warning tone caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9560, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the transmit recording warning tone, with its text from the
        /// TransmitRecordingWarningToneText local resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTransmitRecordingWarningTone() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTransmitRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTransmitRecordingWarningTone";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("TransmitRecordingWarningToneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9578, 135, false});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the caption cell of the transmit warning tone row: a whitespace literal followed
        /// by the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control73;
            __control73 = this.__BuildControl__control73();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control73);
            global::System.Web.UI.WebControls.Label __control74;
            __control74 = this.__BuildControllblTransmitRecordingWarningTone();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control74);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9556, 162, false});
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace inside the transmit warning tone picker cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9736, 18, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the transmit recording warning tone picker with only skin and ID set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlTransmitRecordingWarningTone() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlTransmitRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTransmitRecordingWarningTone";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9754, 82, false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after the transmit warning tone picker.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9836, 14, true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the picker cell of the transmit warning tone row: a literal, the picker and
        /// another literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control75;
            __control75 = this.__BuildControl__control75();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control75);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList __control76;
            __control76 = this.__BuildControlddlTransmitRecordingWarningTone();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control76);
            global::System.Web.UI.LiteralControl __control77;
            __control77 = this.__BuildControl__control76();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__control77);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9732, 123, false});
            return @__ctrl;
        }

        /// <summary>
        /// Places the caption cell before the picker cell in the transmit warning tone row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control71(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control72();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control74();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the transmit warning tone row as an HtmlTableRow with an ID and stores it in
        /// trTransmitRecordingWarningTone, in the same way as the user warning tone row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTransmitRecordingWarningTone() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trTransmitRecordingWarningTone = @__ctrl;
            @__ctrl.ID = "trTransmitRecordingWarningTone";
            this.__BuildControl__control71(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9487, 383, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the warning tone table, which ends the content of the third fieldset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    </table>
");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9870, 16, true});
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the warning tone fieldset. It contains the table-opening literal, the user
        /// row, a whitespace literal, the transmit row and the closing literal, appended in that
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control62() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.LiteralControl __control63;
            __control63 = this.__BuildControl__control63();
            @__ctrl.AddParsedSubObject(__control63);
            global::System.Web.UI.HtmlControls.HtmlTableRow __control64;
            __control64 = this.__BuildControltrUserRecordingWarningTone();
            @__ctrl.AddParsedSubObject(__control64);
            global::System.Web.UI.LiteralControl __control65;
            __control65 = this.__BuildControl__control70();
            @__ctrl.AddParsedSubObject(__control65);
            global::System.Web.UI.HtmlControls.HtmlTableRow __control66;
            __control66 = this.__BuildControltrTransmitRecordingWarningTone();
            @__ctrl.AddParsedSubObject(__control66);
            global::System.Web.UI.LiteralControl __control67;
            __control67 = this.__BuildControl__control77();
            @__ctrl.AddParsedSubObject(__control67);
            // Fieldset text from the RecordingWarningTonesFieldSetText local resource.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RecordingWarningTonesFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8988, 923, false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the right-hand cell, the outer row and the outer table, then emits a script
        /// block. The script uses $, so jQuery has to be loaded before this point. When it runs, it
        /// collects the read-only elements with class riTextBox whose name contains txtPrimaryPort
        /// into primaryPorts, and the matching secondary boxes into secondaryPorts. The selection
        /// happens once, and because the script comes after all the port boxes in the output, boxes
        /// 2 to 7 of each column already exist when it runs. updatePrimary and updateSecondary both
        /// call updatePorts, which sets a cyan background on every box in the chosen set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

        </td>

    </tr>
</table>


<script>


    var primaryPorts = $("".riTextBox[readonly][name*='txtPrimaryPort']"");
    var secondaryPorts = $("".riTextBox[readonly][name*='txtSecondaryPort']"");

    function updatePrimary(el) { updatePorts(el, primaryPorts); }
    function updateSecondary(el) {  updatePorts(el, secondaryPorts); }

    function updatePorts(el, ports) {
        ports.each((i, x) => { $(x).css(""background"", ""cyan""); });
    }
</script>");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9911, 477, true});
            return @__ctrl;
        }

        /// <summary>
        /// Appends the top-level children to this control in output order: the opening table
        /// literal, the recorder fieldset, the literal that moves to the right-hand cell, the
        /// stream settings fieldset, a line break, the warning tone fieldset, and the closing
        /// literal with the script. Each fieldset builder finishes its whole subtree, filling the
        /// named members along the way, before the next builder is called.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.devicepolicies_devicerecordingsettings_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl __control2;
            __control2 = this.__BuildControl__control2();
            @__ctrl.AddParsedSubObject(__control2);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __control3;
            __control3 = this.__BuildControl__control3();
            @__ctrl.AddParsedSubObject(__control3);
            global::System.Web.UI.LiteralControl __control42;
            __control42 = this.__BuildControl__control42();
            @__ctrl.AddParsedSubObject(__control42);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __control43;
            __control43 = this.__BuildControl__control43();
            @__ctrl.AddParsedSubObject(__control43);
            global::System.Web.UI.LiteralControl __control61;
            __control61 = this.__BuildControl__control61();
            @__ctrl.AddParsedSubObject(__control61);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet __control62;
            __control62 = this.__BuildControl__control62();
            @__ctrl.AddParsedSubObject(__control62);
            global::System.Web.UI.LiteralControl __control78;
            __control78 = this.__BuildControl__control78();
            @__ctrl.AddParsedSubObject(__control78);
        }

        /// <summary>
        /// Called by the framework before the control's lifecycle begins. The base call runs first,
        /// and then the tree is built. After this returns, every named member, such as
        /// ddlPrimaryVoiceRecorder or trPacketSize, refers to a control in the tree, so code in
        /// later lifecycle stages can read and change them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Resolved once when the type is initialised, before any instance builds its tree. A null
        /// result means every trace call is skipped for the life of the application domain.
        /// </summary>
        private static MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        #endregion
    }
}
