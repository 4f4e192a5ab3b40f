/*
 * Builds the control tree of a diagnostics window page that runs inside the CMSWindow master page.
 * The header gets a localized title, and the main area gets a device-name label, a read-only name
 * box, a server-side validator and a MultiView holding three views, each wrapping one data-entry
 * user control. FrameworkInitialize calls __BuildControlTree. That method sets the master page and
 * theme and registers two content templates, whose builder methods run later, when the master
 * instantiates its placeholders. Each builder creates a control, stores it in the page field of
 * the same name, sets its ID and properties, and reports trace data through an optional helper
 * found by reflection. The file-dependency list is static, built once and handed to every
 * instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Derives from the DiagnosticsWindow code-behind class and implements IHttpHandler, so an
    /// instance handles its own request. IRequiresSessionState makes ASP.NET load read-write
    /// session state before ProcessRequest runs.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class devices_diagnosticswindow_aspx : Velrarix.CMS.Web.Devices.DiagnosticsWindow, System.Web.SessionState.IRequiresSessionState, IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by all instances of the page for the life of the application
        /// domain; the constructor sets it only after __fileDependencies has been filled.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies. It is never inspected, only handed back
        /// to AddWrappedFileDependencies in FrameworkInitialize, which is why it is typed as
        /// object.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public devices_diagnosticswindow_aspx() {
            // Lists seven app-relative paths: the page itself, its master page and five user
            // controls. They are wrapped once and then reused by every later instance.
            string[] dependencies;
            // Set on every instance, unlike the static dependency list, because the virtual path
            // is per-instance state of the page.
            this.AppRelativeVirtualPath = "~/Devices/DiagnosticsWindow.aspx";
            if ((devices_diagnosticswindow_aspx.__initialized == false)) {
                dependencies = new string[7];
                dependencies[0] = "~/Devices/DiagnosticsWindow.aspx";
                dependencies[1] = "~/CMSWindow.Master";
                dependencies[2] = "~/Devices/DiagnosticsNGenDataEntry.ascx";
                dependencies[3] = "~/Devices/DiagnosticsISeriesDataEntry.ascx";
                dependencies[4] = "~/Devices/DiagnosticsIG330DataEntry.ascx";
                dependencies[5] = "~/Devices/iG330ChannelFlags.ascx";
                dependencies[6] = "~/Controls/CMSTextBox.ascx";
                devices_diagnosticswindow_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                devices_diagnosticswindow_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 is about 347 days (30,000,000 / 86,400),
            // which in practice keeps the request from timing out. ASP.NET enforces this value
            // only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Casts Context.Profile to DefaultProfile; an InvalidCastException is thrown if the
        /// configured profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the global_asax type so page code can reach its
        /// members without casting; the cast throws if the application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Hides Page.Master with a version typed as CMSWindowMaster. The cast succeeds only while
        /// MasterPageFile, set in __BuildControlTree, points to a master of that class.
        /// </summary>
        public new Velrarix.CMS.Web.Pages.CMSWindowMaster Master {
            get {
                return ((Velrarix.CMS.Web.Pages.CMSWindowMaster)(base.Master));
            }
        }
        
        /// <summary>
        /// Whitespace placed before the title in headContentPH. Across this class, the last
        /// argument of each trace call is true for literal text and false for server controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(__ctrl, null, 748, 6, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Looks up the tracing helper type by assembly-qualified name, with throwOnError false.
        /// When the assembly is absent, Type.GetType returns null and so does this method, and
        /// GetMethod also returns null if no public method has that name. A null result turns every
        /// later trace call into a no-op.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type t;
            t = global::System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((t != null)) return t.GetMethod(helperName);
            return null;
        }
        
        /// <summary>
        /// Invokes the helper as a static method (null target), passing the params array straight
        /// through as its argument list. Nothing happens when the helper was not found.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
        }

        /// <summary>
        /// Creates the title control, whose text comes from the page's local resource key TitleText
        /// and is converted with the current culture. The culture is the one set by
        /// InitializeCulture, which __BuildControlTree calls before this template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize __ctrl;
      // When an application-wide activator is registered, the control comes from it, which lets a
      // dependency-injection container construct it; otherwise it is created with new. The cast
      // assumes the activator returns an instance of the requested type, and every builder below
      // follows the same pattern.
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.WebControls.Localize)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Localize))));
      }
      else {
          __ctrl = new global::System.Web.UI.WebControls.Localize();
      }
            global::System.Web.UI.WebControls.Localize Localize1 = __ctrl;
            // Storing the control in the page field lets the code-behind reach it once the
            // template has run; the local of the same name is not used afterward.
            this.Localize1 = __ctrl;
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "Localize1";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("TitleText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(__ctrl, null, 754, 82, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(__ctrl, null, 836, 2, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills headContentPH with whitespace, the localized title and a newline.
        /// AddParsedSubObject appends, so the call order is also the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlheadContent(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Localize __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            @__ctrl1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            @__ctrl2 = this.__BuildControlLocalize1();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            @__ctrl3 = this.__BuildControl__control3();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Opens a table row and its first cell. The matching closing tags arrive in literals 5 and
        /// 7, so these literals and the controls between them must stay in this order to produce
        /// valid markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(__ctrl, null, 939, 24, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption label, whose text comes from the resource key NameText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDeviceName() {
            global::System.Web.UI.WebControls.Label __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
      }
      else {
          __ctrl = new global::System.Web.UI.WebControls.Label();
      }
            global::System.Web.UI.WebControls.Label lblDeviceName = __ctrl;
            this.lblDeviceName = __ctrl;
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            // Applies the page's style-sheet skin before the properties below are set, so the ID
            // and text assigned here win over any skin values.
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "lblDeviceName";
            __ctrl.Text = global::System.Convert.ToString(this.GetLocalResourceObject("NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(__ctrl, null, 963, 82, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(__ctrl, null, 1045, 33, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the CMSTextBox user control. InitializeAsUserControl attaches it to this page
        /// before its ID and properties are set. The page field is typed as the code-behind class
        /// while the instance is ASP.CMSTextBox, so both casts require the latter to derive from
        /// the former.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UserControl __BuildControltxtDeviceName() {
            global::System.Web.UI.UserControl __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.UserControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.CMSTextBox))));
      }
      else {
          __ctrl = new ASP.CMSTextBox();
      }
            ASP.CMSTextBox txtDeviceName = ((ASP.CMSTextBox)(__ctrl));
            this.txtDeviceName = ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(__ctrl));
            __ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(txtDeviceName)).ID = "txtDeviceName";
            ((global::Velrarix.CMS.Web.Controls.CMSTextBox)(txtDeviceName)).ReadOnly = true;
            __PageInspector_SetTraceData(__ctrl, null, 1078, 75, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(__ctrl, null, 1153, 14, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a CustomValidator that is checked only on the server, because EnableClientScript
        /// is false. With Dynamic display it takes no layout space while valid, and no
        /// ControlToValidate is set, so it is not tied to any input field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalidExceptionThrown() {
            global::System.Web.UI.WebControls.CustomValidator __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
      }
      else {
          __ctrl = new global::System.Web.UI.WebControls.CustomValidator();
      }
            global::System.Web.UI.WebControls.CustomValidator validExceptionThrown = __ctrl;
            this.validExceptionThrown = __ctrl;
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            __ctrl.ID = "validExceptionThrown";
            // Turns off theming for this validator; the style-sheet skin has already been applied
            // on the line above.
            __ctrl.EnableTheming = false;
            __ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            __PageInspector_SetTraceData(__ctrl, null, 1167, 131, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    ");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(__ctrl, null, 1298, 32, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the MultiView. Unlike the literals outside it, this literal and the
        /// ones inside the views are not given a TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(__ctrl, null, 1388, 10, true);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(__ctrl, null, 1443, 14, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the NGen data-entry user control with the same activator, initialize-then-set-ID
        /// order as the name box; the field is typed as DiagnosticsNGenDataEntry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UserControl __BuildControlnGenDEC() {
            global::System.Web.UI.UserControl __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.UserControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.devices_diagnosticsngendataentry_ascx))));
      }
      else {
          __ctrl = new ASP.devices_diagnosticsngendataentry_ascx();
      }
            ASP.devices_diagnosticsngendataentry_ascx nGenDEC = ((ASP.devices_diagnosticsngendataentry_ascx)(__ctrl));
            this.nGenDEC = ((Velrarix.CMS.Web.Devices.DiagnosticsNGenDataEntry)(__ctrl));
            __ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(nGenDEC)).ID = "nGenDEC";
            __PageInspector_SetTraceData(__ctrl, null, 1457, 67, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(__ctrl, null, 1524, 10, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first view: whitespace, the NGen entry control, then whitespace. The entry
        /// control is built here whether or not this view is active, so all three entry controls
        /// exist on every request, and the MultiView renders only the active one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlviewNGenDevice() {
            global::System.Web.UI.WebControls.View __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.WebControls.View)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.View))));
      }
      else {
          __ctrl = new global::System.Web.UI.WebControls.View();
      }
            global::System.Web.UI.WebControls.View viewNGenDevice = __ctrl;
            this.viewNGenDevice = __ctrl;
            __ctrl.ID = "viewNGenDevice";
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.View __parent2 = __ctrl;
            global::System.Web.UI.UserControl __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            @__ctrl1 = this.__BuildControl__control9();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl1);
            @__ctrl2 = this.__BuildControlnGenDEC();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl2);
            @__ctrl3 = this.__BuildControl__control10();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(__ctrl, null, 1398, 147, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(__ctrl, null, 1545, 10, true);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(__ctrl, null, 1603, 14, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the ISeries data-entry user control, stored in a field typed as
        /// DiagnosticsISeriesDataEntry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UserControl __BuildControliSeriesDEC() {
            global::System.Web.UI.UserControl __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.UserControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.devices_diagnosticsiseriesdataentry_ascx))));
      }
      else {
          __ctrl = new ASP.devices_diagnosticsiseriesdataentry_ascx();
      }
            ASP.devices_diagnosticsiseriesdataentry_ascx iSeriesDEC = ((ASP.devices_diagnosticsiseriesdataentry_ascx)(__ctrl));
            this.iSeriesDEC = ((Velrarix.CMS.Web.Devices.DiagnosticsISeriesDataEntry)(__ctrl));
            __ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(iSeriesDEC)).ID = "iSeriesDEC";
            __PageInspector_SetTraceData(__ctrl, null, 1617, 73, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(__ctrl, null, 1690, 10, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second view around the ISeries entry control, in the same shape as
        /// viewNGenDevice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlviewISeriesDevice() {
            global::System.Web.UI.WebControls.View __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.WebControls.View)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.View))));
      }
      else {
          __ctrl = new global::System.Web.UI.WebControls.View();
      }
            global::System.Web.UI.WebControls.View viewISeriesDevice = __ctrl;
            this.viewISeriesDevice = __ctrl;
            __ctrl.ID = "viewISeriesDevice";
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.View __parent2 = __ctrl;
            global::System.Web.UI.UserControl __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            @__ctrl1 = this.__BuildControl__control12();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl1);
            @__ctrl2 = this.__BuildControliSeriesDEC();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl2);
            @__ctrl3 = this.__BuildControl__control13();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(__ctrl, null, 1555, 156, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(__ctrl, null, 1711, 10, true);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(__ctrl, null, 1767, 14, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the IG330 data-entry user control, stored in a field typed as
        /// DiagnosticsIG330DataEntry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UserControl __BuildControliG330DEC() {
            global::System.Web.UI.UserControl __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.UserControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.devices_diagnosticsig330dataentry_ascx))));
      }
      else {
          __ctrl = new ASP.devices_diagnosticsig330dataentry_ascx();
      }
            ASP.devices_diagnosticsig330dataentry_ascx iG330DEC = ((ASP.devices_diagnosticsig330dataentry_ascx)(__ctrl));
            this.iG330DEC = ((Velrarix.CMS.Web.Devices.DiagnosticsIG330DataEntry)(__ctrl));
            __ctrl.InitializeAsUserControl(this.Page);
            ((global::System.Web.UI.Control)(iG330DEC)).ID = "iG330DEC";
            __PageInspector_SetTraceData(__ctrl, null, 1781, 69, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            __PageInspector_SetTraceData(__ctrl, null, 1850, 10, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third view around the IG330 entry control, in the same shape as the other two
        /// views.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlviewIG330Device() {
            global::System.Web.UI.WebControls.View __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.WebControls.View)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.View))));
      }
      else {
          __ctrl = new global::System.Web.UI.WebControls.View();
      }
            global::System.Web.UI.WebControls.View viewIG330Device = __ctrl;
            this.viewIG330Device = __ctrl;
            __ctrl.ID = "viewIG330Device";
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.View __parent2 = __ctrl;
            global::System.Web.UI.UserControl __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            @__ctrl1 = this.__BuildControl__control15();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl1);
            @__ctrl2 = this.__BuildControliG330DEC();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl2);
            @__ctrl3 = this.__BuildControl__control16();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(__ctrl, null, 1721, 150, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            __PageInspector_SetTraceData(__ctrl, null, 1871, 6, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the MultiView that chooses among the three device-specific entry forms. No
        /// ActiveViewIndex is set here, so it keeps its default of -1 and shows no view until the
        /// code-behind picks one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlmultiviewDiagnosticsDE() {
            global::System.Web.UI.WebControls.MultiView __ctrl;
      if (global::System.Web.HttpRuntime.WebObjectActivator != null) {
          __ctrl = ((global::System.Web.UI.WebControls.MultiView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.MultiView))));
      }
      else {
          __ctrl = new global::System.Web.UI.WebControls.MultiView();
      }
            global::System.Web.UI.WebControls.MultiView multiviewDiagnosticsDE = __ctrl;
            this.multiviewDiagnosticsDE = __ctrl;
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "multiviewDiagnosticsDE";
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.MultiView __parent2 = __ctrl;
            global::System.Web.UI.WebControls.View __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.View __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.WebControls.View __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            // MultiView accepts View children and drops literal whitespace. View indexes therefore
            // follow the order of these calls: 0 for NGen, 1 for ISeries, 2 for IG330. Reordering
            // the calls changes which index selects which form.
            @__ctrl1 = this.__BuildControl__control8();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl1);
            @__ctrl2 = this.__BuildControlviewNGenDevice();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl2);
            @__ctrl3 = this.__BuildControl__control11();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl3);
            @__ctrl4 = this.__BuildControlviewISeriesDevice();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl4);
            @__ctrl5 = this.__BuildControl__control14();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl5);
            @__ctrl6 = this.__BuildControlviewIG330Device();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl6);
            @__ctrl7 = this.__BuildControl__control17();
            ((global::System.Web.UI.IParserAccessor)(__parent2)).AddParsedSubObject(__ctrl7);
            __PageInspector_SetTraceData(__ctrl, null, 1330, 563, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            __ctrl.TemplateControl = ((global::System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(__ctrl, null, 1893, 2, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills inputContentPH with the table row (label, read-only name box, validator) followed
        /// by the MultiView. The literals carry the row and cell tags, so the calls must keep this
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlmainContent(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.UserControl __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.WebControls.CustomValidator __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::System.Web.UI.WebControls.MultiView __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            @__ctrl1 = this.__BuildControl__control4();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            @__ctrl2 = this.__BuildControllblDeviceName();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            @__ctrl3 = this.__BuildControl__control5();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            @__ctrl4 = this.__BuildControltxtDeviceName();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl4);
            @__ctrl5 = this.__BuildControl__control6();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl5);
            @__ctrl6 = this.__BuildControlvalidExceptionThrown();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl6);
            @__ctrl7 = this.__BuildControl__control7();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl7);
            @__ctrl8 = this.__BuildControlmultiviewDiagnosticsDE();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl8);
            @__ctrl9 = this.__BuildControl__control18();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl9);
        }
        
        /// <summary>
        /// Sets the master page and theme here, before the page lifecycle starts, which is the
        /// stage at which both can still be assigned. The content templates are only registered at
        /// this point. Their build methods run when the master's ContentPlaceHolder with the
        /// matching ID instantiates them, so the master must contain headContentPH and
        /// inputContentPH or loading the page fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(devices_diagnosticswindow_aspx __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl.MasterPageFile = "~/CMSWindow.master";
            __ctrl.Theme = "CMS";
            this.InitializeCulture();
            this.AddContentTemplate("headContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlheadContent)));
            this.AddContentTemplate("inputContentPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlmainContent)));
            // Only whitespace is added directly to the page, since any real content must sit
            // inside the two templates when a master page is used.
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n\r\n");
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n");
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Calls base first, then builds the tree, then registers the file dependencies that the
        /// constructor has already computed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(devices_diagnosticswindow_aspx.__fileDependencies);
            // Turns on request validation, so a later read of Form, QueryString or Cookies throws
            // HttpRequestValidationException on input that looks like markup.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses to tell this page type apart, for
        /// example when checking that posted view state belongs to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -192200732;
        }
        
        /// <summary>
        /// Only delegates to Page.ProcessRequest, which runs the whole page lifecycle, including
        /// FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Resolved once, by the static initializer, when the type is first used. Every trace call
        /// reads it, so when it is null, tracing costs only a null check.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");    
    }
}
