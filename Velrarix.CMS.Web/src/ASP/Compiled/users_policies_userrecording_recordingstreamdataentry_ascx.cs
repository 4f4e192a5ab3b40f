/*
 * Builds the control tree for a user control that edits one recording stream. A first fieldset
 * picks a primary and a secondary voice recorder and a port for each, and a second fieldset holds
 * codec, packet size, Vad and Rtcp settings. FrameworkInitialize calls __BuildControlTree, which
 * calls one builder per child in markup order. Builders for named controls store the control in a
 * field inherited from RecordingStreamDataEntry and set the values written in the markup. Those
 * fields are only populated once FrameworkInitialize has run. Both recorder lists read from one
 * shared SQL data source.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Subclass of RecordingStreamDataEntry that adds only markup-derived construction. The base
    /// class declares the control fields assigned below, such as lblStreamNumber and
    /// ddlVoiceRecorder, and holds the page logic. This class supplies the child controls, in the
    /// order and with the settings the markup gives them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_policies_userrecording_recordingstreamdataentry_ascx : Velrarix.CMS.Web.UserPolicies.RecordingStreamDataEntry {
        
        #line hidden
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The constructor
        /// sets it on first construction. No shown code reads it afterwards, so it has no effect on
        /// how the tree is built.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_policies_userrecording_recordingstreamdataentry_ascx() {
            // Gives the control its application-relative markup path before any child is built.
            // GetLocalResourceObject resolves local resource keys such as StreamNumberText against
            // this path, so the path has to be set before __BuildControlTree runs from
            // FrameworkInitialize.
            this.AppRelativeVirtualPath = "~/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx";
            // Only the first construction sees false and flips the flag. Later constructions skip
            // the block. Nothing here is synchronised, so two simultaneous first constructions
            // could both enter it, but the block only assigns true.
            if ((global::ASP.users_policies_userrecording_recordingstreamdataentry_ascx.@__initialized == false)) {
                global::ASP.users_policies_userrecording_recordingstreamdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of Context.Profile. The cast is a direct cast, so it throws
        /// InvalidCastException if the configured profile object is not a DefaultProfile, and it
        /// returns null when Context.Profile is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running HttpApplication. The cast to global_asax throws
        /// InvalidCastException if the application instance is of another type, and Context must be
        /// available when the getter runs.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #pragma warning disable 169
        
        /// <summary>
        /// Resolved once, when the type is initialised, by looking up the SetTraceData helper
        /// through reflection. The field stays null when the tracing assembly is not loadable, and
        /// every later trace call then does nothing. No constructor or builder has to prepare it.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        #pragma warning restore 169
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opening markup for the whole control: a top-aligned table cell with no enclosing
            // row. The control therefore emits bare td elements, and the host markup around it has
            // to supply the surrounding tr.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<td valign=\"top\">\r\n    ");
            
            #line 197 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Passes the new control to the optional trace helper. The array layout is fixed: the
            // control, null, two integers tied to the markup position, and a flag that is true for
            // literal text and false for server controls in every builder here. If the helper is
            // absent, the call returns without effect.
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 197, 27, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            // Looks the helper type up by assembly-qualified name. The arguments throwOnError =
            // false and ignoreCase = false make a missing assembly or type yield null instead of
            // an exception, so a missing assembly never breaks page construction.
            global::System.Type helperClass = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.Web" +
                    "Tools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b" +
                    "03f5f7f11d50a3a", false, false);
            if ((helperClass != null)) {
                // GetMethod by name finds a public method called helperName. It yields null if
                // there is none, and it throws AmbiguousMatchException if several public overloads
                // share that name.
                return helperClass.GetMethod(helperName);
            }
            // A null result disables tracing, because __PageInspector_SetTraceData checks for null
            // before it invokes anything.
            return null;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // Guard that turns tracing into a no-op whenever the static lookup failed. It lets
            // each builder call SetTraceData unconditionally.
            if ((@__PageInspector_SetTraceDataMethod != null)) {
                // Invokes the static helper with a null target. An exception thrown inside the
                // helper surfaces as TargetInvocationException from Invoke and propagates out of
                // whichever builder made the call.
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Starts the recorders fieldset's table. Its first row is styled display:none, so the
            // stream number row below is present in the page but hidden from view.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr style=\"display:none;\">\r\n                <td>\r\n                    ");
            
            #line 311 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 311, 101, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblStreamNumber() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Every named-control builder uses this branch. When an application-wide
            // WebObjectActivator is registered, the control instance comes from it, for example a
            // dependency-injection container. Otherwise a plain new instance is created. The
            // activator's result is cast to the requested type, so it has to return that type.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 412 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The field is assigned before any property is set. Base-class code that later reads
            // lblStreamNumber gets the same object that ends up in the tree.
            this.lblStreamNumber = @__ctrl;
            
            #line default
            #line hidden
            // Applies the page theme's stylesheet skin first. The explicit assignments that
            // follow, ID and Text, then win over any values the skin sets. If this call moved
            // below them, the skin could overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID is the key other controls and base-class lookups use to find this label.
            // Changing it breaks anything that refers to it by name.
            @__ctrl.ID = "lblStreamNumber";
            
            #line 412 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Label text comes from the control's local resources under key StreamNumberText and
            // is formatted for the current culture. Convert.ToString turns a null resource value
            // into an empty string, so the label renders blank instead of failing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("StreamNumberText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 412 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 412, 92, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Literal text closing the label cell and opening the value cell in the same hidden
            // row. These literals carry all the table markup, so reordering or dropping one leaves
            // the table's rows and cells unbalanced.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            
            #line 504 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 504, 67, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtStreamNumber() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            
            #line 571 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // txtStreamNumber is an ASP.CMSNumericTextBox, a user control, not a standard TextBox.
            // Only the properties set below are known here.
            this.txtStreamNumber = @__ctrl;
            
            #line default
            #line hidden
            // User controls are prepared with InitializeAsUserControl(Page) instead of receiving a
            // stylesheet skin. This call ties the nested control to the page before its ID and
            // properties are assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtStreamNumber";
            
            #line 571 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Read-only and placed in the hidden row, so users neither see nor edit the stream
            // number. Any value it holds has to be set by code.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 571 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 571, 84, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the hidden row and opens the visible row for the primary voice recorder,
            // whose label cell begins here.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line 655 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 655, 104, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblVoiceRecorder() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 759 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            this.lblVoiceRecorder = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVoiceRecorder";
            
            #line 759 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Resource key VoiceRecorderText supplies the label. As with the other labels, a
            // missing value yields an empty string through Convert.ToString.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("VoiceRecorderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 759 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 759, 94, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Moves from the label cell to the cell that holds the primary recorder list, its link
            // and its data source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            
            #line 853 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 853, 67, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlVoiceRecorder() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 920 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Primary recorder list. It is stored in ddlVoiceRecorder and also referenced by ID
            // from urlVoiceRecorder further down, so renaming its ID means changing that link too.
            this.ddlVoiceRecorder = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVoiceRecorder";
            
            #line 920 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // EnableNoSelectionItem is a CMSDropDownList property. It is turned on for both
            // recorder lists and left unset on the codec and packet size lists.
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            
            #line 920 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // AutoPostBack makes every selection change submit the form at once. The base class
            // can then react to the new recorder on the server before the user fills in the rest.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 920 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // DataSourceID holds only the ID of VoiceRecorderList_SqlDS, which is built later in
            // the same fieldset. The ID is resolved when the list binds, not at this assignment,
            // so the later creation order is not a problem.
            @__ctrl.DataSourceID = "VoiceRecorderList_SqlDS";
            
            #line default
            #line hidden
            
            #line 920 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // DataTextField and DataValueField below must match the column aliases in the data
            // source's SELECT. Here Name is the combined display string and ID is the address
            // row's ID.
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 920 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The list's value is VoiceRecorderAddress.ID, not the recorder's own ID. A saved
            // selection therefore identifies one address of a recorder.
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            
            #line 920 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 920, 222, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the list and its link inside the same cell. It affects only the
            // rendered spacing.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 1142 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1142, 22, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlVoiceRecorder() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            
            #line 1164 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The link is stored in urlVoiceRecorder for base-class use. It is configured entirely
            // through the two properties below plus the theme skin.
            this.urlVoiceRecorder = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlVoiceRecorder";
            
            #line 1164 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Points the link at the primary list by ID string. The value has to stay identical to
            // the ID given to ddlVoiceRecorder.
            @__ctrl.AssociatedDropDownList = "ddlVoiceRecorder";
            
            #line default
            #line hidden
            
            #line 1164 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Sets the link's target record type to CMSRecordType.VoiceRecorder. The secondary
            // link uses the same value.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VoiceRecorder;
            
            #line default
            #line hidden
            
            #line 1164 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1164, 144, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace separating the link from the data source control, which renders nothing
            // visible of its own.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 1308 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1308, 22, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlVoiceRecorderList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            
            #line 1330 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Shared data source for both recorder lists, kept in VoiceRecorderList_SqlDS so the
            // base class can reach it as well.
            this.VoiceRecorderList_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            // Unlike the visible controls, no stylesheet skin is applied to the data source. Only
            // its ID and query are set, and the ID is what both lists' DataSourceID values point
            // to.
            @__ctrl.ID = "VoiceRecorderList_SqlDS";
            
            #line 1330 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // One row per recorder address with a non-null Address. A recorder with two such
            // addresses appears twice, and one with none does not appear at all. For a recorder
            // named Rec whose address is X, the row is an address ID plus the text "Rec (X)".
            // Results are ordered by Name. The SELECT is fixed text with no parameters.
            @__ctrl.SelectCommand = @"
                            SELECT [VoiceRecorderAddress].[ID] , ([Name] + ' (' + [VoiceRecorderAddress].[Address] + ')') AS Name
                            FROM [VoiceRecorder]
                                JOIN [VoiceRecorderAddress] ON [VoiceRecorderID]=[VoiceRecorder].[ID]
                            WHERE [VoiceRecorderAddress].[Address] IS NOT NULL
                            ORDER BY [Name]";
            
            #line default
            #line hidden
            
            #line 1330 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1330, 576, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the recorder row and opens the primary port row. The leading spaces render
            // inside the closing cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line 1906 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1906, 106, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPort() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 2012 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            this.lblPort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPort";
            
            #line 2012 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Resource key PortText supplies the label text, converted with the current culture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PortText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 2012 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2012, 76, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Moves into the port value cell, which holds the port box and three validators in
            // sequence.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td> \r\n                    ");
            
            #line 2088 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2088, 68, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtPort() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            
            #line 2156 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Stored in txtPort. All three primary port validators name this control by its ID
            // string txtPort, not by reference.
            this.txtPort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtPort";
            
            #line 2156 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // MaxLength 5 is a CMSNumericTextBox property set from markup. The secondary port box
            // uses the same value.
            @__ctrl.MaxLength = 5;
            
            #line default
            #line hidden
            
            #line 2156 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2156, 74, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 2230 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2230, 22, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequirePort() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 2252 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Rejects an empty primary port. The range and pattern validators that follow treat
            // empty input as valid, so this validator is the only one that catches a blank field.
            this.validRequirePort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequirePort";
            
            #line 2252 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The ID string has to match txtPort's ID exactly. The validator resolves it at
            // validation time and reports an error if no such control is found.
            @__ctrl.ControlToValidate = "txtPort";
            
            #line default
            #line hidden
            
            #line 2252 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The message comes from the global resource class Error under key NoPort. The
            // secondary port's required validator reuses the same key, so both show identical
            // text.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoPort"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 2252 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2252, 167, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 2419 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2419, 22, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangePort() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            
            #line 2441 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Range check on the primary port. Empty input passes here and is left to
            // validRequirePort.
            this.validRangePort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangePort";
            
            #line 2441 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.ControlToValidate = "txtPort";
            
            #line default
            #line hidden
            
            #line 2441 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // ValidationDataType.Integer makes the comparison numeric, so input that is not a
            // whole number, such as 12a, fails. No MinimumValue, MaximumValue or ErrorMessage is
            // assigned in this builder, so the bounds this validator compares against have to be
            // set before validation runs.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            
            #line default
            #line hidden
            
            #line 2441 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2441, 100, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 2541 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2541, 22, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidEvenNumberPort() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            
            #line 2563 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Pattern check on the primary port. Like the range check, it passes empty input.
            this.validEvenNumberPort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validEvenNumberPort";
            
            #line 2563 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.ControlToValidate = "txtPort";
            
            #line default
            #line hidden
            
            #line 2563 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The match must cover the whole input. Trace 4000: \d{0,5} takes 400 and the final 0
            // is not in the negated class, so it passes. Trace 4001: the final 1 is in the class,
            // and taking fewer digits leaves the 1 unmatched, so it fails. The input thus has to
            // end in a character outside the listed set, which includes 1, 3, 5, 7 and 9.
            @__ctrl.ValidationExpression = "(\\d{0,5}[^(13579)$])";
            
            #line default
            #line hidden
            
            #line 2563 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The message comes from the Error global resource under key OddNumError. It is shared
            // with the secondary port's pattern validator.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "OddNumError"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 2563 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2563, 248, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the primary port row and opens the secondary recorder row. This part of the
            // markup is indented with tabs, which affects only the page source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n\t            <td>\r\n\t                ");
            
            #line 2811 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2811, 98, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSecondaryVoiceRecorder() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 2909 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            this.lblSecondaryVoiceRecorder = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecondaryVoiceRecorder";
            
            #line 2909 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Resource key SecondaryVoiceRecorderText supplies the label, with empty text if the
            // value is null.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SecondaryVoiceRecorderText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 2909 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2909, 112, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\t            </td>\r\n\t            <td>\r\n\t                ");
            
            #line 3021 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3021, 58, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSecondaryVoiceRecorder() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 3079 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Secondary recorder list. It is configured like ddlVoiceRecorder and referenced by ID
            // from urlSecondaryVoiceRecorder.
            this.ddlSecondaryVoiceRecorder = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSecondaryVoiceRecorder";
            
            #line 3079 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            
            #line 3079 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // AutoPostBack here also posts back on every change, so changing either recorder
            // triggers a server round trip.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 3079 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Reuses the same data source as the primary list. Both lists offer exactly the same
            // address rows, and the query runs when each list binds.
            @__ctrl.DataSourceID = "VoiceRecorderList_SqlDS";
            
            #line default
            #line hidden
            
            #line 3079 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 3079 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            
            #line 3079 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3079, 225, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\t                ");
            
            #line 3304 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3304, 19, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSecondaryVoiceRecorder() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            
            #line 3323 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Stored in urlSecondaryVoiceRecorder. It pairs with the secondary list the same way
            // urlVoiceRecorder pairs with the primary one.
            this.urlSecondaryVoiceRecorder = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSecondaryVoiceRecorder";
            
            #line 3323 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The ID string must stay equal to ddlSecondaryVoiceRecorder's ID, or the link loses
            // its list.
            @__ctrl.AssociatedDropDownList = "ddlSecondaryVoiceRecorder";
            
            #line default
            #line hidden
            
            #line 3323 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VoiceRecorder;
            
            #line default
            #line hidden
            
            #line 3323 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3323, 162, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the secondary recorder row and opens the secondary port row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\t            </td>\r\n            </tr>\r\n            <tr>\r\n\t            <td>\r\n\t                ");
            
            #line 3485 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3485, 95, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSecondaryPort() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 3580 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            this.lblSecondaryPort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecondaryPort";
            
            #line 3580 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Resource key SecondaryPortText supplies the label.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SecondaryPortText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 3580 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3580, 94, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\t            </td>\r\n\t            <td> \r\n\t                ");
            
            #line 3674 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3674, 59, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtSecondaryPort() {
            global::ASP.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSNumericTextBox();
            }
            
            #line 3733 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Stored in txtSecondaryPort. The three secondary validators below name it by that ID
            // string.
            this.txtSecondaryPort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtSecondaryPort";
            
            #line 3733 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.MaxLength = 5;
            
            #line default
            #line hidden
            
            #line 3733 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3733, 83, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\t                ");
            
            #line 3816 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3816, 19, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequireSecondaryPort() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line 3835 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Required check for the secondary port. As with the primary port, an empty value is
            // only caught here.
            this.validRequireSecondaryPort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequireSecondaryPort";
            
            #line 3835 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.ControlToValidate = "txtSecondaryPort";
            
            #line default
            #line hidden
            
            #line 3835 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Same NoPort message as the primary required validator, so an error summary cannot
            // tell the two apart by text alone.
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "NoPort"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 3835 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3835, 185, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\t                ");
            
            #line 4020 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4020, 19, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeSecondaryPort() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            
            #line 4039 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Integer range check for the secondary port. As with the primary, only the data type
            // is set in this builder.
            this.validRangeSecondaryPort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRangeSecondaryPort";
            
            #line 4039 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.ControlToValidate = "txtSecondaryPort";
            
            #line default
            #line hidden
            
            #line 4039 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Integer comparison, so input such as 7.5 or 12a fails, while an empty value passes
            // and is left to the required validator.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            
            #line default
            #line hidden
            
            #line 4039 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4039, 118, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\t                ");
            
            #line 4157 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4157, 19, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidEvenNumberSecondaryPort() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            
            #line 4176 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Pattern check for the secondary port, using the same expression and message as
            // validEvenNumberPort.
            this.validEvenNumberSecondaryPort = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validEvenNumberSecondaryPort";
            
            #line 4176 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.ControlToValidate = "txtSecondaryPort";
            
            #line default
            #line hidden
            
            #line 4176 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Same whole-input match as the primary port: 6000 passes through its final 0, and
            // 6003 fails because its final 3 is in the excluded set.
            @__ctrl.ValidationExpression = "(\\d{0,5}[^(13579)$])";
            
            #line default
            #line hidden
            
            #line 4176 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("Error", "OddNumError"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 4176 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4176, 260, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row and the recorders table. This literal is the last child of the
            // first fieldset.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\t            </td>\r\n            </tr>\r\n        </table>        \r\n    ");
            
            #line 4436 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4436, 71, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control3() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // Creates the recorders fieldset directly with a tag string instead of through
            // WebObjectActivator, so it has no field and no ID of its own.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            // Children are appended one by one in markup order, and that order is the render
            // order. Moving a builder call moves its output, and moving a literal can break the
            // table structure.
            System.Web.UI.LiteralControl @__ctrl__control4 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl__control4);
            // __parser is the same object as __ctrl. The remaining children are added through this
            // alias with the same effect.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__parser = @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl__controllblStreamNumber = this.@__BuildControllblStreamNumber();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controllblStreamNumber);
            System.Web.UI.LiteralControl @__ctrl__control5 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control5);
            global::ASP.CMSNumericTextBox @__ctrl__controltxtStreamNumber = this.@__BuildControltxtStreamNumber();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controltxtStreamNumber);
            System.Web.UI.LiteralControl @__ctrl__control6 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control6);
            System.Web.UI.WebControls.Label @__ctrl__controllblVoiceRecorder = this.@__BuildControllblVoiceRecorder();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controllblVoiceRecorder);
            System.Web.UI.LiteralControl @__ctrl__control7 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control7);
            // Both recorder lists are added before the data source they name. That is fine because
            // DataSourceID is looked up at binding time, after the whole tree exists.
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl__controlddlVoiceRecorder = this.@__BuildControlddlVoiceRecorder();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlddlVoiceRecorder);
            System.Web.UI.LiteralControl @__ctrl__control8 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control8);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl__controlurlVoiceRecorder = this.@__BuildControlurlVoiceRecorder();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlurlVoiceRecorder);
            System.Web.UI.LiteralControl @__ctrl__control9 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control9);
            // The data source sits inside the fieldset with the lists that use it. The lookup
            // starts from each list, so the shared source has to stay within their reach.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl__controlVoiceRecorderList_SqlDS = this.@__BuildControlVoiceRecorderList_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlVoiceRecorderList_SqlDS);
            System.Web.UI.LiteralControl @__ctrl__control10 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control10);
            System.Web.UI.WebControls.Label @__ctrl__controllblPort = this.@__BuildControllblPort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controllblPort);
            System.Web.UI.LiteralControl @__ctrl__control11 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control11);
            global::ASP.CMSNumericTextBox @__ctrl__controltxtPort = this.@__BuildControltxtPort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controltxtPort);
            System.Web.UI.LiteralControl @__ctrl__control12 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control12);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl__controlvalidRequirePort = this.@__BuildControlvalidRequirePort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlvalidRequirePort);
            System.Web.UI.LiteralControl @__ctrl__control13 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control13);
            System.Web.UI.WebControls.RangeValidator @__ctrl__controlvalidRangePort = this.@__BuildControlvalidRangePort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlvalidRangePort);
            System.Web.UI.LiteralControl @__ctrl__control14 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control14);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl__controlvalidEvenNumberPort = this.@__BuildControlvalidEvenNumberPort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlvalidEvenNumberPort);
            System.Web.UI.LiteralControl @__ctrl__control15 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control15);
            System.Web.UI.WebControls.Label @__ctrl__controllblSecondaryVoiceRecorder = this.@__BuildControllblSecondaryVoiceRecorder();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controllblSecondaryVoiceRecorder);
            System.Web.UI.LiteralControl @__ctrl__control16 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control16);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl__controlddlSecondaryVoiceRecorder = this.@__BuildControlddlSecondaryVoiceRecorder();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlddlSecondaryVoiceRecorder);
            System.Web.UI.LiteralControl @__ctrl__control17 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control17);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl__controlurlSecondaryVoiceRecorder = this.@__BuildControlurlSecondaryVoiceRecorder();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlurlSecondaryVoiceRecorder);
            System.Web.UI.LiteralControl @__ctrl__control18 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control18);
            System.Web.UI.WebControls.Label @__ctrl__controllblSecondaryPort = this.@__BuildControllblSecondaryPort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controllblSecondaryPort);
            System.Web.UI.LiteralControl @__ctrl__control19 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control19);
            global::ASP.CMSNumericTextBox @__ctrl__controltxtSecondaryPort = this.@__BuildControltxtSecondaryPort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controltxtSecondaryPort);
            System.Web.UI.LiteralControl @__ctrl__control20 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control20);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl__controlvalidRequireSecondaryPort = this.@__BuildControlvalidRequireSecondaryPort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlvalidRequireSecondaryPort);
            System.Web.UI.LiteralControl @__ctrl__control21 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control21);
            System.Web.UI.WebControls.RangeValidator @__ctrl__controlvalidRangeSecondaryPort = this.@__BuildControlvalidRangeSecondaryPort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlvalidRangeSecondaryPort);
            System.Web.UI.LiteralControl @__ctrl__control22 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control22);
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl__controlvalidEvenNumberSecondaryPort = this.@__BuildControlvalidEvenNumberSecondaryPort();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlvalidEvenNumberSecondaryPort);
            System.Web.UI.LiteralControl @__ctrl__control23 = this.@__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control23);
            
            #line 224 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The legend text is set after all children are added and comes from local resource
            // RecordersFieldSetText.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RecordersFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 224 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Traces the fieldset as a whole, after its children have each been traced. The flag
            // is false because it is a server control.
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 224, 4308, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the recorders cell and opens the second top-aligned cell, which holds the
            // stream settings fieldset.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td valign=\"top\">\r\n    ");
            
            #line 4532 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4532, 32, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Starts the stream settings table. Unlike the recorders table, its first row is
            // visible.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line 4656 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4656, 79, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCodec() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 4735 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            this.lblCodec = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCodec";
            
            #line 4735 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("CodecText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 4735 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4735, 78, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            
            #line 4813 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4813, 67, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlCodec() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 4880 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Codec list stored in ddlCodec. No DataSourceID, items or AutoPostBack are set in
            // this builder, so its entries and their values come from code.
            this.ddlCodec = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCodec";
            
            #line 4880 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4880, 59, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Ends the codec row. The packet size row that follows is a server-side HtmlTableRow,
            // not plain literal text.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            ");
            
            #line 4939 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4939, 56, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            #line 5054 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5054, 22, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPacketSize() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 5076 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            this.lblPacketSize = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPacketSize";
            
            #line 5076 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("PacketSizeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 5076 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5076, 88, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line 5164 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5164, 18, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Server-side table cell built with tag td. It holds the packet size label between two
            // whitespace literals.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl__control31 = this.@__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl__control31);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl__controllblPacketSize = this.@__BuildControllblPacketSize();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controllblPacketSize);
            System.Web.UI.LiteralControl @__ctrl__control32 = this.@__BuildControl__control32();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control32);
            
            #line 5050 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Traces the cell container after its three children have been added.
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5050, 137, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(" \r\n                    ");
            
            #line 5209 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5209, 23, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPacketSize() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line 5232 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Packet size list stored in ddlPacketSize. Like ddlCodec, it gets no data source or
            // items here.
            this.ddlPacketSize = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPacketSize";
            
            #line 5232 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5232, 64, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            
            #line 5296 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5296, 18, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Second server cell of the packet size row, wrapping ddlPacketSize in whitespace
            // literals.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl__control34 = this.@__BuildControl__control34();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl__control34);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__parser = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl__controlddlPacketSize = this.@__BuildControlddlPacketSize();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlddlPacketSize);
            System.Web.UI.LiteralControl @__ctrl__control35 = this.@__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control35);
            
            #line 5205 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5205, 114, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl__control30 = this.@__BuildControl__control30();
            // The label cell is added first and the list cell second, which fixes their
            // left-to-right order in the row.
            @__ctrl.Add(@__ctrl__control30);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl__control33 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl__control33);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPacketSize() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            
            #line 4995 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Keeping the whole row in trPacketSize lets code act on label and list together, for
            // example hiding both with one Visible change.
            this.trPacketSize = @__ctrl;
            
            #line default
            #line hidden
            // The ID is set before the cells are filled. Children added afterwards get unique IDs
            // derived under the row's naming context.
            @__ctrl.ID = "trPacketSize";
            // Builds and attaches both cells. Without this call the row would render empty.
            this.__BuildControl__control29(@__ctrl.Cells);
            
            #line 4995 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4995, 343, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the Vad row with plain literal cells. Only the label and checkbox inside it
            // are server controls.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line 5338 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5338, 62, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblVad() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 5400 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            this.lblVad = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVad";
            
            #line 5400 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Resource key VadText supplies the label text.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("VadText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 5400 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5400, 74, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            
            #line 5474 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5474, 67, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkVad() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
            #line 5541 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Vad checkbox stored in chkVad. Only its skin and ID are set here, so its checked
            // state comes from code.
            this.chkVad = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkVad";
            
            #line 5541 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5541, 53, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the Vad row and opens the Rtcp row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            
            #line 5594 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5594, 104, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRtcp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line 5698 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            this.lblRtcp = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRtcp";
            
            #line 5698 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Resource key RtcpText supplies the label text.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RtcpText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 5698 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5698, 76, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    ");
            
            #line 5774 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5774, 67, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRtcp() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            
            #line 5841 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // Rtcp checkbox stored in chkRtcp, configured like chkVad with only a skin and an ID.
            this.chkRtcp = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRtcp";
            
            #line 5841 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5841, 54, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the Rtcp row and the settings table. This literal is the last child of the
            // second fieldset.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>        \r\n    ");
            
            #line 5895 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5895, 74, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control25() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            // Second fieldset, built the same way as the first: created directly, children
            // appended in markup order, legend text set last.
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl__control26 = this.@__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl__control26);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__parser = @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl__controllblCodec = this.@__BuildControllblCodec();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controllblCodec);
            System.Web.UI.LiteralControl @__ctrl__control27 = this.@__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control27);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl__controlddlCodec = this.@__BuildControlddlCodec();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlddlCodec);
            System.Web.UI.LiteralControl @__ctrl__control28 = this.@__BuildControl__control28();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control28);
            // The server row sits between literals that close the codec row and open the Vad row.
            // It therefore renders as a full tr between them, with its own tags produced by
            // HtmlTableRow.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl__controltrPacketSize = this.@__BuildControltrPacketSize();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controltrPacketSize);
            System.Web.UI.LiteralControl @__ctrl__control36 = this.@__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control36);
            System.Web.UI.WebControls.Label @__ctrl__controllblVad = this.@__BuildControllblVad();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controllblVad);
            System.Web.UI.LiteralControl @__ctrl__control37 = this.@__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control37);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl__controlchkVad = this.@__BuildControlchkVad();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlchkVad);
            System.Web.UI.LiteralControl @__ctrl__control38 = this.@__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control38);
            System.Web.UI.WebControls.Label @__ctrl__controllblRtcp = this.@__BuildControllblRtcp();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controllblRtcp);
            System.Web.UI.LiteralControl @__ctrl__control39 = this.@__BuildControl__control39();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control39);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl__controlchkRtcp = this.@__BuildControlchkRtcp();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__controlchkRtcp);
            System.Web.UI.LiteralControl @__ctrl__control40 = this.@__BuildControl__control40();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control40);
            
            #line 4564 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            // The legend comes from local resource StreamSettingsFieldSetText and resolves to an
            // empty string if that value is null.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("StreamSettingsFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 4564 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4564, 1430, false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the second cell. This is the last output of the control, which renders
            // exactly two td elements.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</td>");
            
            #line 5994 "/Codigos/Data/CMS/Users/Policies/UserRecording/RecordingStreamDataEntry.ascx"
            @__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5994, 7, true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_policies_userrecording_recordingstreamdataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl__control2 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl__control2);
            // Alias for the same control. The remaining children are added through it exactly as
            // through __ctrl.
            global::ASP.users_policies_userrecording_recordingstreamdataentry_ascx @__parser = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl__control3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control3);
            System.Web.UI.LiteralControl @__ctrl__control24 = this.@__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control24);
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl__control25 = this.@__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control25);
            System.Web.UI.LiteralControl @__ctrl__control41 = this.@__BuildControl__control41();
            ((System.Web.UI.IParserAccessor)(@__parser)).AddParsedSubObject(@__ctrl__control41);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first. The tree is then added to the fully prepared
            // control.
            base.FrameworkInitialize();
            // Builds every child and assigns every control field. Base-class code that runs
            // earlier than this would find those fields still null.
            this.@__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
