/*
 * Builds the child controls of a recording-policy entry form and lays them out in an outer table
 * with one row and two cells. The left cell holds a field set with a recording-mode drop-down and
 * six policy rows; each row has a label whose text comes from resources, a drop-down filled from a
 * SQL data source, and a link tied to that drop-down by its ID. The right cell holds a field set
 * with a grid of warning-tone labels and check boxes. FrameworkInitialize calls
 * __BuildControlTree, which adds the two field-set builders between literal HTML fragments, and
 * each field-set builder calls the per-control builders in the exact order the markup needs. Each
 * named control is stored in the base-class member of the same name as soon as it is created, so
 * the base class can read and bind it later. After each control is built it is passed to
 * SetTraceData, which forwards it to a tracing helper found once by reflection and does nothing
 * when that helper is absent.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Web.Controls;
    using Telerik.Web.UI;
    
    
    /// <summary>
    ///UsersRecordingDataEntry
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class users_users_usersrecordingdataentry_ascx : global::Velrarix.CMS.Web.Users.UsersRecordingDataEntry {
        
        /// <summary>
        /// Static flag shared by all instances. The first constructor to run finds it false and
        /// sets it to true, and later constructors skip the assignment; nothing else in this class
        /// reads it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Sets the app-relative path of the markup this control is built from. Local resource
        /// lookups such as GetLocalResourceObject, used for every caption below, resolve against
        /// this path, so it must match the control's real location.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public users_users_usersrecordingdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Users/Users/UsersRecordingDataEntry.ascx";
            // The check runs on every construction, but only the first instance finds the flag
            // false. If two first requests race, both may assign true, which leaves the same
            // value.
            if ((global::ASP.users_users_usersrecordingdataentry_ascx.@__initialized == false)) {
                global::ASP.users_users_usersrecordingdataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile typed as DefaultProfile. The cast throws
        /// InvalidCastException when Context.Profile holds another profile type, and a null profile
        /// comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the running application object typed as global_asax. As with Profile, the cast
        /// throws InvalidCastException if the application instance is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the first output fragment: it opens the outer table, its only row and the left
        /// top-aligned cell that holds the general field set. The matching closing tags come from
        /// __BuildControl__control29 and __BuildControl__control42, so these three fragments are
        /// only valid HTML when __BuildControlTree adds them in its current order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td style=\"vertical-align: top;\">\r\n            ");
            // Every builder ends with this call, passing the new control, a null, two fixed
            // integers and a flag. In this class the flag is true for each literal fragment and
            // false for each server control and field set. The array goes to the helper unchanged.
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 188, 78, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public method of the tracing helper type by name. Type.GetType is called with
        /// throwOnError false and ignoreCase false, so a type that cannot be found yields null
        /// instead of an exception, and this method then returns null. When the type is found,
        /// GetMethod returns null if no public method has that name. The only caller is the static
        /// initializer of __PageInspector_SetTraceDataMethod, so the lookup happens once per
        /// application domain.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helper = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helper != null) {
                return helper.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the resolved helper as a static method by passing null as the target, with the
        /// array's elements as its arguments, so each array must match the helper's parameter list.
        /// When the method field is null, the call is skipped and building continues unchanged. An
        /// exception thrown inside the helper comes out of Invoke wrapped in
        /// TargetInvocationException and stops the current builder.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Opens the inner table of the general field set, its first row and the first cell, which
        /// lblRecordingMode fills next. The closing tags are spread over the fragments that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 351, 81, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the recording-mode caption. When HttpRuntime.WebObjectActivator is registered,
        /// the label is requested from that service provider; otherwise it is constructed with new.
        /// Labels, drop-downs, links, check boxes and data sources in this class all make this same
        /// choice, while literal fragments and field sets are always constructed with new.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblRecordingMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                // The provider's result is cast, so a provider that returns an object of another
                // type throws InvalidCastException here before any property is set.
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // Assigned before any property is set, so the base-class member refers to this exact
            // instance, which the caller then adds to the field set. A second build would
            // overwrite the member with a new instance.
            this.lblRecordingMode = @__ctrl;
            // The theme skin is applied first, so the ID and Text set on the following lines
            // override any values the skin supplies for those properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRecordingMode";
            // The caption is read from this control's local resources under RecordingModeText and
            // converted with the current culture. Convert.ToString turns a null resource value
            // into an empty string, so the label renders empty instead of throwing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("RecordingModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 432, 94, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds ddlRecordingMode, completing the
        /// first two-cell row of the inner table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 526, 35, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the recording-mode drop-down. Unlike the six policy drop-downs, it gets no
        /// DataSourceID, no text or value field and no AutoPostBack here, so nothing in this class
        /// gives it items or makes it post back when the selection changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlRecordingMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlRecordingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlRecordingMode";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 561, 67, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the recording-mode row and starts the ITurret policy row with its caption cell.
        /// Each policy row below follows the same pattern: caption cell, then one cell holding a
        /// drop-down, a link and sometimes a data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 628, 88, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the ITurret policy row; its text comes from the ITurretRecordingPolicyText
        /// resource key, with the same empty-string result for a null resource value as the other
        /// captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblITurretRecording() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblITurretRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblITurretRecording";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ITurretRecordingPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 716, 106, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ITurret caption cell and opens the cell that holds the drop-down, its link
        /// and the shared turret data source, with indentation text between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 822, 65, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ITurret policy drop-down. Its DataSourceID names TurretRecordingList_SqlDS by
        /// string, and the data source is found by that ID when the list binds, so it can be
        /// created later in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlITurretRecording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlITurretRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlITurretRecording";
            // AutoPostBack makes every selection change submit the form at once, so the server
            // sees the new choice on that postback rather than on the next full save.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "TurretRecordingList_SqlDS";
            // Each item shows the Name column and carries the ID column as its value. For example,
            // a row with ID 5 and Name "Standard" becomes an item with text "Standard" and value
            // "5".
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 887, 172, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace that separates the drop-down from its link inside the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1059, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the ITurret row and pairs it with ddlITurretRecording.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlITurretRecording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlITurretRecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlITurretRecording";
            // The pairing is by ID string, not by reference, so this value must keep matching the
            // drop-down's ID if either is renamed.
            @__ctrl.AssociatedDropDownList = "ddlITurretRecording";
            // Sets the record type to TurretUserRecording, the same type used by the AYRE and ARIA
            // links, which show lists from the same turret data source.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.TurretUserRecording;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1089, 156, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ITurret link and the data source that follows it in the same
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1245, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source named in the DataSourceID of ddlITurretRecording,
        /// ddlAYRERecording and ddlARIARecording, so a change to its query changes all three lists
        /// at once. Unlike the visible controls, no skin is applied to it. Its ID must stay
        /// TurretRecordingList_SqlDS for those three lookups to succeed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlTurretRecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.TurretRecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "TurretRecordingList_SqlDS";
            // Selects ID and Name from UserRecording rows whose Type equals the value returned by
            // the database function dbo.RecordingTurretType(), sorted by Name. The query takes no
            // parameters, so all three drop-downs that use it receive the same rows in the same
            // order.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type] = dbo.RecordingTurretType() O" +
                "RDER BY [Name]";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1275, 191, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ITurret row and opens the AYRE policy row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1466, 114, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the AYRE policy row, read from the AYRERecordingPolicyText resource key with
        /// the current culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAYRERecording() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblAYRERecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAYRERecording";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("AYRERecordingPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1580, 100, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the AYRE caption cell and opens its drop-down cell. Unlike the ITurret cell, this
        /// one holds no data source of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1680, 65, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the AYRE drop-down with the same settings as ddlITurretRecording, including the
        /// same DataSourceID. Its list therefore depends on TurretRecordingList_SqlDS staying in
        /// this field set, where the ID lookup can reach it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAYRERecording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlAYRERecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAYRERecording";
            @__ctrl.AutoPostBack = true;
            // This is the second drop-down pointing at the turret data source; removing that
            // source or changing its ID breaks binding here as well as in the ITurret row.
            @__ctrl.DataSourceID = "TurretRecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1745, 169, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the AYRE drop-down and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1914, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the AYRE row, paired with ddlAYRERecording by ID. Like the ITurret
        /// link, its record type is TurretUserRecording, matching the turret-type list its
        /// drop-down shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlAYRERecording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlAYRERecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlAYRERecording";
            @__ctrl.AssociatedDropDownList = "ddlAYRERecording";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.TurretUserRecording;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1944, 150, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the AYRE row and opens the ARIA policy row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2094, 114, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the ARIA policy row, read from the ARIARecordingPolicyText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblARIARecording() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblARIARecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblARIARecording";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ARIARecordingPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2208, 100, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ARIA caption cell and opens its drop-down cell, which, as in the AYRE row,
        /// holds only the drop-down and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2308, 65, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ARIA drop-down, the third consumer of TurretRecordingList_SqlDS. It uses the
        /// same Name/ID mapping and posts back on each change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlARIARecording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlARIARecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlARIARecording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "TurretRecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2373, 169, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ARIA drop-down and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2542, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the ARIA row, paired with ddlARIARecording by ID and also using the
        /// TurretUserRecording record type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlARIARecording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlARIARecording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlARIARecording";
            @__ctrl.AssociatedDropDownList = "ddlARIARecording";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.TurretUserRecording;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2572, 150, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ARIA row and opens the ID712 policy row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2722, 114, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the ID712 policy row, read from the ID712RecordingPolicyText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblID712Recording() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblID712Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblID712Recording";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ID712RecordingPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2836, 102, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ID712 caption cell and opens the cell that holds the drop-down, its link and
        /// its own data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2938, 65, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ID712 drop-down. Unlike the three rows above, it binds to
        /// ID712RecordingList_SqlDS, so its list holds only ID712-type recordings; the text, value
        /// and postback settings follow the same pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlID712Recording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlID712Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlID712Recording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "ID712RecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3003, 169, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ID712 drop-down and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3172, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the ID712 row, paired with ddlID712Recording. Its record type is
        /// ID712UserRecording, matching the data source its drop-down uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlID712Recording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlID712Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlID712Recording";
            @__ctrl.AssociatedDropDownList = "ddlID712Recording";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.ID712UserRecording;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3202, 151, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ID712 link and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3353, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source used only by ddlID712Recording. It is built like the turret
        /// source, without a skin and with an ID that must match the drop-down's DataSourceID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlID712RecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.ID712RecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "ID712RecordingList_SqlDS";
            // Same shape as the turret query, except that the Type filter calls
            // dbo.RecordingID712Type(). Rows are sorted by Name, so the drop-down shows them
            // alphabetically.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type] = dbo.RecordingID712Type() O" +
                "RDER BY [Name]";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3383, 189, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ID712 row and opens the SE708 policy row's caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3572, 114, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the SE708 policy row, read from the SE708RecordingPolicyText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSE708Recording() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblSE708Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSE708Recording";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("SE708RecordingPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3686, 102, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the SE708 caption cell and opens the cell for its drop-down, link and data
        /// source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3788, 65, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SE708 drop-down, bound by ID to SE708RecordingList_SqlDS, with the same
        /// Name/ID mapping and postback on every change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSE708Recording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlSE708Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSE708Recording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "SE708RecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3853, 169, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the SE708 drop-down and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4022, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the SE708 row, paired with ddlSE708Recording and using the
        /// SE708UserRecording record type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSE708Recording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlSE708Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSE708Recording";
            @__ctrl.AssociatedDropDownList = "ddlSE708Recording";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.SE708UserRecording;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4052, 151, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the SE708 link and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4203, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source used only by ddlSE708Recording; the drop-down can only bind to
        /// it while its ID stays SE708RecordingList_SqlDS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlSE708RecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.SE708RecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "SE708RecordingList_SqlDS";
            // Filters UserRecording by the value returned by dbo.RecordingSE708Type() and sorts by
            // Name, returning the ID and Name columns the drop-down maps.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type] = dbo.RecordingSE708Type() O" +
                "RDER BY [Name]";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4233, 189, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the SE708 row and opens the ID704 policy row's caption cell; this is the last
        /// policy row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4422, 114, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the ID704 policy row, read from the ID704RecordingPolicyText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblID704Recording() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblID704Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblID704Recording";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ID704RecordingPolicyText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4536, 102, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ID704 caption cell and opens the cell for its drop-down, link and data
        /// source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4638, 65, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ID704 drop-down, bound by ID to ID704RecordingList_SqlDS, with postback on
        /// change and the Name/ID mapping.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlID704Recording() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlID704Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlID704Recording";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "ID704RecordingList_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4703, 169, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ID704 drop-down and its link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4872, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link for the ID704 row, paired with ddlID704Recording and using the
        /// ID704UserRecording record type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlID704Recording() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlID704Recording = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlID704Recording";
            @__ctrl.AssociatedDropDownList = "ddlID704Recording";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.ID704UserRecording;
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 4902, 151, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the ID704 link and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5053, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source used only by ddlID704Recording, the last of the four data
        /// sources in the general field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlID704RecordingList_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.ID704RecordingList_SqlDS = @__ctrl;
            @__ctrl.ID = "ID704RecordingList_SqlDS";
            // Filters UserRecording by the value returned by dbo.RecordingID704Type() and sorts by
            // Name.
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [UserRecording] WHERE [Type] = dbo.RecordingID704Type() O" +
                "RDER BY [Name]";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5083, 189, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ID704 row and the inner table of the general field set. After this fragment
        /// the field set's content is balanced HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5272, 98, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the general field set from 49 children added through
        /// IParserAccessor.AddParsedSubObject. Each literal holds an unbalanced piece of table
        /// markup: one opens a cell, the next control sits inside it, and a later literal closes
        /// it. Moving any call therefore produces broken HTML or puts a control in the wrong row.
        /// The four data sources are added as children of this same field set, which keeps them
        /// where the drop-downs' DataSourceID lookups can find them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control3() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblRecordingMode();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControlddlRecordingMode();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblITurretRecording();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlITurretRecording();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl10;
            @__ctrl10 = this.@__BuildControlurlITurretRecording();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl11);
            // The turret data source is added only after ddlITurretRecording and its link. Binding
            // by ID happens later, so this order still works, and the AYRE and ARIA drop-downs
            // added afterwards use the same source.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl12;
            @__ctrl12 = this.@__BuildControlTurretRecordingList_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblAYRERecording();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl16;
            @__ctrl16 = this.@__BuildControlddlAYRERecording();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl18;
            @__ctrl18 = this.@__BuildControlurlAYRERecording();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControllblARIARecording();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl22;
            @__ctrl22 = this.@__BuildControlddlARIARecording();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl24;
            @__ctrl24 = this.@__BuildControlurlARIARecording();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.@__BuildControllblID712Recording();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl28;
            @__ctrl28 = this.@__BuildControlddlID712Recording();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl30;
            @__ctrl30 = this.@__BuildControlurlID712Recording();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl32;
            @__ctrl32 = this.@__BuildControlID712RecordingList_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.@__BuildControllblSE708Recording();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl36;
            @__ctrl36 = this.@__BuildControlddlSE708Recording();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl38;
            @__ctrl38 = this.@__BuildControlurlSE708Recording();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl40;
            @__ctrl40 = this.@__BuildControlSE708RecordingList_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.WebControls.Label @__ctrl42;
            @__ctrl42 = this.@__BuildControllblID704Recording();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl44;
            @__ctrl44 = this.@__BuildControlddlID704Recording();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl46;
            @__ctrl46 = this.@__BuildControlurlID704Recording();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl48;
            @__ctrl48 = this.@__BuildControlID704RecordingList_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl49);
            // The field-set caption is set only after all 49 children are in place; it is read
            // from the GeneralFieldSetText resource key with the current culture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("GeneralFieldSetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 266, 5129, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the left outer cell and opens the right top-aligned cell that holds the
        /// warning-tones field set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td style=\"vertical-align: top;\">\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5395, 72, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the warning-tone table and its header row. The two empty cells sit above the row
        /// caption and the master check box, so the four tone headings that follow line up with the
        /// four tone check boxes in the next row: 2 empty cells plus 4 headings gives 6 cells, the
        /// same as caption plus master plus 4 check boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td></td>\r\n                        <td></td>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5553, 151, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading for the telephony-calls column, read from the
        /// TelephonyRecordingWarningToneText resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTelephonyRecordingWarningTone() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblTelephonyRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTelephonyRecordingWarningTone";
            // Adds a data-recordingwarningtone-label attribute to the rendered element. The four
            // tone headings carry it and lblEnableRecordingWarningTone does not, so markup
            // selectors can tell the headings apart from the row caption.
            @__ctrl.Attributes["data-recordingwarningtone-label"] = "";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("TelephonyRecordingWarningToneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5704, 158, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the telephony heading cell and opens the ARD heading cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5862, 35, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ARD column heading, with the same marker attribute as the other tone headings
        /// and its text from ARDRecordingWarningToneText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblARDRecordingWarningTone() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblARDRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblARDRecordingWarningTone";
            @__ctrl.Attributes["data-recordingwarningtone-label"] = "";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("ARDRecordingWarningToneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5897, 146, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ARD heading cell and opens the MRD heading cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6043, 35, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the MRD column heading, with the marker attribute and its text from
        /// MRDRecordingWarningToneText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMRDRecordingWarningTone() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblMRDRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMRDRecordingWarningTone";
            @__ctrl.Attributes["data-recordingwarningtone-label"] = "";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("MRDRecordingWarningToneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6078, 146, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MRD heading cell and opens the Hoot heading cell, the last of the header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6224, 35, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Hoot column heading, the fourth and last control marked with
        /// data-recordingwarningtone-label, with its text from HootRecordingWarningToneText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHootRecordingWarningTone() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblHootRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHootRecordingWarningTone";
            @__ctrl.Attributes["data-recordingwarningtone-label"] = "";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("HootRecordingWarningToneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6259, 148, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the header row and opens the first cell of the check-box row, which holds the row
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6407, 88, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the master check box. It carries no marker attribute, so it is
        /// not grouped with the four column headings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEnableRecordingWarningTone() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.lblEnableRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEnableRecordingWarningTone";
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("EnableRecordingWarningToneText"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6495, 120, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the master check-box cell. Its right padding separates
        /// the master check box from the four tone columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"padding-right: 2em;\">");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6615, 63, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the master warning-tone check box. It has neither AutoPostBack nor the
        /// data-recordingwarningtone-checkbox marker, which sets it apart from the four per-kind
        /// check boxes that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRecordingWarningTone() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkRecordingWarningTone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRecordingWarningTone";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6678, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the centered cell under the telephony heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"text-align: center;\">");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6748, 63, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the telephony-calls tone check box. Its position, the third cell of the row,
        /// places it under the telephony heading, the third cell of the header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRecordingToneTelephoneCalls() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkRecordingToneTelephoneCalls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRecordingToneTelephoneCalls";
            // Marks it as one of the four tone check boxes. Exactly the four check boxes that line
            // up with the four marked headings carry this attribute.
            @__ctrl.Attributes["data-recordingwarningtone-checkbox"] = "";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6811, 112, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the telephony cell and opens the centered cell under the ARD heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"text-align: center;\">");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6923, 63, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ARD tone check box with the same marker attribute; it sits in column four,
        /// under lblARDRecordingWarningTone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRecordingToneARD() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkRecordingToneARD = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRecordingToneARD";
            @__ctrl.Attributes["data-recordingwarningtone-checkbox"] = "";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 6986, 101, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ARD cell and opens the centered cell under the MRD heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"text-align: center;\">");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7087, 63, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the MRD tone check box, marked like the others and placed in column five under
        /// its heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRecordingToneMRD() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkRecordingToneMRD = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRecordingToneMRD";
            @__ctrl.Attributes["data-recordingwarningtone-checkbox"] = "";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7150, 101, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MRD cell and opens the centered cell under the Hoot heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                        <td style=\"text-align: center;\">");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7251, 63, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Hoot tone check box, the last marked check box, in column six under
        /// lblHootRecordingWarningTone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkRecordingToneHoot() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkRecordingToneHoot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRecordingToneHoot";
            @__ctrl.Attributes["data-recordingwarningtone-checkbox"] = "";
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7314, 102, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Hoot cell, the check-box row and the warning-tone table, which balances the
        /// markup opened by __BuildControl__control31.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            ");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7416, 72, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the warning-tones field set from 21 children in markup order: the header row
        /// with its four marked headings, then the row with the caption, the master check box and
        /// the four marked tone check boxes. As in the general field set, the literals carry
        /// unbalanced table tags, so the add order must stay as written. The caption, from the
        /// WarningTonesFieldSet resource key, is set after all children are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control30() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblTelephonyRecordingWarningTone();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblARDRecordingWarningTone();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMRDRecordingWarningTone();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblHootRecordingWarningTone();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblEnableRecordingWarningTone();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl12;
            @__ctrl12 = this.@__BuildControlchkRecordingWarningTone();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl14;
            @__ctrl14 = this.@__BuildControlchkRecordingToneTelephoneCalls();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl16;
            @__ctrl16 = this.@__BuildControlchkRecordingToneARD();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl18;
            @__ctrl18 = this.@__BuildControlchkRecordingToneMRD();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl20;
            @__ctrl20 = this.@__BuildControlchkRecordingToneHoot();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("WarningTonesFieldSet"), global::System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 5467, 2046, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the right cell, the outer row and the outer table opened by
        /// __BuildControl__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            this.@__PageInspector_SetTraceData(new object[] {@__ctrl, null, 7513, 38, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills this control with its five top-level children: the opening table HTML, the general
        /// field set, the fragment between the two cells, the warning-tones field set and the
        /// closing HTML. Each field-set builder builds its whole subtree before returning, so every
        /// named base-class member is set once this method ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.users_users_usersrecordingdataentry_ascx @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__ctrl.AddParsedSubObject(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__ctrl.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control29();
            @__ctrl.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control30();
            @__ctrl.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control42();
            @__ctrl.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the tree in FrameworkInitialize, after the base implementation runs, so all child
        /// controls and base-class members exist as soon as this method returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Resolved once, when this class is first initialized, and shared by all instances. It is
        /// null when the helper type or method cannot be found, and then every SetTraceData call
        /// does nothing. Because it is a static initializer, an exception thrown during the lookup
        /// would surface as TypeInitializationException the first time the class is used.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
