/*
 * Builds the server-side control tree for a channel data entry user control. The control is an
 * HTML table with a read-only channel number box, a voice service drop-down with a required-field
 * validator, a link, and a panel, plus a hidden row holding a checkbox. FrameworkInitialize calls
 * __BuildControlTree, which calls one builder method per piece in a fixed order and appends each
 * result as a child, so literal HTML fragments and server controls interleave into one rendered
 * table. Each named builder also stores its control in a field that this class does not declare,
 * so the field comes from the ChannelDataEntry base class. Every builder hands its control to a
 * trace hook, which does nothing unless a helper type can be found by reflection.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Velrarix.CMS;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web.Controls;
    
    /// <summary>
    /// Inherits from ChannelDataEntry, which must supply the control fields assigned below and the
    /// ddlVoiceService_SelectedIndexChanged handler wired to the drop-down.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_channels_channeldataentry_ascx : Velrarix.CMS.Web.Devices.ChannelDataEntry {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The constructor
        /// sets it to true on the first construction, and nothing in this class sets it back to
        /// false.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Runs once, when the type is initialized. It holds the helper's SetTraceData method, or
        /// null when the helper type or method cannot be found; every trace call checks it for
        /// null.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_channels_channeldataentry_ascx() {
            // ASP.NET uses this path to tie the instance to its markup file.
            // GetLocalResourceObject in the lblSbRTPTransmit builder resolves its key against the
            // resource file for this path, so it must be set before the tree is built.
            this.AppRelativeVirtualPath = "~/Devices/Channels/ChannelDataEntry.ascx";
            // The guarded block does no work beyond setting the flag, so later constructions skip
            // straight past it.
            if ((ASP.devices_channels_channeldataentry_ascx.@__initialized == false)) {

                ASP.devices_channels_channeldataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The hard cast throws InvalidCastException if the current profile is some other non-null
        /// type. A null profile passes through as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type. The cast throws if the
        /// application instance is of an unrelated type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            // Passes the new control and the other arguments unchanged to the optional trace hook.
            // When no helper was found, nothing happens.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 176, 35, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType with throwOnError false returns null instead of throwing when the assembly
        /// or type cannot be loaded. In that case this returns null and all tracing turns into a
        /// no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type helperType;
            helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                // GetMethod also returns null if the type exists but has no public method with
                // this name, which again disables tracing.
                return helperType.GetMethod(helperName);

            }
            return null;
        }
        
        /// <summary>
        /// Used by every builder after configuring its control, so its cost is a null check when
        /// tracing is unavailable.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            if ((ASP.devices_channels_channeldataentry_ascx.@__PageInspector_SetTraceDataMethod != null)) {
                // The helper is invoked as a static method, so the target is null. Any exception
                // it throws comes back wrapped in a TargetInvocationException.
                ASP.devices_channels_channeldataentry_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblChannelNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered an object activator, the control is obtained
            // from that service so it can be dependency-injected. Otherwise it is constructed
            // directly. The activator must return a usable Label, because the result is cast and
            // used without a null check.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            // The field is assigned before configuration, so base-class code that reads
            // lblChannelNumber gets this exact instance.
            this.lblChannelNumber = @__ctrl;
            // The theme's stylesheet skin is applied before ID and Text are set, so the explicit
            // values below override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChannelNumber";
            // Reads key ChannelNumberText from global resource class "iManager" and formats it
            // with the current culture. If the lookup yields null, Convert.ToString returns an
            // empty string and the label renders blank.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("iManager", @"ChannelNumberText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 211, 102, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 313, 19, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSNumericTextBox @__BuildControltxtChannelNumber() {
            CMSNumericTextBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSNumericTextBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSNumericTextBox))));
            }
            else {
                @__ctrl = new CMSNumericTextBox();
            }
            this.txtChannelNumber = @__ctrl;
            // InitializeAsUserControl binds this user-control-based box to the page so its own
            // child controls can be built.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtChannelNumber";
            // The channel number is shown but cannot be edited through this box.
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 332, 85, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 417, 54, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblVoiceService() {
            // Same activator-or-new pattern as the channel number label, with its text from the
            // global VoiceServiceText key.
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
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("iManager", @"VoiceServiceText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 471, 100, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 571, 43, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSDropDownList @__BuildControlddlVoiceService() {
            CMSDropDownList @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSDropDownList)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSDropDownList))));
            }
            else {
                @__ctrl = new CMSDropDownList();
            }
            this.ddlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlVoiceService";
            // AutoPostBack makes every selection change post back at once, so the server raises
            // SelectedIndexChanged without waiting for a submit.
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableNoSelectionItem = true;
            // Removing the handler before adding it keeps the subscription to exactly one.
            // Removing a delegate that is not subscribed is a no-op, so the first call is
            // harmless.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlVoiceService_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlVoiceService_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 614, 194, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 808, 14, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredVoiceService() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredVoiceService";
            // The validator finds its target by ID in the same naming container. Renaming
            // ddlVoiceService means changing this string, and the AssociatedDropDownList value in
            // the link builder, as well.
            @__ctrl.ControlToValidate = "ddlVoiceService";
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("Error", @"NoVoiceService"), System.Globalization.CultureInfo.CurrentCulture);
            // A selection counts as missing while its value equals this resource string. For
            // example, if the resource held "none", an item with value "none" fails validation and
            // shows the NoVoiceService error.
            @__ctrl.InitialValue = System.Convert.ToString(this.GetGlobalResourceObject("iManager", @"Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 822, 268, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1090, 14, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSLink @__BuildControlurlVoiceService() {
            CMSLink @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSLink)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSLink))));
            }
            else {
                @__ctrl = new CMSLink();
            }
            this.urlVoiceService = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlVoiceService";
            @__ctrl.AssociatedDropDownList = "ddlVoiceService";
            // Sets the record type the link targets to VoiceService, using the CMSRecordType
            // enumeration.
            @__ctrl.NavigationTargetRecordType = Velrarix.CMS.Common.CMSRecordType.VoiceService;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1104, 141, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1245, 29, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlvoiceServiceStatusPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.voiceServiceStatusPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "voiceServiceStatusPanel";
            @__ctrl.CssClass = "RadAjax_CMS_LoadingStatus";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1274, 94, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1368, 22, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSbRTPTransmit() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblSbRTPTransmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSbRTPTransmit";
            @__ctrl.Text = System.Convert.ToString(this.GetLocalResourceObject("LanSbRTPTxText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1507, 91, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = @__BuildControllblSbRTPTransmit();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1503, 100, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CMSCheckBox @__BuildControlchkSbRTPTransmit() {
            CMSCheckBox @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((CMSCheckBox)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(CMSCheckBox))));
            }
            else {
                @__ctrl = new CMSCheckBox();
            }
            this.chkSbRTPTransmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSbRTPTransmit";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1617, 63, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            CMSCheckBox __ctrl1;
            __ctrl1 = @__BuildControlchkSbRTPTransmit();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1613, 72, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = @__BuildControl__control11();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = @__BuildControl__control12();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSbRTPTransmit() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trSbRTPTransmit = @__ctrl;
            @__ctrl.ID = "trSbRTPTransmit";
            // The row starts hidden, so neither it nor its children render until code sets Visible
            // to true. The controls still exist in the tree, so the checkbox and label fields are
            // non-null either way.
            @__ctrl.Visible = false;
            // The cells are added before the row is returned, so the row is complete by the time
            // it joins the tree.
            this.@__BuildControl__control10(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1390, 306, false});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the table opened by the first literal. It must remain the last child for the
            // markup to balance.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n</table>\r\n");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 1696, 12, true});
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(devices_channels_channeldataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.@__BuildControllblChannelNumber();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            CMSNumericTextBox __ctrl4;
            __ctrl4 = this.@__BuildControltxtChannelNumber();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.@__BuildControllblVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            CMSDropDownList __ctrl8;
            __ctrl8 = this.@__BuildControlddlVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl10;
            __ctrl10 = this.@__BuildControlvalidRequiredVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            CMSLink __ctrl12;
            __ctrl12 = this.@__BuildControlurlVoiceService();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Panel __ctrl14;
            __ctrl14 = this.@__BuildControlvoiceServiceStatusPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl15);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl16;
            __ctrl16 = this.@__BuildControltrSbRTPTransmit();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl17);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
