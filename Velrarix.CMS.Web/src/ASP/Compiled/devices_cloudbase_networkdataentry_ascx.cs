/*
 * Builds the fixed control tree of the user control at ~/Devices/CloudBase/NetworkDataEntry.ascx:
 * one HTML table with five rows, for SbRtp media, SIP RTP media, primary VLAN, NTP timezone and
 * locale. FrameworkInitialize calls __BuildControlTree, which calls one builder per row. Each row
 * builder fills its cells through a method that takes the row's cell collection, and each cell
 * builder calls the builders for its label, drop-down list, link, SQL data source and whitespace
 * literals. Every control given an ID is stored in an inherited field as it is created, so
 * NetworkDataEntry can reach it once the tree exists. Drop-down lists find their data sources, and
 * links find their drop-down lists, only by ID strings, so those strings must change together with
 * the IDs. Each built control is also reported to an optional tracing hook, which is looked up
 * once by reflection and does nothing when its helper type cannot be loaded.
 */
namespace ASP {
    
    
    /// <summary>
    /// devices_cloudbase_networkdataentry_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_networkdataentry_ascx : Velrarix.CMS.Web.Devices.CloudBase.NetworkDataEntry {
        
        /// <summary>
        /// Static flag shared by all instances. It starts false and the constructor sets it true on
        /// the first construction. Nothing in this class reads it for any other purpose.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// devices_cloudbase_networkdataentry_ascx constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_cloudbase_networkdataentry_ascx() {
            // Ties each instance to its virtual path, so relative URLs and local resources such as
            // those read by GetLocalResourceObject resolve against
            // ~/Devices/CloudBase/NetworkDataEntry.ascx.
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/NetworkDataEntry.ascx";
            // Only the first construction enters this branch. It just flips the flag, so later
            // instances skip it without any other change in behaviour.
            if ((global::ASP.devices_cloudbase_networkdataentry_ascx.__initialized == false)) {
                global::ASP.devices_cloudbase_networkdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to DefaultProfile. If the configured profile object
                // is of another type, the cast throws InvalidCastException when this property is
                // read, not when the control is built.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the running HttpApplication to global_asax. Any other application type
                // makes the cast throw InvalidCastException when this property is read.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the literal that opens the table. It must be the first child added by
        /// __BuildControlTree, and the literal from __BuildControl__control34 must be the last, or
        /// the rows render outside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            // The text is 17 characters: two CRLF pairs (4), the seven-character table tag (7),
            // another CRLF (2) and four spaces (4). That 17 is the fourth value passed to the
            // trace hook below.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    ");
            // Literal builders pass true as the last trace value and other builders pass false.
            // Here 186 + 17 = 203, which is the value the trSbRtpMedia row reports next, so the
            // pairs follow one another without gaps.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 186, 17, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Resolves a static method by name on a tracing helper type, returning null when the type
        /// or the method cannot be found. It is called once, from the static field initializer at
        /// the end of the class.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, a missing assembly or type yields null instead of an
            // exception. That keeps the control working wherever the tracing assembly is not
            // installed.
            System.Type t = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            // Only when the type loaded is it searched. GetMethod returns null if no public method
            // has that name, and it throws AmbiguousMatchException if more than one overload
            // matches.
            if (t != null)
                return t.GetMethod(helperName);
            // A null result makes every later __PageInspector_SetTraceData call a no-op.
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace values to the helper method found at type initialization.
        /// Every builder calls this just before returning its control, so the whole tree is
        /// reported in build order.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // The target is static, so Invoke gets a null instance. An exception thrown inside the
            // helper would come back wrapped in TargetInvocationException and stop building the
            // tree.
            if (__PageInspector_SetTraceDataMethod != null)
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }
        
