/*
 * Builds a user control that offers backup server addresses in a drop-down list, with a link tied
 * to that list and a SQL data source that fills it. FrameworkInitialize builds the list, link and
 * data source in that order, with whitespace literals between them. The list finds its data source
 * by the ID BackupAddress_SqlDS when it binds, so the source can come after it in the tree. The
 * query returns addresses of the server named in the SecondaryCMSServerID column of the server
 * that owns @PrimaryCmsServerAddressId, filtered by IP version. The DataBound and Selecting
 * handlers it wires up are inherited from the base control.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///backupcmscommunicationsserveraddressdropdownlist_ascx class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class controls_backupcmscommunicationsserveraddressdropdownlist_ascx : global::Velrarix.CMS.Web.Controls.BackupCMSCommunicationsServerAddressDropDownList {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_backupcmscommunicationsserveraddressdropdownlist_ascx() {
            // Relative URLs inside the control resolve against the folder of this app-relative
            // path.
            this.AppRelativeVirtualPath = "~/Controls/BackupCMSCommunicationsServerAddressDropDownList.ascx";
            // The flag is static, so only the first instance constructed sets it; later ones skip
            // the block.
            if ((global::ASP.controls_backupcmscommunicationsserveraddressdropdownlist_ascx.@__initialized == false)) {
                global::ASP.controls_backupcmscommunicationsserveraddressdropdownlist_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile property.
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws if the request's profile is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///ddlBackupAddress control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlBackupAddress() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            // When the runtime has an object activator configured, the list comes from it;
            // otherwise it is constructed directly.
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            } else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            // Stores the list in the field inherited from the base control, which is how the
            // code-behind reaches it.
            this.ddlBackupAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlBackupAddress";
            @__ctrl.MinimumRequiredWritePermission = global::Velrarix.CMS.Web.Security.eWritePermission.FullAccess;
            // Resolved by ID when the list binds, so it must match the ID set in
            // __BuildControlBackupAddress_SqlDS.
            @__ctrl.DataSourceID = "BackupAddress_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            // Removing the handler before adding it keeps it attached once, even if this builder
            // runs again on the same instance.
            @__ctrl.DataBound -= new System.EventHandler(this.ddlBackupAddress_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.ddlBackupAddress_DataBound);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        245,
                        237,
                        false});
            return @__ctrl;
        }

        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // With throwOnError false, a missing tracing assembly yields null, and tracing is
            // skipped instead of failing.
            global::System.Type helpersType = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brow" +
                    "serLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
                    "3a", false, false);
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            // No-op when the helper was not found; the helper is static, so it is invoked with a
            // null target.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Resolved once at type initialization and shared by every instance.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.controls_backupcmscommunicationsserveraddressdropdownlist_ascx.__PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        ///urlBackupAddress control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlBackupAddress() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            } else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            // Stores the link in its inherited field for the code-behind.
            this.urlBackupAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlBackupAddress";
            // The link names its list by this string, which must stay equal to the drop-down's ID
            // "ddlBackupAddress".
            @__ctrl.AssociatedDropDownList = "ddlBackupAddress";
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.CMSServer;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        486,
                        140,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        ///__control2 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the list and the link; the one built in __BuildControl__control3
            // sits between the link and the data source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        482,
                        4,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        ///__control3 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        626,
                        4,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        ///__control5 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control5() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            // Sent as a 32-bit integer. If nothing else sets it, it falls back to -1, and the
            // subquery then only matches a primary address whose ID is -1.
            @__ctrl.Name = "PrimaryCmsServerAddressId";
            @__ctrl.DbType = System.Data.DbType.Int32;
            @__ctrl.DefaultValue = "-1";
            return @__ctrl;
        }
        
        /// <summary>
        ///__control6 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control6() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            // No default is given. If nothing assigns a value it stays null, and both @IPv6Enabled
            // tests in the WHERE clause are then unknown, so no address passes the filter.
            @__ctrl.Name = "IPv6Enabled";
            // Uses TypeCode, while @PrimaryCmsServerAddressId uses DbType; both yield an Int32
            // value.
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        ///__control7 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            System.Web.UI.WebControls.Parameter @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IPAddressType";
            @__ctrl.Type = System.TypeCode.Int32;
            // A default of 0 makes the CASE return 1 for every row, so no IP version filter
            // applies. A value of 1 keeps only non-IPv6 rows, 2 keeps only IPv6 rows, and any
            // other value keeps none.
            @__ctrl.DefaultValue = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            // The three names match the @ placeholders used in the SelectCommand, so renaming
            // either side alone breaks the query.
            System.Web.UI.WebControls.Parameter __parameter4 = this.__BuildControl__control5();
            @__ctrl.Add(__parameter4);
            System.Web.UI.WebControls.Parameter __parameter5 = this.__BuildControl__control6();
            @__ctrl.Add(__parameter5);
            System.Web.UI.WebControls.Parameter __parameter6 = this.__BuildControl__control7();
            @__ctrl.Add(__parameter6);
        }
        
        /// <summary>
        ///BackupAddress_SqlDS control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlBackupAddress_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            } else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.BackupAddress_SqlDS = @__ctrl;
            @__ctrl.ID = "BackupAddress_SqlDS";
            // Keeps addresses with a non-null IPAddress. When @IPv6Enabled is 0 it drops rows
            // whose Type equals dbo.IP6AddressType(). The IN subquery limits rows to the
            // SecondaryCMSServerID of the server that owns @PrimaryCmsServerAddressId. ORDER BY
            // maps the IPv6 type to -1 and sorts descending, so IPv6 rows follow any row with a
            // Type above -1; for example Types 2, IPv6 and 1 come out as 2, 1, IPv6.
            @__ctrl.SelectCommand = "\r\n        SELECT a.[ID], (s.[Name] + \' (\' + a.[IPAddress] + \')\') AS Name\r\n        FROM [CM" +
                "SServer] s\r\n        INNER JOIN [CMSServerAddress] a ON a.[CMSServerID] = s.[ID]\r\n" +
                "        WHERE a.[IPAddress] IS NOT NULL\r\n            AND ((@IPv6Enabled =" +
                " 1) or (@IPv6Enabled = 0 AND [Type] != [dbo].[IP6AddressType]()))\r\n            AN" +
                "D\r\n            a.[CMSServerID] IN\r\n            (\r\n                SELECT [Second" +
                "aryCMSServerID] FROM [CMSServer] priS\r\n                INNER JOIN [CMSServerAddress" +
                "] priA ON priA.[CMSServerID] = priS.[ID]\r\n                WHERE priA.[ID] = @PrimaryC" +
                "msServerAddressId\r\n            )\r\n\t\t\tAND (CASE WHEN @IPAddressType = 0 THEN 1 \r\n\t\t\t" +
                "\t\tWHEN @IPAddressType = 2 AND a.[Type]  = [dbo].[IP6AddressType]() THEN 1 \r\n\t\t\t\t" +
                "\tWHEN @IPAddressType = 1 AND a.[Type] != [dbo].[IP6AddressType]() THEN 1 ELSE 0 E" +
                "ND) = 1\r\n            ORDER BY CASE a.[Type] WHEN [dbo].[IP6AddressType]() THEN -" +
                "1 ELSE a.[Type] END DESC;";
            // Fills the source's own SelectParameters, so the values are read when the select
            // runs, after the Selecting handler has had its turn.
            this.__BuildControl__control4(@__ctrl.SelectParameters);
            // Removing the handler before adding it keeps it attached once, even if this builder
            // runs again.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.BackupAddress_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.BackupAddress_SqlDS_Selecting);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        630,
                        1504,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        ///__control8 control.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Trailing newline after the data source.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2134,
                        2,
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(controls_backupcmscommunicationsserveraddressdropdownlist_ascx __ctrl) {
            // Render order is list, whitespace, link, whitespace, data source, newline. The data
            // source renders no visible markup of its own, so the list and link appear side by
            // side.
            Velrarix.CMS.Web.Controls.CMSDropDownList __ctrl1 = this.__BuildControlddlBackupAddress();
            __ctrl.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control2();
            __ctrl.AddParsedSubObject(__ctrl2);
            Velrarix.CMS.Web.Controls.CMSLink __ctrl3 = this.__BuildControlurlBackupAddress();
            __ctrl.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control3();
            __ctrl.AddParsedSubObject(__ctrl4);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource __ctrl5 = this.__BuildControlBackupAddress_SqlDS();
            __ctrl.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control8();
            __ctrl.AddParsedSubObject(__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first. The children are then built, so they exist before
            // Init and Load reach them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        /// <summary>
        /// Shared by all instances and set by the first constructor call.
        /// </summary>
        private static bool @__initialized;
    }
}

#pragma warning restore 1591
