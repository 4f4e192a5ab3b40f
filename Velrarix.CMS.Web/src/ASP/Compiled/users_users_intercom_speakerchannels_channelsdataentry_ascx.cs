/*
 * Builds the speaker channel data-entry user control as a fixed two-column HTML table with a panel
 * after it, and provides a factory for three speaker channel control classes. The factory methods
 * and every control builder share one rule: use `HttpRuntime.WebObjectActivator` when one is
 * registered, and otherwise call the constructor. During `FrameworkInitialize` the builders run in
 * document order, each appending either an HTML literal or a configured server control to the
 * control. Each builder also passes trace data to an optional helper. That helper is resolved once
 * by reflection into a static field and is skipped when it is absent.
 */
namespace __ASP {
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Web;
    
    
    /// <summary>
    /// Holds one creation method for each of three control classes and nothing else; the private
    /// constructor below means the class is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_zivpyxij
    {
        
        private FastObjectFactory_app_web_zivpyxij()
        {
        }

        /// <summary>
        /// Returns the activator's result when an activator is registered, whatever that result is
        /// (including null), and does not fall back to `new`; only when no activator exists is the
        /// control constructed directly.
        /// </summary>
        private static object Create_ASP_users_users_intercom_speakerchannels_channelsdataentry_ascx()
        {
            IServiceProvider provider = HttpRuntime.WebObjectActivator;
            if (provider != null) {
                return provider.GetService(typeof(ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx));
            }
            return new ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx();
        }
        
        /// <summary>
        /// Same activator-or-constructor rule as the method above, applied to the ard channel
        /// settings control.
        /// </summary>
        private static object Create_ASP_users_users_intercom_speakerchannels_ardchannelsettings_ascx()
        {
            IServiceProvider provider = HttpRuntime.WebObjectActivator;
            if (provider != null) {
                return provider.GetService(typeof(ASP.users_users_intercom_speakerchannels_ardchannelsettings_ascx));
            }
            return new ASP.users_users_intercom_speakerchannels_ardchannelsettings_ascx();
        }
        
        /// <summary>
        /// Same activator-or-constructor rule again, applied to the mrd channel settings control.
        /// </summary>
        private static object Create_ASP_users_users_intercom_speakerchannels_mrdchannelsettings_ascx()
        {
            IServiceProvider provider = HttpRuntime.WebObjectActivator;
            if (provider != null) {
                return provider.GetService(typeof(ASP.users_users_intercom_speakerchannels_mrdchannelsettings_ascx));
            }
            return new ASP.users_users_intercom_speakerchannels_mrdchannelsettings_ascx();
        }
    }
}

namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    
    
    /// <summary>
    /// Concrete control built from the `ChannelsDataEntry` base class; it adds the control tree,
    /// the typed `Profile` and `ApplicationInstance` accessors, and the trace hooks, while event
    /// handlers such as `ddlPriority_SelectedIndexChanged` live in the base class.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class users_users_intercom_speakerchannels_channelsdataentry_ascx : global::Velrarix.CMS.Web.Users.SpeakerChannels.ChannelsDataEntry {
        
        /// <summary>
        /// Static and therefore shared by every instance in the application domain; the first
        /// constructor call sets it to true and nothing here sets it back.
        /// </summary>
        private static bool __initialized;

        [DebuggerNonUserCode()]
        public users_users_intercom_speakerchannels_channelsdataentry_ascx() {
            // Local resource lookups made later with `GetLocalResourceObject` are resolved against
            // this virtual path, so it must match the control's real location or the label texts
            // will not be found.
            this.AppRelativeVirtualPath = "~/Users/Users/Intercom/SpeakerChannels/ChannelsDataEntry.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast rather than `as`, so a profile of any other type throws
                // `InvalidCastException` instead of returning null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        protected global_asax ApplicationInstance {
            get {
                // A direct cast as well: if the running application instance is not `global_asax`,
                // reading this property throws.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #pragma warning disable 1591

        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the table and the first row's label cell; the channel number label is appended
            // right after this text and lands inside that cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            
            // The array passed here is the control, null, two numbers and a flag. In every call in
            // this class the flag is true for literal text and false for server controls. The
            // numbers chain: each call's first number is the previous call's first plus second,
            // for example 192 + 35 = 227 in the next builder.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 192, 35, true});
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // Both flags are false, so a missing assembly or type yields null instead of an
            // exception, and the name match is case-sensitive.
            System.Type waitForDebuggerHelper = Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Returns null both when the type is absent and when it has no public method of that
            // name, so callers only need one null check.
            return ((waitForDebuggerHelper != null) ? waitForDebuggerHelper.GetMethod(helperName) : null);
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Reads the cached static once; when the helper could not be resolved, each trace call
            // costs only this null check and does nothing else.
            System.Reflection.MethodInfo pageInspectorSetTraceData = __PageInspector_SetTraceDataMethod;
            if ((pageInspectorSetTraceData != null)) {
                // Invoked with a null target, so the resolved method has to be static; an
                // exception thrown inside it propagates out of the control builder that called
                // this.
                pageInspectorSetTraceData.Invoke(null, parameters);
            }
        }
        /// <summary>
        /// Resolved once, when the type is initialised, before any instance builds its tree; every
        /// instance then shares the same result, including a null result.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Control __BuildControllblChannelNumber.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblChannelNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Either path yields one `Label`; the direct cast means an activator that returns an
            // object of another type throws here.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // Stored in the base class field before any property is set, so base class code that
            // reads `lblChannelNumber` later works on the same instance that is rendered.
            this.lblChannelNumber = @__ctrl;
            // The skin is applied before ID and text are assigned, so the explicit values below
            // override anything the stylesheet theme sets for these properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChannelNumber";
            // `Convert.ToString` with an object argument returns an empty string for a null
            // resource, so a missing `ChannelNumberText` entry shows a blank label rather than
            // throwing.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ChannelNumberText"), System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 227, 94, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the label cell and opens the value cell that will hold the channel number
            // box.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 321, 33, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControltxtChannelNumber.
        /// </summary>
        [DebuggerNonUserCode()]
        private CMSNumericTextBox __BuildControltxtChannelNumber() {
            CMSNumericTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtChannelNumber = @__ctrl;
            // The numeric box is set up with `InitializeAsUserControl` rather than a skin call, so
            // it is treated as a user control attached to this page even though it is created with
            // `new` here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtChannelNumber";
            // Read-only, so the channel number is displayed but cannot be edited in this form.
            @__ctrl.ReadOnly = true;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 354, 85, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the first row and starts the second row's label cell for the latched setting.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 439, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControllblLatched.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblLatched() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblLatched = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLatched";
            // Same null-to-empty rule as the channel number label, using the `LatchedText` key.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("LatchedText"), System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 489, 93, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the latched label cell and opens the cell that holds the checkbox.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 582, 33, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlchkLatched.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSCheckBox __BuildControlchkLatched() {
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            this.chkLatched = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The checkbox gets no text and no postback, so its value only reaches the server with
            // the next postback caused by something else.
            @__ctrl.ID = "chkLatched";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 615, 57, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the latched row and opens the priority row; the extra space before the line
            // break changes nothing in how the table renders.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr> \r\n    <tr>\r\n        <td>");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 672, 51, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControllblPriority.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPriority() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPriority";
            // Text comes from the local `PriorityText` resource, and a missing entry becomes an
            // empty string.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("PriorityText"), System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 723, 84, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 807, 33, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlddlPriority.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlPriority() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPriority";
            // With auto postback on, changing the priority submits the page immediately, and the
            // server then raises `SelectedIndexChanged` for this list.
            @__ctrl.AutoPostBack = true;
            // Detaching before attaching leaves exactly one subscription even if this builder runs
            // more than once against the same instance, so the handler never fires twice for one
            // change.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPriority_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPriority_SelectedIndexChanged);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 840, 140, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the priority row and opens the ALR row's label cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 980, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControllblALR.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblALR() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblALR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblALR";
            // Uses the local `ALRText` resource key; a missing entry again produces an empty
            // label.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("ALRText"), System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1030, 74, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1104, 33, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlddlALR.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlALR() {
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            this.ddlALR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Unlike the priority list, this list has no postback and no handler, so its selection
            // is only read when the page is posted back for another reason.
            @__ctrl.ID = "ddlALR";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1137, 57, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the ALR row and opens the voice service row's label cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1194, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControllblVoiceService.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblVoiceService() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVoiceService";
            // This label reads from the global resource class `iManager` instead of the control's
            // local resources, so its text changes with that shared file rather than with this
            // control's resources.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "VoiceServiceText"), System.Globalization.CultureInfo.CurrentCulture);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1244, 100, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1344, 33, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlddlVoiceService.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.VoiceServiceDropDownList __BuildControlddlVoiceService() {
            Velrarix.CMS.Web.Controls.VoiceServiceDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.VoiceServiceDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.VoiceServiceDropDownList))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.VoiceServiceDropDownList();
            }
            this.ddlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVoiceService";
            // Auto postback, together with the handler attached below, makes each voice service
            // change run `ddlVoiceService_SelectedIndexChanged` on the server straight away.
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableNoSelectionItem = true;
            // Same detach-then-attach pattern as the priority list, which keeps the voice service
            // handler from being attached twice.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlVoiceService_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlVoiceService_SelectedIndexChanged);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1377, 204, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            // Puts only whitespace between the voice service list and the link, so both sit in the
            // same table cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1581, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlurlVoiceService.
        /// </summary>
        [DebuggerNonUserCode()]
        private Velrarix.CMS.Web.Controls.CMSLink __BuildControlurlVoiceService() {
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSLink();
            }
            this.urlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlVoiceService";
            // The link refers to its list by the ID string "ddlVoiceService", not by reference, so
            // renaming that list's ID without changing this string breaks the association.
            @__ctrl.AssociatedDropDownList = "ddlVoiceService";
            // Sets the link's target record type to `User` from the shared `CMSRecordType` values.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.User;
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1595, 141, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell holding the list and link and opens a third cell in the same row for
            // the status panel.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1736, 29, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlstatusPanel.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlstatusPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.statusPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "statusPanel";
            // The panel's only styling is the `RadAjax_CMS_LoadingStatus` class, and no children
            // are added to it here.
            @__ctrl.CssClass = "RadAjax_CMS_LoadingStatus";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1765, 82, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last row and the table, so the panel that follows is rendered below the
            // table, not inside it.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1847, 28, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Control __BuildControlvsSettingsPanel.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlvsSettingsPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.vsSettingsPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Added empty; anything shown in this panel has to be added to `vsSettingsPanel` by
            // other code at run time.
            @__ctrl.ID = "vsSettingsPanel";
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1875, 49, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            // A trailing line break and the last child appended to the control.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1924, 2, true});
            return @__ctrl;
        }

        /// <summary>
        /// Appends every child in a fixed order that is also the render order, alternating markup
        /// literals with server controls; moving a pair of lines moves that element's output and
        /// can split the table markup apart.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControlTree(users_users_intercom_speakerchannels_channelsdataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            // The argument is this same control under its own type, so the cast always succeeds,
            // and all children are appended through `AddParsedSubObject` on it.
            global::ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx @__parser = ((global::ASP.users_users_intercom_speakerchannels_channelsdataentry_ascx)(@__ctrl));
            // Each child is appended right after its builder returns, so by the end of this method
            // all fields are set and every child sits in the control collection in markup order.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblChannelNumber();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltxtChannelNumber();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblLatched();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl8;
            @__ctrl8 = this.__BuildControlchkLatched();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllblPriority();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl11);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl12;
            @__ctrl12 = this.__BuildControlddlPriority();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControllblALR();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl15);
            Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl16;
            @__ctrl16 = this.__BuildControlddlALR();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.__BuildControllblVoiceService();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl19);
            Velrarix.CMS.Web.Controls.VoiceServiceDropDownList @__ctrl20;
            @__ctrl20 = this.__BuildControlddlVoiceService();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl21);
            Velrarix.CMS.Web.Controls.CMSLink @__ctrl22;
            @__ctrl22 = this.__BuildControlurlVoiceService();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.Panel @__ctrl24;
            @__ctrl24 = this.__BuildControlstatusPanel();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Panel @__ctrl26;
            @__ctrl26 = this.__BuildControlvsSettingsPanel();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.__BuildControl__control15();
            // Appending this trailing literal last finishes the tree; `vsSettingsPanel` has no
            // children at this point.
            @__parser.AddParsedSubObject(@__ctrl27);
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first and the tree is built afterwards, so by the time
            // later lifecycle stages in the base class run, every control field such as
            // `ddlPriority` is already assigned.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        #pragma warning restore 1591
    }
}
