/*
 * Builds the child-control tree of the DiagnosticsIG330 data-entry user control.
 * FrameworkInitialize calls __BuildControlTree, which calls one builder per child and appends each
 * result to this control, so the append order is the render order. Each builder for a named
 * control creates the instance, stores it in the matching inherited field, applies the theme skin
 * and then sets ID, localized text and other properties. Static HTML between the named controls
 * becomes LiteralControl fragments that open and close table rows and cells. Every builder reports
 * its control to an optional trace helper that is looked up once by reflection and skipped when it
 * is absent.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Reflection;
    using System.Web.Security.AntiXss;
    using System.Xml.Schema;
    using Velrarix.CMS.Web.Controls;
    
    
    /// <summary>
    /// Subclass of DiagnosticsIG330DataEntry that supplies its control tree. The fields the
    /// builders assign are declared in the base class, so base-class code sees the built controls
    /// once FrameworkInitialize has run, which is before the Init event.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_diagnosticsig330dataentry_ascx : Velrarix.CMS.Web.Devices.DiagnosticsIG330DataEntry {

        /// <summary>
        /// Starts false, is set to true by the first constructor call and is never reset; nothing
        /// else reads it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Only sets the virtual path and the static flag; the child controls are built later, when
        /// ASP.NET calls FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_diagnosticsig330dataentry_ascx() {
            // Must be set before the builders run, because every GetLocalResourceObject call
            // locates its resource file by this path. FrameworkInitialize runs after the
            // constructor, so the value is already in place when the resources are read.
            this.AppRelativeVirtualPath = "~/Devices/DiagnosticsIG330DataEntry.ascx";
            if ((global::ASP.devices_diagnosticsig330dataentry_ascx.@__initialized == false)) {
                global::ASP.devices_diagnosticsig330dataentry_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// context's profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the HttpApplication serving the request; the cast throws
        /// InvalidCastException if it is not a global_asax instance.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// First literal fragment: leading blank lines, then the opening tags of the first table
        /// row and its label cell, which lblNetworkTrace fills next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"

<tr>
    <td>");
#line 303 "Devices/DiagnosticsIG330DataEntry.ascx"
            // Literal fragments pass true as the last argument and server controls pass false; the
            // call does nothing when the trace helper was not found.
            __PageInspector_SetTraceData(@__ctrl, null, 303, 18, true);
#line default
            return @__ctrl;
        }

        /// <summary>
        /// Type.GetType with throwOnError false returns null rather than throwing when the
        /// assembly-qualified type cannot be loaded, and the lookup is case-sensitive. GetMethod
        /// then returns null if the type has no public method of that name. A null result disables
        /// tracing for the whole type.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        /// <summary>
        /// Calls the helper as a static method, passing the params array as its argument list, so
        /// the argument count and types must match the helper's signature or Invoke throws. When no
        /// helper was found the call is skipped.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((global::ASP.devices_diagnosticsig330dataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.devices_diagnosticsig330dataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the caption label of the network-trace row. Its text comes from local resources,
        /// not from markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblNetworkTrace() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When an IServiceProvider is registered as HttpRuntime.WebObjectActivator, the
            // control comes from it so dependency injection can supply or extend it; otherwise it
            // is constructed directly. Every builder in this class with a field follows the same
            // pattern.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            // The control is stored in the inherited field before configuration, so base-class
            // code reaches this exact instance.
            this.@lblNetworkTrace = @__ctrl;
            global::System.Web.UI.WebControls.Label @__parser = ((global::System.Web.UI.WebControls.Label)(@__ctrl));
#line 321 "Devices/DiagnosticsIG330DataEntry.ascx"
            // Applies the stylesheet theme skin first, so the ID and Text assigned afterwards
            // override any skin values.
            @__parser.ApplyStyleSheetSkin(this.Page);
#line default
#line 321 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "lblNetworkTrace";
#line default
#line 321 "Devices/DiagnosticsIG330DataEntry.ascx"
            // Reads the NetworkTraceText key from this control's local resources. A missing key
            // gives null, and Convert.ToString of a null object returns an empty string, so the
            // label renders empty instead of throwing.
            @__parser.Text = System.Convert.ToString(base.GetLocalResourceObject("NetworkTraceText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 321 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 321, 92, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell for chkNetworkTrace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
    <td>");
#line 413 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 413, 15, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for the network-trace setting. No Text is set, so its caption is only the
        /// separate label in the previous cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkNetworkTrace() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.@chkNetworkTrace = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__parser = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(@__ctrl));
#line 428 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ApplyStyleSheetSkin(this.Page);
#line default
#line 428 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "chkNetworkTrace";
#line default
#line 428 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 428, 62, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the network-trace row and opens the next row with its caption cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
</tr>
<tr>
    <td>");
#line 490 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 490, 28, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the attach-handset row, read from the AttachHandsetText resource key
        /// and converted the same way as the other labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAttachHandset() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblAttachHandset = @__ctrl;
            global::System.Web.UI.WebControls.Label @__parser = ((global::System.Web.UI.WebControls.Label)(@__ctrl));
#line 518 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ApplyStyleSheetSkin(this.Page);
#line default
#line 518 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "lblAttachHandset";
#line default
#line 518 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.Text = System.Convert.ToString(base.GetLocalResourceObject("AttachHandsetText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 518 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 518, 94, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the attach-handset caption cell and opens the cell for its drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
    <td>");
#line 612 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 612, 15, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down list for the attach-handset setting, stored in ddlAttachHandset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlAttachHandset() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlAttachHandset = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__parser = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(@__ctrl));
#line 627 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ApplyStyleSheetSkin(this.Page);
#line default
#line 627 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "ddlAttachHandset";
#line default
#line 627 "Devices/DiagnosticsIG330DataEntry.ascx"
            // Turns on the CMSDropDownList no-selection item for this list only;
            // ddlDigitalLoopbackMode leaves the property unset.
            @__parser.EnableNoSelectionItem = true;
#line default
#line 627 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 627, 96, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the attach-handset row and opens the digital-loopback-mode row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
</tr>
<tr>
    <td>");
#line 723 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 723, 28, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the digital-loopback-mode row, from the DigitalLoopbackModeText
        /// resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDigitalLoopbackMode() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblDigitalLoopbackMode = @__ctrl;
            global::System.Web.UI.WebControls.Label @__parser = ((global::System.Web.UI.WebControls.Label)(@__ctrl));
#line 751 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ApplyStyleSheetSkin(this.Page);
#line default
#line 751 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "lblDigitalLoopbackMode";
#line default
#line 751 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.Text = System.Convert.ToString(base.GetLocalResourceObject("DigitalLoopbackModeText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 751 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 751, 106, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the loopback-mode caption cell and opens the cell for its drop-down list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
    <td>");
#line 857 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 857, 15, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Drop-down list for the digital loopback mode. It is the only control here with a
        /// client-side handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlDigitalLoopbackMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.@ddlDigitalLoopbackMode = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__parser = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(@__ctrl));
#line 872 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ApplyStyleSheetSkin(this.Page);
#line default
#line 872 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "ddlDigitalLoopbackMode";
#line default
#line 872 "Devices/DiagnosticsIG330DataEntry.ascx"
            // The string names a browser-side function called with the list element; the rendered
            // page must define DigitalLoopbackModeChanged for a selection change to run anything.
            @__parser.OnClientSelectedIndexChanged = "DigitalLoopbackModeChanged(this)";
#line default
#line 872 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 872, 137, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the loopback-mode row without opening another one. The next row is the server-side
        /// trAllowT1RemoteLoopback, which renders its own row tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
</tr>
");
#line 1009 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1009, 14, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the T1 remote loopback row. It is not added to the tree directly;
        /// __BuildControl__control10 places it inside a server-side table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblAllowT1RemoteLoopback() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            this.@lblAllowT1RemoteLoopback = @__ctrl;
            global::System.Web.UI.WebControls.Label @__parser = ((global::System.Web.UI.WebControls.Label)(@__ctrl));
#line 1082 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ApplyStyleSheetSkin(this.Page);
#line default
#line 1082 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "lblAllowT1RemoteLoopback";
#line default
#line 1082 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.Text = System.Convert.ToString(base.GetLocalResourceObject("AllowT1RemoteLoopbackText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 1082 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1082, 110, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side td cell whose only child is lblAllowT1RemoteLoopback, attached through
        /// IParserAccessor.AddParsedSubObject in the same way markup children are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblAllowT1RemoteLoopback();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
#line 1078 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1078, 119, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for allowing T1 remote loopback; like chkNetworkTrace, it has no text of its
        /// own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkAllowT1RemoteLoopback() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.@chkAllowT1RemoteLoopback = @__ctrl;
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__parser = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(@__ctrl));
#line 1207 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ApplyStyleSheetSkin(this.Page);
#line default
#line 1207 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "chkAllowT1RemoteLoopback";
#line default
#line 1207 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1207, 71, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the T1 remote loopback row, holding only chkAllowT1RemoteLoopback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkAllowT1RemoteLoopback();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
#line 1203 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1203, 80, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection with the caption cell first and the checkbox cell
        /// second; the add order is the column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the T1 remote loopback row as an HtmlTableRow stored in trAllowT1RemoteLoopback.
        /// Unlike the literal rows, it is a server control, so the label and checkbox can be shown
        /// or hidden together through this one field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAllowT1RemoteLoopback() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.@trAllowT1RemoteLoopback = @__ctrl;
            System.Web.UI.HtmlControls.HtmlTableRow @__parser = ((System.Web.UI.HtmlControls.HtmlTableRow)(@__ctrl));
#line 1023 "Devices/DiagnosticsIG330DataEntry.ascx"
            // The ID is set before the cells are added, so the cells join a row that already has
            // its final ID.
            @__parser.ID = "trAllowT1RemoteLoopback";
#line default
            this.@__BuildControl__control9(@__ctrl.Cells);
#line 1023 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1023, 267, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal newline between the T1 row and the first channel-flags control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
#line 1290 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1290, 2, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// First of 4 devices_ig330channelflags_ascx instances, this one for remote channel
        /// loopback. The instances share a type but get different IDs, fields and resource texts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private devices_ig330channelflags_ascx @__BuildControlremoteChannelLoopback() {
            devices_ig330channelflags_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((devices_ig330channelflags_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devices_ig330channelflags_ascx))));
            }
            else {
                @__ctrl = new devices_ig330channelflags_ascx();
            }
            this.@remoteChannelLoopback = @__ctrl;
            devices_ig330channelflags_ascx @__parser = ((devices_ig330channelflags_ascx)(@__ctrl));
#line 1292 "Devices/DiagnosticsIG330DataEntry.ascx"
            // Needed because the instance is created directly instead of through LoadControl. It
            // attaches the user control to this page and runs its own FrameworkInitialize, so the
            // control's children exist before its properties are set.
            @__parser.InitializeAsUserControl(this.Page);
#line default
#line 1292 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "remoteChannelLoopback";
#line default
#line 1292 "Devices/DiagnosticsIG330DataEntry.ascx"
            // This instance is the only one of the 4 with AllChannelsEnabled set to true; the
            // three muting instances set it to false.
            @__parser.AllChannelsEnabled = true;
#line default
#line 1292 "Devices/DiagnosticsIG330DataEntry.ascx"
            // The group caption comes from DigitalChannelLoopbackText and the per-channel flag
            // caption from LoopbackText; both fall back to an empty string if the key is missing.
            @__parser.ChannelGroupText = System.Convert.ToString(base.GetLocalResourceObject("DigitalChannelLoopbackText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 1292 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.FlagsText = System.Convert.ToString(base.GetLocalResourceObject("LoopbackText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 1292 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1292, 209, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal newline between the remote-loopback and digital-muting channel-flags controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
#line 1501 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1501, 2, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Channel-flags control for digital channel muting, with AllChannelsEnabled false and the
        /// group caption from DigitalChannelMutingText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private devices_ig330channelflags_ascx @__BuildControldigitalChannelMuting() {
            devices_ig330channelflags_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((devices_ig330channelflags_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devices_ig330channelflags_ascx))));
            }
            else {
                @__ctrl = new devices_ig330channelflags_ascx();
            }
            this.@digitalChannelMuting = @__ctrl;
            devices_ig330channelflags_ascx @__parser = ((devices_ig330channelflags_ascx)(@__ctrl));
#line 1503 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.InitializeAsUserControl(this.Page);
#line default
#line 1503 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "digitalChannelMuting";
#line default
#line 1503 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.AllChannelsEnabled = false;
#line default
#line 1503 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ChannelGroupText = System.Convert.ToString(base.GetLocalResourceObject("DigitalChannelMutingText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 1503 "Devices/DiagnosticsIG330DataEntry.ascx"
            // MuteRxText supplies the flag caption here and in the two RTP muting instances, so
            // changing that resource changes all 3.
            @__parser.FlagsText = System.Convert.ToString(base.GetLocalResourceObject("MuteRxText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 1503 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1503, 205, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal newline before the sbRtpChannelMuting control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
#line 1708 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1708, 2, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Channel-flags control for SB RTP channel muting. It is configured like
        /// digitalChannelMuting except for the ID, field and the SbRTPChannelMutingText group
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private devices_ig330channelflags_ascx @__BuildControlsbRtpChannelMuting() {
            devices_ig330channelflags_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((devices_ig330channelflags_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devices_ig330channelflags_ascx))));
            }
            else {
                @__ctrl = new devices_ig330channelflags_ascx();
            }
            this.@sbRtpChannelMuting = @__ctrl;
            devices_ig330channelflags_ascx @__parser = ((devices_ig330channelflags_ascx)(@__ctrl));
#line 1710 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.InitializeAsUserControl(this.Page);
#line default
#line 1710 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "sbRtpChannelMuting";
#line default
#line 1710 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.AllChannelsEnabled = false;
#line default
#line 1710 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ChannelGroupText = System.Convert.ToString(base.GetLocalResourceObject("SbRTPChannelMutingText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 1710 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.FlagsText = System.Convert.ToString(base.GetLocalResourceObject("MuteRxText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 1710 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1710, 201, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal newline before the rtpChannelMuting control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
#line 1911 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1911, 2, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Channel-flags control for RTP channel muting, with its group caption from
        /// RTPChannelMutingText; it is the last named control in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private devices_ig330channelflags_ascx @__BuildControlrtpChannelMuting() {
            devices_ig330channelflags_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((devices_ig330channelflags_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(devices_ig330channelflags_ascx))));
            }
            else {
                @__ctrl = new devices_ig330channelflags_ascx();
            }
            this.@rtpChannelMuting = @__ctrl;
            devices_ig330channelflags_ascx @__parser = ((devices_ig330channelflags_ascx)(@__ctrl));
#line 1913 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.InitializeAsUserControl(this.Page);
#line default
#line 1913 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ID = "rtpChannelMuting";
#line default
#line 1913 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.AllChannelsEnabled = false;
#line default
#line 1913 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.ChannelGroupText = System.Convert.ToString(base.GetLocalResourceObject("RTPChannelMutingText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 1913 "Devices/DiagnosticsIG330DataEntry.ascx"
            @__parser.FlagsText = System.Convert.ToString(base.GetLocalResourceObject("MuteRxText"), global::System.Globalization.CultureInfo.CurrentCulture);
#line default
#line 1913 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 1913, 197, false);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline after the last channel-flags control, and the final child of the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
");
#line 2110 "Devices/DiagnosticsIG330DataEntry.ascx"
            __PageInspector_SetTraceData(@__ctrl, null, 2110, 2, true);
#line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends 23 direct children in order: 12 literal fragments, 6 label and input controls,
        /// the T1 row and 4 channel-flags controls. The T1 label and checkbox are nested inside the
        /// row, not listed here. Moving an append moves the control in the output and can split the
        /// table tags the literals open and close.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devices_diagnosticsig330dataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
#line 1 "~/Devices/DiagnosticsIG330DataEntry.ascx"
            // The first child is added through the parameter and the rest through __parser1, which
            // refers to the same object, so all 23 land in one Controls collection.
            @__ctrl.AddParsedSubObject(@__ctrl1);
            devices_diagnosticsig330dataentry_ascx @__parser1 = @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblNetworkTrace();
            @__parser1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser1.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlchkNetworkTrace();
            @__parser1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control4();
            @__parser1.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblAttachHandset();
            @__parser1.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control5();
            @__parser1.AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlAttachHandset();
            @__parser1.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control6();
            @__parser1.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblDigitalLoopbackMode();
            @__parser1.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control7();
            @__parser1.AddParsedSubObject(@__ctrl11);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl12;
            @__ctrl12 = this.@__BuildControlddlDigitalLoopbackMode();
            @__parser1.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control8();
            @__parser1.AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            @__ctrl14 = this.@__BuildControltrAllowT1RemoteLoopback();
            @__parser1.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control12();
            @__parser1.AddParsedSubObject(@__ctrl15);
            devices_ig330channelflags_ascx @__ctrl16;
            @__ctrl16 = this.@__BuildControlremoteChannelLoopback();
            @__parser1.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control13();
            @__parser1.AddParsedSubObject(@__ctrl17);
            devices_ig330channelflags_ascx @__ctrl18;
            @__ctrl18 = this.@__BuildControldigitalChannelMuting();
            @__parser1.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control14();
            @__parser1.AddParsedSubObject(@__ctrl19);
            devices_ig330channelflags_ascx @__ctrl20;
            @__ctrl20 = this.@__BuildControlsbRtpChannelMuting();
            @__parser1.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control15();
            @__parser1.AddParsedSubObject(@__ctrl21);
            devices_ig330channelflags_ascx @__ctrl22;
            @__ctrl22 = this.@__BuildControlrtpChannelMuting();
            @__parser1.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control16();
            @__parser1.AddParsedSubObject(@__ctrl23);
        }
        
        /// <summary>
        /// ASP.NET calls this during the control's initialization, before the Init event. The base
        /// call comes first, then the tree is built, so each instance gets its own new set of child
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Evaluated once when the type is initialized. If the helper is not found the value stays
        /// null for the AppDomain's lifetime, and every __PageInspector_SetTraceData call is
        /// skipped.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.devices_diagnosticsig330dataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
