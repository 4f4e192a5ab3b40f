/*
 * Builds part of the control tree for an IP settings entry control as nested HTML table rows named
 * trIP3Info, trIPv6Info, trIPAddress and trIPAddress2. Each row method creates an HtmlTableRow,
 * stores it in a field, and hands the row's Cells collection to a helper that adds two cells in
 * order. Each cell method creates a td, then appends whitespace literals and a label, text box or
 * validators through AddParsedSubObject, so the order of those calls is the order they render in.
 * Leaf methods create and configure one control and assign it to a field of the same name before
 * returning it. Validators find their text box by a string ID, so the ID set in a text box method
 * and the ControlToValidate set in its validators must stay equal.
 */
namespace ASP {
    
    
    public partial class devices_ipsettingsdataentry_ascx : Velrarix.CMS.Web.Devices.IPSettingsDataEntry {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Excluded from debugger stepping like every builder here. Creates the read-only text box
        /// txtIPAddress3Info, publishes it through its field and returns it to
        /// __BuildControl__control36, which places it between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtIPAddress3Info() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            // When the application has registered a WebObjectActivator, the instance comes from
            // that service provider, so dependency injection can supply the control; otherwise the
            // plain constructor is used. The same choice is made for every named control and row
            // below.
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            // The field is set before any property so the rest of the class reaches this exact
            // instance; a second call would build a new control and overwrite the field.
            this.txtIPAddress3Info = @__ctrl;
            // The text box is a user control, so it is initialized against the hosting page first,
            // before ID, ReadOnly and Width are assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIPAddress3Info";
            // Read-only, and no validator in this document points at txtIPAddress3Info, so its
            // value is display only.
            @__ctrl.ReadOnly = true;
            // Every text box in this document is 270 pixels wide, which keeps the value column
            // aligned across rows.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);
            // Registers the control with the page inspector trace hook. The numeric arguments are
            // fixed per control; the last flag is true only for the whitespace literals in this
            // document and false for every other control, cell and row.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2035, 93, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new whitespace literal on each call; a control can have only one parent, so
        /// each slot in the tree needs its own instance rather than a shared one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2128, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of trIP3Info: a leading literal from __BuildControl__control37,
        /// then txtIPAddress3Info, then the trailing whitespace literal, added in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The tag name passed to HtmlTableCell makes it render as a td element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            // __ctrl2 is the same cell as @__ctrl, so children added through either end up in one
            // Controls collection.
            __ctrl2 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtIPAddress3Info();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2017, 126, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills trIP3Info's cells: the cell from __BuildControl__control33 goes first, then the
        /// text box cell, so the text box sits in the right-hand column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the trIP3Info row, stores it in its field and gives it an ID, then fills its
        /// cells through __BuildControl__control32.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIP3Info() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIP3Info = @__ctrl;
            @__ctrl.ID = "trIP3Info";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1;
            // The Cells collection of the row is passed on rather than the row itself, so the
            // helper can only add cells and never replaces the row.
            __ctrl1 = @__ctrl.Cells;
            this.__BuildControl__control32(__ctrl1);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 1837, 317, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shorter indentation literal; like the other literal methods it builds a fresh instance
        /// on each call and sets no ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2154, 6, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2209, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label lblForIPv6AddressInfo, which heads the IPv6 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblForIPv6AddressInfo() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblForIPv6AddressInfo = @__ctrl;
            // The stylesheet skin is applied before ID and Text are set, so values assigned here
            // win over the skin's values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblForIPv6AddressInfo";
            // Text comes from the control's local resources under IPv6AddressText;
            // Convert.ToString turns a null lookup result into an empty string, so a missing entry
            // shows an empty label instead of throwing.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("IPv6AddressText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2223, 97, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2320, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trIPv6Info: whitespace, the lblForIPv6AddressInfo label, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control42();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = @__ctrl;
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblForIPv6AddressInfo();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control43();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2205, 130, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2349, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtIPv6AddressInfo, read-only like txtIPAddress3Info and with no MaxLength, so
        /// the IPv6 value is shown but not edited here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtIPv6AddressInfo() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtIPv6AddressInfo = @__ctrl;
            // As with the other text boxes, the user control is initialized against the page
            // before ID, ReadOnly and Width are set.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIPv6AddressInfo";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2363, 94, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2457, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trIPv6Info, holding the read-only IPv6 text box between two whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtIPv6AddressInfo();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2345, 127, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the text box cell to trIPv6Info, giving the usual
        /// label-left, value-right layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the trIPv6Info row, publishes it through its field, and fills it via
        /// __BuildControl__control40.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIPv6Info() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIPv6Info = @__ctrl;
            @__ctrl.ID = "trIPv6Info";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1;
            __ctrl1 = @__ctrl.Cells;
            this.__BuildControl__control40(__ctrl1);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2160, 323, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal carries a blank line before the indentation, keeping the spacing seen
        /// between row blocks in the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n    ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2483, 8, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2541, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblIPAddress, the caption for the editable first address row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblIPAddress() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIPAddress";
            // Looked up under IPAddressText in the local resources; a null lookup gives an empty
            // caption.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("IPAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2555, 86, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2641, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trIPAddress: whitespace, lblIPAddress, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control50();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = @__ctrl;
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblIPAddress();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2537, 119, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2670, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the editable text box txtIPAddress, the only control in this document that both
        /// a required-field validator and a regex validator check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtIPAddress() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtIPAddress = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // The ID txtIPAddress is what validRequiredIPAddress and validRegexIPAddress name in
            // ControlToValidate; renaming it here without changing them breaks their lookup.
            @__ctrl.ID = "txtIPAddress";
            @__ctrl.MaxLength = 15;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2684, 87, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2771, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates validRequiredIPAddress, which fails when txtIPAddress is empty; it covers the
        /// empty case that the regex validator lets through.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalidRequiredIPAddress() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            }
            this.validRequiredIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRequiredIPAddress";
            // A string ID, resolved against txtIPAddress in the same naming container when
            // validation runs.
            @__ctrl.ControlToValidate = "txtIPAddress";
            // The message comes from the global Error resources under InvalidIP4, the same key the
            // regex validators use, so an empty value and a malformed one show the same text.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP4"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2785, 156, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2941, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates validRegexIPAddress, which checks txtIPAddress against the shared IPv4 pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidRegexIPAddress() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validRegexIPAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRegexIPAddress";
            @__ctrl.ControlToValidate = "txtIPAddress";
            // The pattern is read from WebCommon.IP4AddressExpression, so both IPv4 text boxes
            // here are held to one rule and a change there affects both.
            @__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            // A RegularExpressionValidator passes empty input, which is why txtIPAddress also has
            // validRequiredIPAddress.
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP4"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2955, 157, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3112, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates validIPAddressError with only a skin and an ID; no ControlToValidate, error
        /// message or handler is set in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidIPAddressError() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validIPAddressError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validIPAddressError";
            // Same trace registration as the others, with the flag false because this is a named
            // control rather than a literal.
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3126, 63, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n       ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3189, 9, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trIPAddress. The order is text box, required validator, regex validator,
        /// custom validator, each separated by whitespace, and that order sets where their messages
        /// render next to the input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtIPAddress();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control54();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            // The required validator is added before the regex one, so its message renders first
            // when both are present in the cell.
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl5;
            __ctrl5 = this.__BuildControlvalidRequiredIPAddress();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control55();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl7;
            __ctrl7 = this.__BuildControlvalidRegexIPAddress();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control56();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.CustomValidator __ctrl9;
            __ctrl9 = this.__BuildControlvalidIPAddressError();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control57();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl10);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2666, 537, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the lblIPAddress cell and then the cell with txtIPAddress and its validators to
        /// trIPAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the trIPAddress row, publishes it through its field and fills it via
        /// __BuildControl__control48.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIPAddress() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIPAddress = @__ctrl;
            @__ctrl.ID = "trIPAddress";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1;
            __ctrl1 = @__ctrl.Cells;
            this.__BuildControl__control48(__ctrl1);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 2491, 723, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            // Three line breaks and indentation, the widest gap between row blocks in this
            // document.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n\r\n    ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3214, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another fresh indentation literal; returning a new instance per call keeps it free to be
        /// added to a single parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3265, 6, true);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3322, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblIPAddress2, the caption for the second editable address row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblIPAddress2() {
            System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Label();
            }
            this.lblIPAddress2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIPAddress2";
            // The resource key iE801IP1Text is used as it stands; a null lookup gives an empty
            // caption.
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("iE801IP1Text"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3336, 86, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3422, 10, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of trIPAddress2: whitespace, lblIPAddress2, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control61() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control62();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = @__ctrl;
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblIPAddress2();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control63();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3318, 119, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3451, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the editable text box txtIPAddress2 with the same 15-character limit and
        /// 270-pixel width as txtIPAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTextBox __BuildControltxtIPAddress2() {
            Velrarix.CMS.Web.Controls.CMSTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTextBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTextBox();
            }
            this.txtIPAddress2 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            // validRegexIPAddress2 names this ID in ControlToValidate, so the two strings must
            // change together.
            @__ctrl.ID = "txtIPAddress2";
            @__ctrl.MaxLength = 15;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(270D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3465, 88, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3553, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates validRegexIPAddress2 with the same IPv4 pattern and error message as
        /// validRegexIPAddress.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlvalidRegexIPAddress2() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.RegularExpressionValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.RegularExpressionValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            }
            this.validRegexIPAddress2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validRegexIPAddress2";
            // No required-field validator targets txtIPAddress2, and a regex validator passes
            // empty input, so leaving this box blank passes validation while a non-empty value
            // must match the pattern.
            @__ctrl.ControlToValidate = "txtIPAddress2";
            @__ctrl.ValidationExpression = global::Velrarix.CMS.Web.WebCommon.IP4AddressExpression;
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "InvalidIP4"), System.Globalization.CultureInfo.CurrentCulture);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3567, 159, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3726, 14, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates validIPAddress2Error with only skin and ID set, like validIPAddressError.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidIPAddress2Error() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.CustomValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.CustomValidator))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            }
            this.validIPAddress2Error = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "validIPAddress2Error";
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3740, 64, false);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n       ");
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3804, 9, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of trIPAddress2: txtIPAddress2, then the regex validator, then the custom
        /// validator, with whitespace between each; it has one validator fewer than the trIPAddress
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control64() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control65();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = @__ctrl;
            Velrarix.CMS.Web.Controls.CMSTextBox __ctrl3;
            __ctrl3 = this.__BuildControltxtIPAddress2();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control66();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl5;
            __ctrl5 = this.__BuildControlvalidRegexIPAddress2();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control67();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.CustomValidator __ctrl7;
            __ctrl7 = this.__BuildControlvalidIPAddress2Error();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control68();
            ((System.Web.UI.IParserAccessor)(__ctrl2)).AddParsedSubObject(__ctrl8);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3447, 371, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the lblIPAddress2 cell and then the input cell to trIPAddress2, keeping the
        /// label-left, value-right layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control61();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control64();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the trIPAddress2 row, publishes it through its field and fills it via
        /// __BuildControl__control60.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIPAddress2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableRow)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTableRow))));
            }
            else {
                @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            }
            this.trIPAddress2 = @__ctrl;
            @__ctrl.ID = "trIPAddress2";
            System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl1;
            __ctrl1 = @__ctrl.Cells;
            // The cells are built only when this row method runs; until then the row's Cells
            // collection stays empty.
            this.__BuildControl__control60(__ctrl1);
            this.__PageInspector_SetTraceData(((object)(@__ctrl)), null, 3271, 558, false);
            return @__ctrl;
        }
        #pragma warning restore 1591
    }
}
