/*
 * Builds the whole control tree of the IP data entry user control when the control initializes.
 * The tree has two fieldsets, one for IPv4 NTP servers and one for IPv6 NTP servers, and each
 * fieldset holds a primary row and a backup row with a label, a drop-down list and a link.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per fieldset. Each builder
 * calls smaller builders and appends their results in render order, with literal controls carrying
 * the HTML in between. Every server control is stored in an inherited member as it is built, and
 * both drop-downs in a fieldset bind by ID to one shared SQL data source. Each builder also
 * reports its control to an optional tracing helper, which is resolved once by reflection and
 * skipped when absent.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    

    /// <summary>
    /// Derives from the IPDataEntry class, which declares the members these builders assign
    /// (lblNTPServer, ddlNTPServer, trNTPServer_IP6 and so on) and the SqlDS_Selecting_IP6Enabled
    /// handler they subscribe. This class only creates, configures and wires the controls.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_defaults_ipdataentry_ascx : global::Velrarix.CMS.Web.Devices.Defaults.IPDataEntry {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. The
        /// constructor sets it on the first construction, and nothing shown here sets it back to
        /// false.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Records the control's app-relative virtual path before the control tree is built, so the
        /// GetLocalResourceObject calls in the builders resolve against this control's path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_defaults_ipdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Defaults/IPDataEntry.ascx";
            // The check runs on every construction but changes state only the first time. It is
            // not synchronized; because the only change is from false to true, concurrent first
            // constructions can at worst both write true.
            if ((global::ASP.devices_defaults_ipdataentry_ascx.__initialized == false)) {
                global::ASP.devices_defaults_ipdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives a typed view of the request's profile. The cast throws InvalidCastException if the
        /// profile object is of another type, and yields null when Context.Profile is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives the running application instance typed as global_asax, so its members can be used
        /// without a cast at each call site. An application object of another type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the two outer div elements that wrap the IPv4 fieldset. The literal from
        /// __BuildControl__control12 closes them, so the two strings must be kept in step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n<div>\r\n    <div class=\"horizontalDataEntryFieldset\">\r\n        ");
            // Hands the new literal and a fixed argument array to the tracing helper. When no
            // helper was found the call does nothing, so rendering is the same either way.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        175,
                        64,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the tracing helper type by its assembly-qualified name and returns its public
        /// method with the given name, or null. throwOnError is false, so a missing assembly or
        /// type yields null instead of an exception. ignoreCase is false, so the type name must
        /// match exactly.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helpers = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brow" +
                    "serLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
                    "a3a", false, false);
            if ((helpers != null)) {
                // GetMethod returns null when no public method has this name, which disables
                // tracing in the same way as a missing type.
                return helpers.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards the argument array to the cached helper method. Invoke gets a null target, so
        /// the helper is called as a static method with no instance. When the lookup failed the
        /// cached field is null and the call is skipped, so every builder can call this without
        /// checking first.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.devices_defaults_ipdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.devices_defaults_ipdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Opens the IPv4 table, its first row and its first cell. The cell is closed by
        /// __BuildControl__control5 after the label has been added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        320,
                        95,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the primary IPv4 row. When HttpRuntime.WebObjectActivator is set,
        /// the control comes from that service provider; otherwise it is constructed directly.
        /// Every server-control builder below uses the same two-way creation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNTPServer() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // WebObjectActivator is an IServiceProvider the application may register. When it is
            // null, plain construction in the else branch is used.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Assigns the inherited member before any property is set, so from here on the field
            // refers to this exact instance.
            this.lblNTPServer = @__ctrl;
            // Applies the page's style sheet skin first. Properties set on the following lines
            // then overwrite any value the skin supplied for them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNTPServer";
            // Reads the caption from this control's local resources and formats it with the
            // current culture. Convert.ToString turns a null result into an empty string, so the
            // label renders blank instead of failing.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("NTPServerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        415,
                        86,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the cell that holds the drop-down, its link and the
        /// shared data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        501,
                        57,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the primary IPv4 server list. DataSourceID names NTPServerList_SqlDS by ID rather
        /// than holding a reference, so the list binds to whichever control carries that ID in this
        /// user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlNTPServer() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlNTPServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // This ID is also the string that urlNTPServer uses in AssociatedDropDownList, so
            // renaming it here alone breaks that pairing.
            @__ctrl.ID = "ddlNTPServer";
            // Uses a fixed width of 270 pixels, the same value given to all four drop-downs in
            // this control.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableNoSelectionItem = true;
            // AutoPostBack posts the page back on each change of selection, so the server sees the
            // new choice at once rather than on the next submit.
            @__ctrl.AutoPostBack = true;
            // This source is shared with ddlBackupNTPServer, so the primary and backup IPv4 lists
            // are filled from the same rows and offer the same options.
            @__ctrl.DataSourceID = "NTPServerList_SqlDS";
            // Name is the display-text alias built in the query and ID is the address row's key.
            // Renaming either alias in the SQL without changing these fields breaks binding.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        558,
                        231,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the drop-down and its link. Literals like this one only keep the
            // rendered HTML laid out as in the .ascx file.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        789,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link paired with the primary IPv4 drop-down. AssociatedDropDownList holds the
        /// drop-down's ID as a plain string, so a rename of ddlNTPServer that misses this value
        /// breaks the pairing without any compile error.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlNTPServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlNTPServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlNTPServer";
            @__ctrl.AssociatedDropDownList = "ddlNTPServer";
            // Every link in this control targets the NTPServer record type, for IPv4 and IPv6
            // alike.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.NTPServer;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        815,
                        132,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        947,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source for both IPv4 drop-downs. Unlike the visible controls it gets no
        /// style sheet skin, and it has no select parameters or Selecting handler, so its query
        /// text runs as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlNTPServerList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.NTPServerList_SqlDS = @__ctrl;
            // Both IPv4 drop-downs name this ID in DataSourceID, so changing it requires changing
            // both of them.
            @__ctrl.ID = "NTPServerList_SqlDS";
            @__ctrl.SelectCommand = "\r\n                    SELECT [NTPServerAddress].[ID] , ([Name] + ' (' + [NTPServerAddress].[Address] + ')') AS Name\r\n                    FROM [NTPServer]\r\n                        JOIN [NTPServerAddress] ON [NTPServerID]=[NTPServer].[ID]\r\n                    WHERE [NTPServerAddress].[Address] IS NOT NULL\r\n                        AND ([NTPServerAddress].[Type] != [dbo].[IP6AddressType]())\r\n                    ORDER BY [Name]";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        973,
                        597,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the primary IPv4 row and opens the backup row and its first cell. Unlike the IPv6
        /// rows, both IPv4 rows are plain HTML with no server-side row object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1570,
                        124,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label of the backup IPv4 row, with the same activator fallback, skin step
        /// and local-resource caption as lblNTPServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBackupNTPServer() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblBackupNTPServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBackupNTPServer";
            // Reads the BackupNTPServerText key; a null value again becomes an empty caption
            // through Convert.ToString.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("BackupNTPServerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1694,
                        98,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the backup label cell and opens the cell for the backup list and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    <td>\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1792,
                        57,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the backup IPv4 list. Its settings match ddlNTPServer except the ID, and it binds
        /// to the same NTPServerList_SqlDS. That data source must stay in this control's tree for
        /// either list to bind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlBackupNTPServer() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlBackupNTPServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBackupNTPServer";
            // Uses the same 270-pixel width as the primary IPv4 list.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "NTPServerList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1849,
                        237,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Separator between the backup IPv4 list and its link.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2086,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the backup IPv4 list, paired by the string ID ddlBackupNTPServer in
        /// the same way as urlNTPServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlBackupNTPServer() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlBackupNTPServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlBackupNTPServer";
            @__ctrl.AssociatedDropDownList = "ddlBackupNTPServer";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.NTPServer;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2112,
                        144,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the backup cell, the backup row and the IPv4 table opened by
        /// __BuildControl__control4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2256,
                        82,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the IPv4 fieldset by appending each piece through
        /// IParserAccessor.AddParsedSubObject in render order. The order is: table opening, label,
        /// list and link of the primary row, the shared data source, the same three controls for
        /// the backup row, then the table close. Swapping two calls reorders the HTML and can break
        /// the table nesting the literals assume. This fieldset gets no ID and no member, so other
        /// code can reach it only through the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control3() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            // __ctrl1 is reused for each literal; each value is handed to AddParsedSubObject right
            // away, so only the returned instance matters.
            __ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControllblNTPServer());
            __ctrl1 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlddlNTPServer());
            __ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlurlNTPServer());
            __ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl1);
            // The data source is added as a child like any other control. It renders no HTML, but
            // it must be in the tree so the DataSourceID lookups of both lists can find it.
            @__parser.AddParsedSubObject(this.@__BuildControlNTPServerList_SqlDS());
            __ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControllblBackupNTPServer());
            __ctrl1 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlddlBackupNTPServer());
            __ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlurlBackupNTPServer());
            __ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl1);
            // Sets the caption from the IP4FieldSetText local resource after all children have
            // been added.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IP4FieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        239,
                        2124,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the divs around the IPv4 fieldset and opens a new pair for the IPv6 fieldset,
        /// which __BuildControl__control33 closes at the end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n</div>\r\n<div>\r\n    <div class=\"horizontalDataEntryFieldset\">\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2363,
                        84,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the IPv6 table. Its rows are HtmlTableRow server controls, so only the table tags
        /// themselves are literal text here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <table>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2552,
                        39,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Leading whitespace inside the label cell of the primary IPv6 row.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2657,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the primary IPv6 row from the NTPServerText_IP6 resource key;
        /// otherwise it is built like the IPv4 labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNTPServer_IP6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblNTPServer_IP6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNTPServer_IP6";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("NTPServerText_IP6"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2683,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the primary IPv6 row and fills it with whitespace and the
        /// label. The cell is created with new, without the WebObjectActivator lookup the server
        /// controls use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            // The td tag name goes to the cell constructor, and the cell renders its own opening
            // and closing tags, which is why no literal here contains them.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControllblNTPServer_IP6());
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2653,
                        129,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2808,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the primary IPv6 list. It is configured like the IPv4 lists but bound to
        /// NTPServerList_SqlDS_IP6, which it shares with ddlBackupNTPServer_IP6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlNTPServer_IP6() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlNTPServer_IP6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlNTPServer_IP6";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            // Points at the IPv6 source. The IPv4 query keeps types unequal to IP6AddressType()
            // and this one keeps types equal to it, so no address row can appear in both the IPv4
            // and the IPv6 lists.
            @__ctrl.DataSourceID = "NTPServerList_SqlDS_IP6";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2834,
                        239,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3073,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link paired with ddlNTPServer_IP6 by string ID, targeting the same record
        /// type as the IPv4 links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlNTPServer_IP6() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlNTPServer_IP6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlNTPServer_IP6";
            @__ctrl.AssociatedDropDownList = "ddlNTPServer_IP6";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.NTPServer;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3099,
                        140,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3239,
                        26,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IPv6Enabled";
            // TypeCode.Int32 converts the value to an integer before it is sent, which matches the
            // comparison with 1 in the query.
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the data source shared by both IPv6 lists. It differs from the IPv4 source in
        /// three ways: its query keeps only IPv6 addresses, it has the IPv6Enabled parameter, and
        /// its Selecting event is wired to SqlDS_Selecting_IP6Enabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlNTPServerList_SqlDS_IP6() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.NTPServerList_SqlDS_IP6 = @__ctrl;
            @__ctrl.ID = "NTPServerList_SqlDS_IP6";
            // Uses the same join, display text and ordering as the IPv4 query, but a row passes
            // only when @IPv6Enabled equals 1 and the address type equals dbo.IP6AddressType().
            // With the parameter at 0, every row fails and both IPv6 lists bind to an empty
            // result.
            @__ctrl.SelectCommand = "\r\n                    SELECT [NTPServerAddress].[ID] , ([Name] + ' (' + [NTPServerAddress].[Address] + ')') AS Name\r\n                    FROM [NTPServer]\r\n                        JOIN [NTPServerAddress] ON [NTPServerID]=[NTPServer].[ID]\r\n                    WHERE [NTPServerAddress].[Address] IS NOT NULL\r\n                        AND ((@IPv6Enabled = 1 AND [NTPServerAddress].[Type] = [dbo].[IP6AddressType]()))\r\n                    ORDER BY [Name]";
            // Fills SelectParameters in place. The collection belongs to the data source, so the
            // helper returns nothing.
            this.@__BuildControl__control21(@__ctrl.SelectParameters);
            // Removes the handler before adding it, so that if this builder ever ran again on the
            // same instance the handler would still be subscribed only once. Removing a handler
            // that is not attached has no effect.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3265,
                        846,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4111,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the primary IPv6 row: whitespace, the list, its link and the
        /// IPv6 data source, in that order. The data source sits inside a cell but renders nothing;
        /// what matters is that it shares this user control as naming container with both IPv6
        /// lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlddlNTPServer_IP6());
            __ctrl1 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlurlNTPServer_IP6());
            __ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlNTPServerList_SqlDS_IP6());
            __ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2804,
                        1334,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two cells to the row's Cells collection, label cell first; the order here is
        /// the column order of the rendered row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the primary IPv6 row as a server-side HtmlTableRow with an ID and stores it in
        /// trNTPServer_IP6, so the row as a whole can be reached from code. Its cells go in through
        /// the Cells collection rather than AddParsedSubObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNTPServer_IP6() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trNTPServer_IP6 = @__ctrl;
            @__ctrl.ID = "trNTPServer_IP6";
            // The cells are built and attached after the ID is set; the helper fills the
            // collection in place.
            this.@__BuildControl__control14(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2591,
                        1570,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the two IPv6 rows.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4161,
                        18,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4251,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the backup IPv6 row from the BackupNTPServerText_IP6 resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBackupNTPServer_IP6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblBackupNTPServer_IP6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBackupNTPServer_IP6";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("BackupNTPServerText_IP6"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4277,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the backup IPv6 row, holding only whitespace and the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControllblBackupNTPServer_IP6());
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4247,
                        141,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4414,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the backup IPv6 list. It binds to the same NTPServerList_SqlDS_IP6 as the primary
        /// IPv6 list, so it is empty whenever that query returns no rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlBackupNTPServer_IP6() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlBackupNTPServer_IP6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBackupNTPServer_IP6";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(270D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "NTPServerList_SqlDS_IP6";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4440,
                        245,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4685,
                        26,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link paired with ddlBackupNTPServer_IP6 by string ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlBackupNTPServer_IP6() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlBackupNTPServer_IP6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlBackupNTPServer_IP6";
            @__ctrl.AssociatedDropDownList = "ddlBackupNTPServer_IP6";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.NTPServer;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4711,
                        152,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4863,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the backup IPv6 row with the list and its link. It has no data
        /// source of its own, because the list finds the one placed in the primary row by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlddlBackupNTPServer_IP6());
            __ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlurlBackupNTPServer_IP6());
            __ctrl1 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4410,
                        480,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the backup row's cells in column order, label cell first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(__ctrl1);
            __ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the backup IPv6 row the same way as trNTPServer_IP6, under its own ID and member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrBackupNTPServer_IP6() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trBackupNTPServer_IP6 = @__ctrl;
            @__ctrl.ID = "trBackupNTPServer_IP6";
            this.@__BuildControl__control25(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4179,
                        734,
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the IPv6 table opened by __BuildControl__control13.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </table>\r\n\r\n        ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4913,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the IPv6 fieldset. Unlike the IPv4 fieldset it gets an ID and is stored in
        /// IP6ServersFieldSet, so the whole IPv6 section can be reached from code. Its children are
        /// the table-opening literal, the two server-side rows with whitespace between them, and
        /// the table close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlIP6ServersFieldSet() {
            // Created with new and no WebObjectActivator lookup, like the IPv4 fieldset.
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            this.IP6ServersFieldSet = @__ctrl;
            @__ctrl.ID = "IP6ServersFieldSet";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControltrNTPServer_IP6());
            __ctrl1 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControltrBackupNTPServer_IP6());
            __ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl1);
            // Sets the caption from the IP6FieldSetText resource after the children, as the IPv4
            // fieldset does.
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("IP6FieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2447,
                        2525,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the two divs opened by __BuildControl__control12, ending this control's HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n</div>\r\n");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4972,
                        22,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five top-level children to this control in render order: opening divs, IPv4
        /// fieldset, the divs between the sections, IPv6 fieldset and closing divs. Because every
        /// builder stores its control in a member as it runs, all those members are set once this
        /// method returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_defaults_ipdataentry_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControl__control3());
            __ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.@__BuildControlIP6ServersFieldSet());
            __ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Runs base initialization first and then builds the tree, so the child controls and
        /// member fields exist before this control's Init and later lifecycle stages use them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passes this instance as the root, so the top-level children are added directly to
            // this user control.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once during type initialization and shared by all instances. It stays null when
        /// the helper type or its SetTraceData method cannot be found, which
        /// __PageInspector_SetTraceData treats as tracing disabled. Although it is declared last,
        /// static field initializers run before any instance uses the field.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.devices_defaults_ipdataentry_ascx.__PageInspector_LoadHelper("SetTraceData");
    }
}