        /// <summary>
        /// Builds the caption label of the SbRtp media row. Its text comes from the local resource
        /// "MediaSbRtpText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSbRtpMedia() {
            global::System.Web.UI.WebControls.Label __ctrl;
            // When the application has registered a WebObjectActivator, controls are created
            // through it, so a dependency container can supply or configure them. Otherwise the
            // label is created with new. The same choice is made for every field-backed control in
            // this class.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The field is set before any property, so the inherited lblSbRtpMedia member refers
            // to this exact instance from this point on.
            this.lblSbRtpMedia = __ctrl;
            // The theme skin is applied first so that the ID and Text set below override any
            // values the skin supplied.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 255 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // The ID must be set before the label joins its parent's Controls collection so that
            // its client and unique IDs are built from it.
            __ctrl.ID = "lblSbRtpMedia";
            #line default
            #line hidden
            #line 255 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // The resource value is converted with the current UI culture. A null resource value
            // gives an empty string, because Convert.ToString returns empty for a null object.
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MediaSbRtpText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            // This label reports 255 and 88. Its cell reports 251 and 97, and 251 + 97 = 348 runs
            // past 255 + 88 = 343, so the cell's pair encloses the label's pair.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 255, 88, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the SbRtp media row, holding only the caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 255 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
// Table cells are always created with new, never through WebObjectActivator, and are not kept in
// fields, so code can reach them only through the row's Cells collection.
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            // Building the label here also assigns lblSbRtpMedia, so that field is set as soon as
            // this cell exists.
            __ctrl1 = this.__BuildControllblSbRtpMedia();
            __ctrl.Controls.Add(__ctrl1);
            // 251 + 97 = 348. The next cell, from __BuildControl__control5, starts at 358, so the
            // ten characters between the two cells belong to no control.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 251, 97, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace before the SbRtp media drop-down list. It is "\r\n" plus twelve spaces, 14
        /// characters, which matches the length it reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 362, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the SbRtp media selector, a CMSDropDownList filled from MediaSbRtpList_SqlDS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlMediaSbRtp() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMediaSbRtp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 376 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "ddlMediaSbRtp";
            #line default
            #line hidden
            #line 376 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Fixed width of 220 pixels. The SIP RTP and VLAN selectors, and the timezone and
            // locale lists, use the same value so the column lines up.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 376 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Any change of selection posts the page back at once instead of waiting for a submit.
            __ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 376 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // A data source is found by ID when the list data-binds, so the order of the siblings
            // in the cell does not matter. This string must match the ID set in
            // __BuildControlMediaSbRtpList_SqlDS, or binding finds no data source.
            __ctrl.DataSourceID = "MediaSbRtpList_SqlDS";
            #line default
            #line hidden
            #line 376 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // "Name" and "ID" must be column names returned by the SELECT in MediaSbRtpList_SqlDS.
            // Each row becomes one item, with its Name as the text and its ID as the value.
            __ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 376 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.DataValueField = "ID";
            #line default
            #line hidden
            // The drop-down list reports 376 and 193, inside its cell's pair of 358 and 534.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 376, 193, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 569, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the link placed next to the SbRtp media drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlMediaSbRtp() {
            Velrarix.CMS.Web.Controls.CMSLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlMediaSbRtp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 583 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "urlMediaSbRtp";
            #line default
            #line hidden
            #line 583 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // The drop-down list is referred to by its ID string, not by reference. Renaming
            // ddlMediaSbRtp requires changing this value too.
            __ctrl.AssociatedDropDownList = "ddlMediaSbRtp";
            #line default
            #line hidden
            #line 583 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Record type given to the link. The SIP RTP and VLAN links below get MediaRTPSIP and
            // VLAN.
            __ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MediaSbRTP;
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 583, 135, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 718, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the data source behind ddlMediaSbRtp. Unlike the visible controls, it gets no
        /// ApplyStyleSheetSkin call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlMediaSbRtpList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            // Stored in the inherited MediaSbRtpList_SqlDS field before its ID and query are set.
            this.MediaSbRtpList_SqlDS = __ctrl;
            #line default
            #line hidden
            #line 732 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "MediaSbRtpList_SqlDS";
            #line default
            #line hidden
            #line 732 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Returns every row of MediaSbRTP sorted by Name, so the drop-down items appear
            // alphabetically. An empty table gives an empty list.
            __ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [MediaSbRTP] ORDER BY [Name]";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 732, 143, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the selector cell. Two spaces, CRLF and eight spaces make the 12
        /// characters it reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("  \r\n        ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 875, 12, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the SbRtp media row. The children are added in render order:
        /// whitespace, drop-down list, whitespace, link, whitespace, data source, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 268 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
            // Each child is built completely, including its own trace call, before it is added, so
            // the trace hook reports children before their cell.
            __ctrl1 = this.__BuildControl__control6();
            __ctrl.Controls.Add(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl2;
            // The drop-down list is built and added before its data source exists. This works
            // because DataSourceID is only resolved later, at data binding, once both are in the
            // same naming container.
            __ctrl2 = this.__BuildControlddlMediaSbRtp();
            __ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control7();
            __ctrl.Controls.Add(__ctrl4);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl5;
            __ctrl5 = this.__BuildControlurlMediaSbRtp();
            __ctrl.Controls.Add(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control8();
            __ctrl.Controls.Add(__ctrl6);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl7;
            // The data source renders no visible output, so placing it last in the cell only
            // affects the order of the children.
            __ctrl7 = this.__BuildControlMediaSbRtpList_SqlDS();
            __ctrl.Controls.Add(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control9();
            __ctrl.Controls.Add(__ctrl8);
            // 358 + 534 = 892, which lies within the row's range of 203 to 903 (203 + 700).
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 358, 534, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection of trSbRtpMedia with exactly two cells, caption first and
        /// selector second. The row builder passes the collection in, so no cell is created outside
        /// a row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 255 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 268 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 718 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 875 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            // Cells render in the order they are added, so swapping these two calls swaps the
            // columns.
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the SbRtp media row and stores it in trSbRtpMedia. Because it is a server-side
        /// row with an ID, code can reach the whole row through that field, for example to hide it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSbRtpMedia() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            // The row itself is created through WebObjectActivator when one is registered, unlike
            // its cells.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            // Stored before its ID and cells are set. The field holds the row even while its cells
            // are still being built.
            this.trSbRtpMedia = __ctrl;
            #line default
            #line hidden
            #line 203 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "trSbRtpMedia";
            #line default
            #line hidden
            // The row's cells and all their children, including the fields they assign, are built
            // here, after the row's ID is set.
            this.__BuildControl__control3(__ctrl.Cells);
            // 203 + 700 = 903, where the whitespace literal after this row begins.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 203, 700, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between rows: CRLF and four spaces, the 6 characters it reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 903, 6, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the SIP RTP media row from the local resource
        /// "MediaSipRtpText". It follows the same steps as the SbRtp label: activator or new,
        /// field, skin, ID, then text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMediaSipRtp() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Assigns the inherited lblMediaSipRtp field before the label's properties are set.
            this.lblMediaSipRtp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 961 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "lblMediaSipRtp";
            #line default
            #line hidden
            #line 961 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // A null resource value gives empty text here as well.
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("MediaSipRtpText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 961, 90, false });
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the SIP RTP media row, holding only lblMediaSipRtp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 961 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblMediaSipRtp();
            __ctrl.Controls.Add(__ctrl1);
            // This cell reports 957 and 99. 957 + 99 = 1056, which stays below 1066, where the
            // next cell starts.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 957, 99, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Fourteen-character whitespace before the SIP RTP drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1070, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the SIP RTP selector. It is bound to MediaSipRtpList_SqlDS and posts back on
        /// change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlMediaSipRtp() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlMediaSipRtp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 1084 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Must stay "ddlMediaSipRtp", because urlMediaSipRtp refers to the list by this
            // string.
            __ctrl.ID = "ddlMediaSipRtp";
            #line default
            #line hidden
            #line 1084 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 1084 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Has to match the ID set in __BuildControlMediaSipRtpList_SqlDS for binding to find
            // the data.
            __ctrl.DataSourceID = "MediaSipRtpList_SqlDS";
            #line default
            #line hidden
            #line 1084 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 1084 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.DataValueField = "ID";
            #line default
            #line hidden
            #line 1084 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Width is set after the data-binding properties here, unlike the SbRtp list. These
            // are independent settings, so the order changes nothing.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1084, 196, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1280, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the link next to the SIP RTP drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlMediaSipRtp() {
            Velrarix.CMS.Web.Controls.CMSLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlMediaSipRtp = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 1294 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "urlMediaSipRtp";
            #line default
            #line hidden
            #line 1294 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Refers to the drop-down list built in __BuildControlddlMediaSipRtp by ID.
            __ctrl.AssociatedDropDownList = "ddlMediaSipRtp";
            #line default
            #line hidden
            #line 1294 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Uses record type MediaRTPSIP, the same table name the data source below selects
            // from.
            __ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.MediaRTPSIP;
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1294, 138, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1432, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the data source for ddlMediaSipRtp. It is stored in MediaSipRtpList_SqlDS and has
        /// no skin applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlMediaSipRtpList_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.MediaSipRtpList_SqlDS = __ctrl;
            #line default
            #line hidden
            #line 1446 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "MediaSipRtpList_SqlDS";
            #line default
            #line hidden
            #line 1446 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Lists every MediaRTPSIP row sorted by Name, giving the ID and Name columns the
            // drop-down list binds to.
            __ctrl.SelectCommand = "SELECT [ID] , [Name] FROM [MediaRTPSIP] ORDER BY [Name]";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1446, 145, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace that closes the SIP RTP selector cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("  \r\n        ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1591, 12, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the SIP RTP row. It has the same seven children in the same order as the
        /// SbRtp selector cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 1070 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            __ctrl.Controls.Add(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl2;
            // The drop-down list again comes before its data source. This is safe because the
            // lookup by ID happens at binding time.
            __ctrl2 = this.__BuildControlddlMediaSipRtp();
            __ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control15();
            __ctrl.Controls.Add(__ctrl4);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl5;
            __ctrl5 = this.__BuildControlurlMediaSipRtp();
            __ctrl.Controls.Add(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control16();
            __ctrl.Controls.Add(__ctrl6);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl7;
            __ctrl7 = this.__BuildControlMediaSipRtpList_SqlDS();
            __ctrl.Controls.Add(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control17();
            __ctrl.Controls.Add(__ctrl8);
            // 1066 + 542 = 1608, within the row's range of 909 to 1619.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1066, 542, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the SIP RTP caption cell and then its selector cell to trMediaSipRtp's cell
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 961 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 1070 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 1432 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 1591 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the SIP RTP media row and stores it in trMediaSipRtp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMediaSipRtp() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trMediaSipRtp = __ctrl;
            #line default
            #line hidden
            #line 909 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "trMediaSipRtp";
            #line default
            #line hidden
            // Cells are built after the ID is set, so every child joins a row that already has its
            // final ID.
            this.__BuildControl__control11(__ctrl.Cells);
            // 909 + 710 = 1619, where the next whitespace literal starts.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 909, 710, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the SIP RTP and primary VLAN rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1619, 6, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the primary VLAN caption label from the local resource "PrimaryVLANText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPrimaryVLAN() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblPrimaryVLAN = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 1677 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "lblPrimaryVLAN";
            #line default
            #line hidden
            #line 1677 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Converted with the current culture, so a resource set for that culture supplies the
            // text.
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PrimaryVLANText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1677, 90, false });
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the primary VLAN row, holding only lblPrimaryVLAN.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 1677 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblPrimaryVLAN();
            __ctrl.Controls.Add(__ctrl1);
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1673, 99, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Fourteen-character whitespace before the VLAN drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1786, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the primary VLAN selector. It is bound to VLANListSqlDataSource and posts back on
        /// change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPrimaryVLAN() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPrimaryVLAN = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 1800 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "ddlPrimaryVLAN";
            #line default
            #line hidden
            #line 1800 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 1800 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 1800 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Must match the ID set in __BuildControlVLANListSqlDataSource.
            __ctrl.DataSourceID = "VLANListSqlDataSource";
            #line default
            #line hidden
            #line 1800 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.DataTextField = "Name";
            #line default
            #line hidden
            #line 1800 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.DataValueField = "ID";
            #line default
            #line hidden
            #line 1800 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Set only on this drop-down list among the five in the table, so only the VLAN list
            // gets CMSDropDownList's no-selection item.
            __ctrl.EnableNoSelectionItem = true;
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1800, 223, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2023, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the link next to the primary VLAN drop-down list, with record type VLAN.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlPrimaryVLAN() {
            Velrarix.CMS.Web.Controls.CMSLink __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlPrimaryVLAN = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2037 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "urlPrimaryVLAN";
            #line default
            #line hidden
            #line 2037 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Refers to ddlPrimaryVLAN by its ID string.
            __ctrl.AssociatedDropDownList = "ddlPrimaryVLAN";
            #line default
            #line hidden
            #line 2037 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VLAN;
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2037, 131, false });
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2168, 14, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the data source for ddlPrimaryVLAN and stores it in VLANListSqlDataSource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlVLANListSqlDataSource() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.VLANListSqlDataSource = __ctrl;
            #line default
            #line hidden
            #line 2182 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "VLANListSqlDataSource";
            #line default
            #line hidden
            #line 2182 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Columns come back as Name then ID, the reverse of the media queries. Binding maps
            // DataTextField and DataValueField by column name, so the order has no effect.
            __ctrl.SelectCommand = "SELECT [Name], [ID] FROM [VLAN] ORDER BY [Name]";
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2182, 137, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace closing the VLAN selector cell. A single space, CRLF and eight spaces make
        /// the 11 characters it reports.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl(" \r\n        ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2319, 11, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the primary VLAN row, with the same seven-child layout as the two media
        /// selector cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 1786 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            __ctrl.Controls.Add(__ctrl1);
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlPrimaryVLAN();
            __ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control23();
            __ctrl.Controls.Add(__ctrl4);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl5;
            __ctrl5 = this.__BuildControlurlPrimaryVLAN();
            __ctrl.Controls.Add(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control24();
            __ctrl.Controls.Add(__ctrl6);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl7;
            __ctrl7 = this.__BuildControlVLANListSqlDataSource();
            __ctrl.Controls.Add(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control25();
            __ctrl.Controls.Add(__ctrl8);
            // 1782 + 553 = 2335, within the row's range of 1625 to 2346 (1625 + 721).
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1782, 553, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the VLAN caption cell and then its selector cell to trPrimaryVLAN.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 1677 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 1786 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 2168 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 2319 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the primary VLAN row and stores it in trPrimaryVLAN.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPrimaryVLAN() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trPrimaryVLAN = __ctrl;
            #line default
            #line hidden
            #line 1625 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "trPrimaryVLAN";
            #line default
            #line hidden
            // All VLAN controls, including ddlPrimaryVLAN and VLANListSqlDataSource, are created
            // within this call.
            this.__BuildControl__control19(__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 1625, 721, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the VLAN and NTP timezone rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2346, 6, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the NTP timezone caption label from the local resource "NtpTimezoneText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNtpTimezone() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblNtpTimezone = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2404 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "lblNtpTimezone";
            #line default
            #line hidden
            #line 2404 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("NtpTimezoneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2404, 90, false });
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the NTP timezone row, holding only lblNtpTimezone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 2404 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblNtpTimezone();
            __ctrl.Controls.Add(__ctrl1);
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2400, 99, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the timezone drop-down list. Unlike the three lists above, it gets no data
        /// source, no text or value fields and no AutoPostBack. Nothing in this class gives it
        /// items, and changing the selection does not post back on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlNtpTimezone() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlNtpTimezone = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2513 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "ddlNtpTimezone";
            #line default
            #line hidden
            #line 2513 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            // Same 220-pixel width as the other lists.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2513, 79, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the timezone row. It holds only the drop-down list, with no whitespace
        /// literals, link or data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 2513 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlNtpTimezone();
            __ctrl.Controls.Add(__ctrl1);
            // 2509 + 88 = 2597, within the row's range of 2352 to 2608 (2352 + 256).
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2509, 88, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the timezone caption cell and then its list cell to trNtpTimezone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 2404 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 2513 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the NTP timezone row and stores it in trNtpTimezone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrNtpTimezone() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trNtpTimezone = __ctrl;
            #line default
            #line hidden
            #line 2352 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "trNtpTimezone";
            #line default
            #line hidden
            this.__BuildControl__control27(__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2352, 256, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the timezone and locale rows. 2608 + 6 = 2614, where trLocale starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2608, 6, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the locale caption label from the local resource "LocaleText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLocale() {
            global::System.Web.UI.WebControls.Label __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                __ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblLocale = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2661 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "lblLocale";
            #line default
            #line hidden
            #line 2661 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LocaleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2661, 80, false });
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the locale row, holding only lblLocale.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 2661 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblLocale();
            __ctrl.Controls.Add(__ctrl1);
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2657, 89, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the locale drop-down list. Like the timezone list, it has only an ID and a width
        /// here, with no data source and no postback on change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlLocale() {
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                __ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlLocale = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 2760 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "ddlLocale";
            #line default
            #line hidden
            #line 2760 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(220D, global::System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2760, 102, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the locale row, holding only ddlLocale.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 2760 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
#line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
#line default
#line hidden
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlLocale();
            __ctrl.Controls.Add(__ctrl1);
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2756, 111, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the locale caption cell and then its list cell to trLocale.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
#line default
#line hidden
            
            #line 2661 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            
            #line 2760 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the locale row and stores it in trLocale. It is the last row before the closing
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLocale() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trLocale = __ctrl;
            #line default
            #line hidden
            #line 2614 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
            __ctrl.ID = "trLocale";
            #line default
            #line hidden
            this.__BuildControl__control31(__ctrl.Cells);
            // 2614 + 264 = 2878, exactly where the closing literal starts.
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2614, 264, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the literal that closes the table. It must stay the last child so every row
        /// renders inside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Eight spaces, CRLF and the eight-character closing tag make the 18 characters it
            // reports.
            __ctrl = new global::System.Web.UI.LiteralControl("        \r\n</table>");
            __PageInspector_SetTraceData(new object[] {  __ctrl, null, 2878, 18, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the top-level children to this control in render order: the opening literal, then
        /// each of the five rows with a whitespace literal between them, then the closing literal.
        /// Every field set by the builders is null until this runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(devices_cloudbase_networkdataentry_ascx __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
// Children render in the order added, so the opening literal has to be added before any row.
__ctrl.Controls.Add(__ctrl1);
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            // Building the row also builds all its cells and their controls, so after this call
            // lblSbRtpMedia, ddlMediaSbRtp, urlMediaSbRtp and MediaSbRtpList_SqlDS are all set.
            __ctrl2 = this.__BuildControltrSbRtpMedia();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl.Controls.Add(__ctrl2);
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control10();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl.Controls.Add(__ctrl3);
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            // The SIP RTP media row comes second in the table.
            __ctrl4 = this.__BuildControltrMediaSipRtp();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl.Controls.Add(__ctrl4);
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control18();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl.Controls.Add(__ctrl5);
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            // The primary VLAN row comes third, which also creates the only list with a
            // no-selection item.
            __ctrl6 = this.__BuildControltrPrimaryVLAN();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl.Controls.Add(__ctrl6);
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control26();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl.Controls.Add(__ctrl7);
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            // The NTP timezone row comes fourth.
            __ctrl8 = this.__BuildControltrNtpTimezone();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl.Controls.Add(__ctrl8);
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control30();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl.Controls.Add(__ctrl9);
            
#line default
#line hidden
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            // The locale row comes last among the rows.
            __ctrl10 = this.__BuildControltrLocale();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
__ctrl.Controls.Add(__ctrl10);
            
#line default
#line hidden
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control34();
            #line 1 "..\..\Devices\CloudBase\NetworkDataEntry.ascx"
// The closing literal is added after every row, which completes the table.
__ctrl.Controls.Add(__ctrl11);
            
#line default
#line hidden
        }

        /// <summary>
        /// Creates this control's child tree. After this override runs, every inherited control
        /// field assigned by the builders is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so this type's own tree is added after anything the base
            // initialization may prepare.
            base.FrameworkInitialize();
            // The control passes itself as the parent, so all top-level children go into its own
            // Controls collection.
            this.__BuildControlTree(this);
        }

        /// <summary>
        /// Runs once for the type, not once per instance or request. A null result turns every
        /// trace call into a no-op, and __PageInspector_SetTraceData reads this field on each call.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
