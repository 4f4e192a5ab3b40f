/*
 * Builds the server-side control tree for an IP-settings entry form and hooks it to the class it
 * inherits from. FrameworkInitialize calls __BuildControlTree, which appends literal HTML and five
 * table rows to the control in render order. Each row-builder fills its row with a label cell and
 * an input cell, and each input builder stores the new control in the inherited field of the same
 * name so the inherited code can reach it. Both NTP drop-down lists bind to one SQL data source,
 * whose IPv6Enabled parameter is filled by a Selecting handler. Every builder reports its control
 * to an optional tracing helper that is loaded once through reflection.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Velrarix.CMS;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web;
    using Velrarix.CMS.Web.Controls;
    
    
    /// <summary>
    /// User control whose base class, IPSettingsDataEntry, holds the fields and event handlers that
    /// the builders here fill in and wire up. It adds no behaviour of its own apart from building
    /// the control tree, passing trace data, and the typed Profile and ApplicationInstance
    /// accessors. Each builder returns a fully configured control and leaves it to its caller to
    /// attach it. That nesting means the call order in __BuildControlTree and in the cell builders
    /// decides the rendered order, so moving a call moves that markup on the page.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_cloudbase_ipsettingsdataentry_ascx : Velrarix.CMS.Web.Devices.CloudBase.IPSettingsDataEntry {
        
        /// <summary>
        /// Static, so every instance of this control in the AppDomain shares one value. It starts
        /// false by default and the first constructor call flips it to true. Nothing else in this
        /// class reads it.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Sets only the virtual path and the shared flag. All child-control building happens
        /// later, in FrameworkInitialize, so a newly constructed instance has no children until the
        /// framework starts initialising it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_cloudbase_ipsettingsdataentry_ascx() {
            // The app-relative path tells the control where its markup lives.
            // GetLocalResourceObject uses it to find the local resource file that the label texts
            // below are read from, so changing this path changes where those strings are looked
            // up.
            this.AppRelativeVirtualPath = "~/Devices/CloudBase/IPSettingsDataEntry.ascx";
            // Check-then-set with no lock. Two threads constructing the first instances at once
            // may both enter, which does no harm because both only store true.
            if ((global::ASP.devices_cloudbase_ipsettingsdataentry_ascx.__initialized == false)) {
                global::ASP.devices_cloudbase_ipsettingsdataentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the profile
        /// object is of any other type, and passes null through as null when there is no profile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast fails at run time if the
        /// application instance is not a global_asax, for example when a different application
        /// class serves the request.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the first child of the control: a fixed literal comment that is rendered ahead of
        /// the table. It is a plain LiteralControl, so it has no ID and no view state and cannot be
        /// found with FindControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 1 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("<!-- Company Confidential -->\r\n");
            
            #line default
            #line hidden
            // The array is passed unchanged to the tracing helper. When that helper is not loaded,
            // the call does nothing and the literal is returned exactly as built.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 0, 31, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a static method by name on the BrowserLink tracing type. It is called once,
        /// from the static field initializer at the bottom of this class. It returns null when the
        /// tracing assembly cannot be loaded, so a server without that tooling installed still
        /// builds the control normally.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // throwOnError false makes GetType return null instead of throwing when the type or
            // assembly is absent. ignoreCase false requires the name to match exactly.
            global::System.Type @__helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing" +
                    ", Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((@__helperType != null)) {
                // GetMethod returns null if no public method has this name. It throws
                // AmbiguousMatchException if several overloads share the name.
                return @__helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Single gate for every builder's trace call. It reads the static MethodInfo once per call
        /// and skips the call entirely when the lookup failed, so tracing never changes which
        /// controls get built.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.devices_cloudbase_ipsettingsdataentry_ascx.__PageInspector_SetTraceDataMethod != null)) {
                // The target is null because the helper method is static. Each element of the
                // array becomes one argument, so the array must match that method's parameter
                // list. An exception thrown inside the helper comes back wrapped in
                // TargetInvocationException.
                global::ASP.devices_cloudbase_ipsettingsdataentry_ascx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Opens the HTML table as literal text. The table element itself is therefore not a server
        /// control, so the five rows added after it become direct children of this user control and
        /// not of a table object. The closing tag is emitted by __BuildControl__control39 as the
        /// last child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n<table>\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 191, 17, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the DHCP timeout row. Like the other labels in this class,
        /// it stores itself in the inherited field, picks up theme skin settings, gets its ID, and
        /// then reads its text from local resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDHCPTimeout() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // When the application has registered a WebObjectActivator, server controls are
            // created through that service provider so their dependencies can be injected.
            // Otherwise they are created directly. Literals, table cells and the Parameter in this
            // class always use new and never go through the activator.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line 87 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Assigning the inherited field here, before any property is set, means the base class
            // sees this exact instance. If this assignment were dropped, the field would stay null
            // and any base-class code that touches the label would throw.
            this.lblDHCPTimeout = @__ctrl;
            
            #line default
            #line hidden
            #line 87 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // The stylesheet-theme skin is applied before the ID and other properties. Values
            // assigned afterwards therefore override anything the skin sets for the same property.
            // Moving this call below the property assignments would reverse that precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 87 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "lblDHCPTimeout";
            
            #line default
            #line hidden
            #line 93 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // GetLocalResourceObject returns an object. Convert.ToString turns null into an empty
            // string and formats any other value with the current culture, so a missing value
            // gives an empty caption and does not throw here.
            @__ctrl.Text = System.Convert.ToString(
                        base.GetLocalResourceObject("DHCPTimeoutText"),
                        global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            // Labels pass false as the last element, unlike the literal builders, which pass true.
            // Apart from that, the array has the same shape as in every other builder.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 260, 90, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the DHCP timeout row. It holds only the caption label, with no whitespace
        /// literals around it, so the label is its single child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            // Passing "td" fixes the rendered tag name. The cell is created without an ID, so the
            // code can reach it only through its row's Cells collection.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            // The child is fully configured before it is attached. AddParsedSubObject then adds it
            // to the cell's Controls, and with it the ID, text and skin settings it already
            // carries.
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblDHCPTimeout();
            
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 256, 99, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before the timeout text box. The literals in this class that
        /// hold only whitespace exist just to reproduce the markup's indentation, so removing one
        /// changes the rendered spacing and nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 25 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 369, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the DHCP timeout text box, which the required and range validators in the same
        /// cell target by the ID "txtDHCPTimeout".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtDHCPTimeout() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            #line 96 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.txtDHCPTimeout = @__ctrl;
            
            #line default
            #line hidden
            #line 96 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // CMSTextBox belongs to the ASP namespace like this class, and it is set up through
            // InitializeAsUserControl, not ApplyStyleSheetSkin. That call binds it to the hosting
            // page before its ID and properties are assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 96 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "txtDHCPTimeout";
            
            #line default
            #line hidden
            #line 99 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Limits entry to five characters in the browser. For example, "99999" fits and
            // "100000" is cut off. The range validator below does the numeric check.
            @__ctrl.MaxLength = 5;
            
            #line default
            #line hidden
            #line 100 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Fixed 220-pixel width. The other text box and both drop-down lists in this form use
            // the same value, so their input columns line up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 383, 88, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the timeout text box and its required-field validator.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 102 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 471, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects a blank timeout. It is needed next to the range validator because ASP.NET range
        /// validators treat empty input as valid, so without this one an empty box would pass
        /// validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalidRequiredDHCPTimeout() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            #line 108 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.validRequiredDHCPTimeout = @__ctrl;
            
            #line default
            #line hidden
            #line 108 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 108 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "validRequiredDHCPTimeout";
            
            #line default
            #line hidden
            #line 108 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // The target is resolved by ID within this control's naming container when validation
            // runs. Renaming txtDHCPTimeout without changing this string, and the same string in
            // the range validator, breaks both validators.
            @__ctrl.ControlToValidate = "txtDHCPTimeout";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 485, 110, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 110 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 595, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Second check on the timeout box. It is added after the required-field validator, so its
        /// error output renders after that validator's error output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator @__BuildControlvalidRangeDHCPTimeoutNGen() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            #line 114 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.validRangeDHCPTimeoutNGen = @__ctrl;
            
            #line default
            #line hidden
            #line 114 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 114 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "validRangeDHCPTimeoutNGen";
            
            #line default
            #line hidden
            #line 114 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Integer comparison makes text that does not parse as an integer fail. For example,
            // "12a" fails, "30" is compared as the number 30, and an empty box is left to the
            // required validator.
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            
            #line default
            #line hidden
            #line 114 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ControlToValidate = "txtDHCPTimeout";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 609, 118, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that closes the content of the timeout input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 118 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 727, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the DHCP timeout row. It holds seven children in rendered order:
        /// whitespace, text box, whitespace, required validator, whitespace, range validator, and
        /// trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            // Each builder is called right before its result is attached, so the order of these
            // pairs is the order in the output. Swapping two pairs swaps the rendered position of
            // those controls.
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control7();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::ASP.CMSTextBox @__ctrl3 = this.@__BuildControltxtDHCPTimeout();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control8();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5 = this.@__BuildControlvalidRequiredDHCPTimeout();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control9();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.RangeValidator @__ctrl7 = this.@__BuildControlvalidRangeDHCPTimeoutNGen();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control10();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 365, 377, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with the label cell and then the input cell. Adding them
        /// in the other order would put the caption on the right side of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the DHCP timeout row as a server-side table row, so the inherited trDHCPTimeout
        /// field can reach it, for example to change its visibility.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDHCPTimeout() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // The row is stored in the inherited field before its cells are built, in the same way
            // as the child controls.
            this.trDHCPTimeout = @__ctrl;
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "trDHCPTimeout";
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Cells are added through the row's Cells collection, not through AddParsedSubObject.
            // HtmlTableRow accepts only table cells as children, and the collection enforces that.
            this.@__BuildControl__control4(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 208, 545, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the DHCP timeout row and the NTP server row. It is attached
        /// directly to the user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 120 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 753, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the primary NTP server row. Its text comes from the local resource key
        /// "NTPServerText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNTPServer() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line 126 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.lblNTPServer = @__ctrl;
            
            #line default
            #line hidden
            #line 126 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 126 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "lblNTPServer";
            
            #line default
            #line hidden
            #line 132 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Follows the same conversion as the other labels: a null resource value becomes an
            // empty string, and any other value is formatted with the current culture.
            @__ctrl.Text = System.Convert.ToString(
                        base.GetLocalResourceObject("NTPServerText"),
                        global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 809, 86, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the NTP server row, holding only lblNTPServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblNTPServer();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 805, 95, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal inside the NTP server input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 25 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 914, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Primary NTP server list. It and ddlBackupNTPServer bind to the same NTPServerList_SqlDS,
        /// so both show the same entries and use the same IPv6 filter.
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
            #line 128 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.ddlNTPServer = @__ctrl;
            
            #line default
            #line hidden
            #line 128 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 128 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "ddlNTPServer";
            
            #line default
            #line hidden
            #line 131 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Turns on the list's no-selection option. How that option is shown is defined by
            // CMSDropDownList.
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            #line 133 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // A new selection submits the form at once instead of waiting for a button.
            // Server-side change handling therefore runs on every selection change.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            #line 134 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // The data source is found by ID when the list binds, not when this line runs. That is
            // why it can be built later in the same cell. Renaming NTPServerList_SqlDS requires
            // updating both drop-down lists.
            @__ctrl.DataSourceID = "NTPServerList_SqlDS";
            
            #line default
            #line hidden
            #line 135 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Display text is read from the query's "Name" column, which the SELECT builds as the
            // server name followed by the address in parentheses.
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            #line 136 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // The selected value is the NTPServerAddress row ID, not the NTPServer ID. A server
            // with two addresses therefore appears twice, each entry with its own value.
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            #line 137 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 928, 220, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 139 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1148, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Link shown beside the primary NTP server list. It is tied to that list by ID string, not
        /// by an object reference.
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
            #line 142 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.urlNTPServer = @__ctrl;
            
            #line default
            #line hidden
            #line 142 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 142 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "urlNTPServer";
            
            #line default
            #line hidden
            #line 143 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // The link finds its list through this ID string. If ddlNTPServer is renamed and this
            // string is not, the link loses its association.
            @__ctrl.AssociatedDropDownList = "ddlNTPServer";
            
            #line default
            #line hidden
            #line 144 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Sets the kind of record the link targets. The value is passed straight to the
            // CMSLink control.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.Site;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1162, 132, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the link and the data source in the NTP server input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 146 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1294, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            
            #line 159 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            #line 159 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // The name must match @IPv6Enabled in the SelectCommand, because SqlDataSource adds
            // the "@" prefix for the SQL client provider. Renaming either one alone leaves the
            // query parameter unbound.
            @__ctrl.Name = "IPv6Enabled";
            
            #line default
            #line hidden
            #line 159 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // No default value is set here. The value is converted to Int32 before it is sent, so
            // it has to be convertible to an integer by the time the query runs.
            @__ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the parameter to the data source's SelectParameters. It is the only entry, so the
        /// query has no other inputs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Data source shared by both NTP drop-down lists. It is placed inside the primary list's
        /// cell, but because it lives in this control's naming container, either list can find it
        /// by ID. It renders no visible markup of its own.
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
            #line 149 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.NTPServerList_SqlDS = @__ctrl;
            
            #line default
            #line hidden
            #line 149 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "NTPServerList_SqlDS";
            
            #line default
            #line hidden
            #line 150 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Returns one row per NTP server address that is not null. Each row carries the
            // address ID and a display name such as "X (Y)", where X is the server name and Y is
            // the address. When @IPv6Enabled is 1, every address is listed. When it is 0,
            // addresses whose Type equals the value of dbo.IP6AddressType() are left out. Any
            // other value, including NULL, satisfies neither branch and returns no rows. Results
            // are sorted by server name.
            @__ctrl.SelectCommand = "\r\n                    SELECT [NTPServerAddress].[ID] , ([Name] + ' (' + [NTPServerAddress].[Address] + ')') AS Name\r\n                    FROM [NTPServer]\r\n                        JOIN [NTPServerAddress] ON [NTPServerID]=[NTPServer].[ID]\r\n                    WHERE [NTPServerAddress].[Address] IS NOT NULL\r\n                        AND ((@IPv6Enabled = 1) or (@IPv6Enabled = 0 AND [NTPServerAddress].[Type] != [dbo].[IP6AddressType]()))\r\n                        ORDER BY [Name]";
            
            #line default
            #line hidden
            #line 157 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Parameters are added after the SelectCommand and before the Selecting hook. The
            // handler then sees a complete command, with @IPv6Enabled present, when a select runs.
            this.@__BuildControl__control18(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            #line 159 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Removing the handler before adding it keeps exactly one subscription. Removing a
            // delegate that was never added does nothing, so the first build is unaffected.
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            
            #line default
            #line hidden
            #line 159 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // The Selecting event is raised before each select runs and carries the command, which
            // is where SqlDS_Selecting_IP6Enabled can act on @IPv6Enabled before the query
            // executes.
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.SqlDS_Selecting_IP6Enabled);
            
            #line default
            #line hidden
            // The data source is reported to the tracing helper in the same way as the visible
            // controls.
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 1308, 819, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of the NTP server input cell. It starts with two spaces
        /// before the line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 163 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("  \r\n        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2127, 12, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the primary NTP row. It holds the list, its link, and the shared data
        /// source, separated by whitespace literals, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control15();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3 = this.@__BuildControlddlNTPServer();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control16();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl5 = this.@__BuildControlurlNTPServer();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control17();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            // Adding the data source after ddlNTPServer is possible because DataSourceID is looked
            // up at binding time. Both lists then find it as long as it stays in this control's
            // naming container.
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl7 = this.@__BuildControlNTPServerList_SqlDS();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control20();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 910, 1234, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the input cell to the primary NTP server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the primary NTP server row and stores it in the inherited trNTPServer field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrNTPServer() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.trNTPServer = @__ctrl;
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "trNTPServer";
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Fills the row through its Cells collection, which accepts only HtmlTableCell
            // instances.
            this.@__BuildControl__control12(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 759, 1396, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the primary and backup NTP server rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 165 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2155, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the backup NTP server row. Its text comes from the local resource key
        /// "BackupNTPServerText".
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
            #line 168 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.lblBackupNTPServer = @__ctrl;
            
            #line default
            #line hidden
            #line 168 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 168 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "lblBackupNTPServer";
            
            #line default
            #line hidden
            #line 170 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // As with the other captions, a null resource value gives an empty label and does not
            // raise an exception.
            @__ctrl.Text = System.Convert.ToString(
                        base.GetLocalResourceObject("BackupNTPServerText"),
                        global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2217, 98, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the backup NTP server row, holding only lblBackupNTPServer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblBackupNTPServer();
            
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2213, 107, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal in the backup NTP input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 25 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2334, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Backup NTP server list. It is configured like ddlNTPServer and reads the same data
        /// source, so both lists offer the same choices. Nothing here stops the same entry from
        /// being chosen in both.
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
            #line 170 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.ddlBackupNTPServer = @__ctrl;
            
            #line default
            #line hidden
            #line 170 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 170 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "ddlBackupNTPServer";
            
            #line default
            #line hidden
            #line 173 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Turns on the no-selection option, as on the primary list.
            @__ctrl.EnableNoSelectionItem = true;
            
            #line default
            #line hidden
            #line 175 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Posts back on every change, as the primary list does.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            #line 176 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Points at the same data source ID as the primary list. There is no separate query,
            // so the IPv6 filter applied to one list also applies to the other.
            @__ctrl.DataSourceID = "NTPServerList_SqlDS";
            
            #line default
            #line hidden
            #line 177 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Display text and value use the same "Name" and "ID" columns as the primary list, so
            // an entry in one list maps to the same value in the other.
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            #line 178 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.DataValueField = "ID";
            
            #line default
            #line hidden
            #line 179 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2348, 226, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 181 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2574, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Link beside the backup NTP server list, tied to ddlBackupNTPServer by ID string.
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
            #line 184 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.urlBackupNTPServer = @__ctrl;
            
            #line default
            #line hidden
            #line 184 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 184 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "urlBackupNTPServer";
            
            #line default
            #line hidden
            #line 185 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // This ID must match ddlBackupNTPServer. Pointing it at ddlNTPServer instead would
            // make both links follow the primary list.
            @__ctrl.AssociatedDropDownList = "ddlBackupNTPServer";
            
            #line default
            #line hidden
            #line 186 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Uses the same target record type as the primary link.
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.Site;
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2588, 144, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of the backup NTP input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 188 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2732, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the backup NTP row: whitespace, list, whitespace, link, whitespace. It has
        /// no data source of its own, because the list uses the one in the primary row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control25();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3 = this.@__BuildControlddlBackupNTPServer();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control26();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl5 = this.@__BuildControlurlBackupNTPServer();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control27();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2330, 417, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the input cell to the backup NTP server row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the backup NTP server row and stores it in the inherited trBackupNTPServer field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrBackupNTPServer() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.trBackupNTPServer = @__ctrl;
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "trBackupNTPServer";
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.@__BuildControl__control22(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2161, 597, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the backup NTP row and the local-domain checkbox row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 190 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2758, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the checkbox row. Its resource key is "DHCPObtainDomainText", which differs
        /// from the control ID, so a search by ID will not find the key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDHCPObtainLocalDomain() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line 193 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.lblDHCPObtainLocalDomain = @__ctrl;
            
            #line default
            #line hidden
            #line 193 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 193 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "lblDHCPObtainLocalDomain";
            
            #line default
            #line hidden
            #line 195 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(
                        base.GetLocalResourceObject("DHCPObtainDomainText"),
                        global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2822, 105, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the checkbox row, holding only lblDHCPObtainLocalDomain.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblDHCPObtainLocalDomain();
            
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2818, 114, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox in the checkbox row. It is the only input in this form with client script
        /// attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox @__BuildControlchkDHCPObtainLocalDomain() {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSCheckBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            }
            #line 200 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.chkDHCPObtainLocalDomain = @__ctrl;
            
            #line default
            #line hidden
            #line 200 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 200 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "chkDHCPObtainLocalDomain";
            
            #line default
            #line hidden
            #line 203 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // The string is stored as the script to run in the browser on click. It calls a
            // function by name, so that function must exist on the rendered page, or the click
            // raises a script error in the browser.
            @__ctrl.OnClientClick = "CloudBaseCollectionLocalDomainNameVisibility();";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2946, 135, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Input cell of the checkbox row. It holds only the checkbox, with no whitespace literals,
        /// unlike the other input cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSCheckBox @__ctrl2 = this.@__BuildControlchkDHCPObtainLocalDomain();
            
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2942, 144, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the checkbox cell to the checkbox row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the checkbox row and stores it in the inherited trObtainLocalDomain field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrObtainLocalDomain() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.trObtainLocalDomain = @__ctrl;
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "trObtainLocalDomain";
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.@__BuildControl__control29(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 2764, 333, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the checkbox row and the local domain row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 205 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3097, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the local domain row. Its text comes from the local resource key
        /// "LocalDomainText".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLocalDomain() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            #line 208 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.lblLocalDomain = @__ctrl;
            
            #line default
            #line hidden
            #line 208 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 208 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "lblLocalDomain";
            
            #line default
            #line hidden
            #line 210 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.Text = System.Convert.ToString(
                        base.GetLocalResourceObject("LocalDomainText"),
                        global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3155, 90, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the local domain row, holding only lblLocalDomain.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblLocalDomain();
            
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3151, 99, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal in the local domain input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 25 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3264, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Local domain text box, set up like txtDHCPTimeout but with no MaxLength, so no length
        /// limit is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtLocalDomain() {
            global::ASP.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::ASP.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::ASP.CMSTextBox))));
            }
            else {
                @__ctrl = new global::ASP.CMSTextBox();
            }
            #line 213 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.txtLocalDomain = @__ctrl;
            
            #line default
            #line hidden
            #line 213 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // As with the other CMSTextBox, it is attached to the page before its ID and width are
            // set.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            #line 213 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "txtLocalDomain";
            
            #line default
            #line hidden
            #line 216 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3278, 74, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 218 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3352, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Pattern validator for the local domain box. There is no required-field validator in this
        /// row, so an empty box passes, because pattern validators skip empty input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalidLocalDomain() {
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RegularExpressionValidator();
            }
            #line 220 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.validLocalDomain = @__ctrl;
            
            #line default
            #line hidden
            #line 220 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            #line 220 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "validLocalDomain";
            
            #line default
            #line hidden
            #line 220 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            // Targets the local domain box by ID. Renaming txtLocalDomain requires changing this
            // string as well.
            @__ctrl.ControlToValidate = "txtLocalDomain";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3366, 106, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal of the local domain input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 222 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3472, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the local domain row: whitespace, text box, whitespace, validator,
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control36();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            global::ASP.CMSTextBox @__ctrl3 = this.@__BuildControltxtLocalDomain();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control37();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.RegularExpressionValidator @__ctrl5 = this.@__BuildControlvalidLocalDomain();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control38();
            
            #line 23 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3260, 227, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the input cell to the local domain row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the local domain row and stores it in the inherited trLocalDomain field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrLocalDomain() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            }
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.trLocalDomain = @__ctrl;
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            @__ctrl.ID = "trLocalDomain";
            
            #line default
            #line hidden
            #line 22 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            this.@__BuildControl__control33(@__ctrl.Cells);
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3103, 395, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table opened by __BuildControl__control3. The two literals must stay paired,
        /// or the rendered HTML table is left unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            #line 224 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n</table>  ");
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 3498, 12, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches twelve children to the control in render order: the leading literal, the
        /// table-opening literal, and then the five rows with a whitespace literal before each row
        /// after the first. The closing literal comes last. Each row builder runs in full before
        /// its row is attached, so every inherited field is set by the time this method returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.devices_cloudbase_ipsettingsdataentry_ascx __ctrl) {
            // The leading literal is added first, so it renders ahead of the table.
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            
            #line 1 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            // The opening table tag has to be attached before any row, because the rows depend on
            // it to sit inside a table in the output.
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            
            #line 21 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            // The first row attached is the DHCP timeout row, so it renders at the top of the
            // table.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControltrDHCPTimeout();
            
            #line 21 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control11();
            
            #line 119 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            // The primary NTP row builds the shared data source, so the data source is already
            // part of the tree before the backup list, attached next, binds to it.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6 = this.@__BuildControltrNTPServer();
            
            #line 120 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control21();
            
            #line 164 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            // The backup NTP row comes third. Its list finds the data source built in the row
            // above.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8 = this.@__BuildControltrBackupNTPServer();
            
            #line 165 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control28();
            
            #line 189 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            // The checkbox row sits right above the local domain row, which it precedes in the
            // output.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10 = this.@__BuildControltrObtainLocalDomain();
            
            #line 190 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control32();
            
            #line 206 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            // The local domain row is the last row attached, just before the closing literal.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12 = this.@__BuildControltrLocalDomain();
            
            #line 207 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            // The closing table literal is the final child. Anything attached after it would
            // render outside the table.
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control39();
            
            #line 224 "/Controls/Devices/CloudBase/IPSettingsDataEntry.ascx"
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs during construction of the control hierarchy, before Init, which is why all child
        /// controls and inherited fields exist when the lifecycle events start.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the tree is built after it. Reversing the two calls
            // would add children before the base class has prepared the control.
            base.FrameworkInitialize();
            // Passes this instance as the parent, so every top-level child is added straight to
            // this control's Controls collection.
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// The static initializer runs once, before the first instance is created. Every builder's
        /// trace call therefore sees either the loaded MethodInfo or null. If loading returns null,
        /// tracing stays off for the lifetime of the AppDomain.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.devices_cloudbase_ipsettingsdataentry_ascx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
