/*
 * Builds the fixed child-control tree of a user control that extends
 * Velrarix.CMS.Web.SIP.PbxsInboundDataEntry, and binds that tree to its virtual path. When the
 * framework calls FrameworkInitialize, one builder method per control creates each child in order:
 * a table holding a CustomValidator whose server check is the inherited ValidateMaxLengths
 * handler, then four CMSFieldSet groups with localized titles. The first three groups each hold a
 * controls_callmaxlengthentry_ascx and a controls_callnumberprefix_ascx; the last holds only a
 * prefix control. Each builder stores its control in an inherited field, so base-class code can
 * reach every child once the tree exists. One static MethodInfo, looked up once by reflection, is
 * shared by all builders; every builder passes its control to that method, and the call does
 * nothing when the lookup found nothing.
 */
namespace ASP
{
    using ASP;
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [CompilerGlobalScopeAttribute()]
    public class sip_pbxsinbounddataentry_ascx : Velrarix.CMS.Web.SIP.PbxsInboundDataEntry {
        
        private static bool @__initialized;
        
        /// <summary>
        /// The constructor records the control's application-relative path. GetLocalResourceObject
        /// in the fieldset builders looks up InternalText, LocalText, NationalText and
        /// InternationalText by this path, so changing it changes which local resource file
        /// supplies those titles.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public sip_pbxsinbounddataentry_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/PbxsInboundDataEntry.ascx";
            if ((ASP.sip_pbxsinbounddataentry_ascx.@__initialized == false)) {
                ASP.sip_pbxsinbounddataentry_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile again on each read; nothing is cached. If the
        /// profile is some other type, the cast throws InvalidCastException at the point of access.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts Context.ApplicationInstance to global_asax on each read. An application instance
        /// of any other type makes the cast throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Opens the table, row and cell that wrap the validator. __BuildControl__control3 closes
        /// all three, so the two literals only give balanced HTML while both stay on either side of
        /// the validator in __BuildControlTree.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

<table>
    <tr>
        <td>
            ");
            // The control, a null and the remaining values go to the trace helper unchanged. When
            // no helper was found, this call does nothing.
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 384, 49, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves a static trace method by name, or returns null. Type.GetType with throwOnError
        /// false returns null when the type or its assembly cannot be loaded, so a missing helper
        /// yields null instead of an exception. The final false makes the type-name match
        /// case-sensitive. The only caller is the static initializer of
        /// __PageInspector_SetTraceDataMethod, so this lookup runs once per type, not once per
        /// request.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.Brows" +
                    "erLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
                    "3a", false, false);
            // GetMethod(string) searches public methods for an exact name. It returns null when
            // none match and throws AmbiguousMatchException when several overloads share the name.
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards a builder's argument array to the cached helper; a null method makes the call a
        /// no-op. The target is static, so Invoke gets a null instance. The array must match the
        /// target's parameter count and types, or Invoke throws. An exception raised inside the
        /// target surfaces wrapped in TargetInvocationException, inside whichever builder made the
        /// call.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the validator that sits inside the top table. It is placed ahead of the four
        /// fieldsets, so its error message renders above them.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlvalidateLengths() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            // When an object activator is registered, the control comes from it. Otherwise it is
            // constructed directly. An activator result of another type makes the cast throw
            // InvalidCastException.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            // The inherited field is set before any configuration. Base-class code that reads
            // validateLengths therefore sees the same instance that is placed in the tree.
            this.validateLengths = @__ctrl;
            // The page's style-sheet skin is applied before the properties below are set, so ID,
            // ValidateEmptyText and ErrorMessage set here override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validateLengths";
            // No ControlToValidate is assigned in this builder, so this flag is set without a
            // target control being named here.
            @__ctrl.ValidateEmptyText = false;
            // The message comes from the global Error resource class under MaxLengthsValuesError
            // and is formatted with the current culture. Convert.ToString turns a null lookup
            // result into an empty string rather than throwing.
            @__ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("Error", "MaxLengthsValuesError"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing a handler that is not attached is a no-op. Removing before adding therefore
            // leaves exactly one ValidateMaxLengths subscription on this validator, so the check
            // never runs twice per validation pass.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateMaxLengths);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateMaxLengths);
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(433))), ((object)((int)(219))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened by __BuildControl__control2.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        </td>
    </tr>
</table>
");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 652, 38, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the inner table of the Internal fieldset; __BuildControl__control7 closes it. The
        /// two child controls placed between them sit directly in the table with no row or cell
        /// tags.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table>
        ");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 768, 23, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the max-length entry of the Internal group and stores it in maxLengthInternal.
        /// The Local and National builders below follow the same steps for their own fields and
        /// IDs.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private ASP.controls_callmaxlengthentry_ascx @__BuildControlmaxLengthInternal() {
            ASP.controls_callmaxlengthentry_ascx @__ctrl;
            // Same activator-or-new choice as for the validator. Both branches must produce a
            // controls_callmaxlengthentry_ascx, or the cast throws.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_callmaxlengthentry_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_callmaxlengthentry_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_callmaxlengthentry_ascx();
            }
            // Stored in the inherited field before initialization, so the base class can reach
            // this instance through maxLengthInternal.
            this.maxLengthInternal = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "maxLengthInternal";
            // Reports the finished child to the trace helper, a no-op when none was found.
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(791))), ((object)((int)(67))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the max-length entry and the prefix control. It keeps the rendered
        /// markup laid out the same way as the surrounding literals.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 858, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the prefix control of the Internal group and stores it in prefixInternal.
        /// InitializeAsUserControl ties it to the hosting page before its ID is set, the same order
        /// the max-length builders use.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private ASP.controls_callnumberprefix_ascx @__BuildControlprefixInternal() {
            ASP.controls_callnumberprefix_ascx @__ctrl;
            // Activator-or-new as in the other builders. The result must be a
            // controls_callnumberprefix_ascx, or the cast throws.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_callnumberprefix_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_callnumberprefix_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_callnumberprefix_ascx();
            }
            this.prefixInternal = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "prefixInternal";
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(868))), ((object)((int)(56))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table opened by __BuildControl__control5.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </table>
");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 924, 16, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the Internal fieldset. AddParsedSubObject is called in markup order, so
        /// children render in the sequence opening table, max-length entry, spacing, prefix,
        /// closing table. Reordering these calls changes the HTML and can leave tags unbalanced.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control4() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            ASP.controls_callmaxlengthentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmaxLengthInternal();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            ASP.controls_callnumberprefix_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlprefixInternal();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            // The title is set after the children are added and comes from the local resource key
            // InternalText. A null lookup becomes an empty title through Convert.ToString.
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("InternalText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(690))), ((object)((int)(275))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// A newline between the Internal and Local fieldsets; it affects only the rendered
        /// whitespace.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 965, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the inner table of the Local fieldset; __BuildControl__control12 closes it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table>
        ");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1042, 23, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Local group's max-length entry and stores it in maxLengthLocal. It is the
        /// same type as maxLengthInternal but a separate instance with its own ID.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private ASP.controls_callmaxlengthentry_ascx @__BuildControlmaxLengthLocal() {
            ASP.controls_callmaxlengthentry_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_callmaxlengthentry_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_callmaxlengthentry_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_callmaxlengthentry_ascx();
            }
            this.maxLengthLocal = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "maxLengthLocal";
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(1065))), ((object)((int)(64))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the Local max-length entry and the Local prefix.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1129, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Local prefix control and stores it in prefixLocal. IDs stay distinct per
        /// group, so each child can be told apart within this control's naming scope.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private ASP.controls_callnumberprefix_ascx @__BuildControlprefixLocal() {
            ASP.controls_callnumberprefix_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_callnumberprefix_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_callnumberprefix_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_callnumberprefix_ascx();
            }
            this.prefixLocal = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "prefixLocal";
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(1139))), ((object)((int)(53))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Local inner table.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </table>
");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1192, 16, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the Local fieldset in the same five-child order as the Internal one. Its title
        /// comes from local resource key LocalText, and a missing value becomes empty.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control9() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            ASP.controls_callmaxlengthentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmaxLengthLocal();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            ASP.controls_callnumberprefix_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlprefixLocal();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("LocalText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(967))), ((object)((int)(266))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// A newline between the Local and National fieldsets.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1233, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the inner table of the National fieldset; __BuildControl__control17 closes it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table>
        ");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1313, 23, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the National max-length entry and stores it in maxLengthNational.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private ASP.controls_callmaxlengthentry_ascx @__BuildControlmaxLengthNational() {
            ASP.controls_callmaxlengthentry_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_callmaxlengthentry_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_callmaxlengthentry_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_callmaxlengthentry_ascx();
            }
            this.maxLengthNational = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "maxLengthNational";
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(1336))), ((object)((int)(67))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Spacing between the National max-length entry and the National prefix.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1403, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the National prefix control and stores it in prefixNational.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private ASP.controls_callnumberprefix_ascx @__BuildControlprefixNational() {
            ASP.controls_callnumberprefix_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_callnumberprefix_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_callnumberprefix_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_callnumberprefix_ascx();
            }
            this.prefixNational = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "prefixNational";
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(1413))), ((object)((int)(56))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the National inner table.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    </table>
");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1469, 16, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the National fieldset from its five children in markup order. The title comes
        /// from local resource key NationalText.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control14() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            ASP.controls_callmaxlengthentry_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmaxLengthNational();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            ASP.controls_callnumberprefix_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlprefixNational();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("NationalText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(1235))), ((object)((int)(275))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// A newline between the National and International fieldsets.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1510, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table, row and cell. Unlike the other three groups, the International group
        /// wraps its single child in a proper cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>
                ");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1595, 63, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the only child control of the International group and stores it in
        /// prefixInternational. This group has no max-length entry, so no inherited max-length
        /// field exists for it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private ASP.controls_callnumberprefix_ascx @__BuildControlprefixInternational() {
            ASP.controls_callnumberprefix_ascx @__ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((ASP.controls_callnumberprefix_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.controls_callnumberprefix_ascx))));
            }
            else {
                @__ctrl = new ASP.controls_callnumberprefix_ascx();
            }
            this.prefixInternational = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "prefixInternational";
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(1658))), ((object)((int)(61))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table opened by __BuildControl__control20. The two literals
        /// must stay paired around the prefix control.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1719, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the International fieldset from three children rather than five: opening
        /// markup, prefix and closing markup. The title comes from local resource key
        /// InternationalText.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControl__control19() {
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl;
            @__ctrl = new Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            ASP.controls_callnumberprefix_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlprefixInternational();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            @__ctrl.Text = System.Convert.ToString(GetLocalResourceObject("InternationalText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, ((object)((int)(1512))), ((object)((int)(282))), ((object)(false))});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing newline after the last fieldset.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[]{@__ctrl, null, 1794, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given control with its eleven top-level children in render order: opening
        /// table, validator, closing table, Internal fieldset, newline, Local fieldset, newline,
        /// National fieldset, newline, International fieldset, newline. Each builder call also
        /// assigns its inherited fields, so after this method runs validateLengths and all seven
        /// entry and prefix fields refer to controls in the tree.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.sip_pbxsinbounddataentry_ascx @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CustomValidator @__ctrl2;
            @__ctrl2 = this.@__BuildControlvalidateLengths();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control8();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control9();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// The framework calls this during initialization. base.FrameworkInitialize runs first, and
        /// only then is the child tree built. Code that relies on the inherited child fields must
        /// run after this method has returned.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// A static field initializer runs once, before the type is first used, so the reflection
        /// lookup happens once rather than per instance or request. A null result makes every
        /// __PageInspector_SetTraceData call a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = ASP.sip_pbxsinbounddataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
