namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_gateways_analoguechanneldataentry_ascx : global::Velrarix.CMS.Web.Devices.AnalogueChannelDataEntry {
        
        private const string CellLeadingText = "\r\n                ";
        
        private const string CellTrailingText = "\r\n            ";
        
        private const string RowSeparatorText = "\r\n        ";
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devices_gateways_analoguechanneldataentry_ascx() {
            base.AppRelativeVirtualPath = "~/Devices/Gateways/AnalogueChannelDataEntry.ascx";
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static T CreateControl<T>() where T : global::System.Web.UI.Control, new() {
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                return ((T)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(T))));
            }
            return new T();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label BuildLabel(string id, string resourceKey) {
            global::System.Web.UI.WebControls.Label label = CreateControl<global::System.Web.UI.WebControls.Label>();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = global::System.Convert.ToString(this.GetLocalResourceObject(resourceKey), global::System.Globalization.CultureInfo.CurrentCulture);
            return label;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList BuildDropDownList(string id) {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList list = CreateControl<global::Velrarix.CMS.Web.Controls.CMSDropDownList>();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            return list;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList BuildPostBackDropDownList(string id) {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList list = this.BuildDropDownList(id);
            list.AutoPostBack = true;
            list.SelectedIndexChanged -= new global::System.EventHandler(this.ddlPortMode_SelectedIndexChanged);
            list.SelectedIndexChanged += new global::System.EventHandler(this.ddlPortMode_SelectedIndexChanged);
            return list;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox BuildCheckBox(string id) {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox checkBox = CreateControl<global::Velrarix.CMS.Web.Controls.CMSCheckBox>();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            return checkBox;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableCell BuildCell(global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor parser = cell;
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellLeadingText));
            parser.AddParsedSubObject(content);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellTrailingText));
            return cell;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableRow BuildRow(string id, global::System.Web.UI.Control label, global::System.Web.UI.Control input) {
            global::System.Web.UI.HtmlControls.HtmlTableRow row = CreateControl<global::System.Web.UI.HtmlControls.HtmlTableRow>();
            row.ID = id;
            row.Visible = false;
            row.Cells.Add(BuildCell(label));
            row.Cells.Add(BuildCell(input));
            return row;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel BuildAnalogueSettingsPanel() {
            global::System.Web.UI.WebControls.Panel panel = CreateControl<global::System.Web.UI.WebControls.Panel>();
            this.AnalogueSettingsPanel = panel;
            panel.ApplyStyleSheetSkin(this.Page);
            panel.ID = "AnalogueSettingsPanel";
            global::System.Web.UI.IParserAccessor parser = panel;
            
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            this.lblPortMode = this.BuildLabel("lblPortMode", "PortModeText");
            parser.AddParsedSubObject(this.lblPortMode);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            this.ddlPortMode = this.BuildPostBackDropDownList("ddlPortMode");
            parser.AddParsedSubObject(this.ddlPortMode);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            
            this.lblInputSquelch = this.BuildLabel("lblInputSquelch", "InputSquelchText");
            this.ddlInputSquelch = this.BuildDropDownList("ddlInputSquelch");
            this.trSquelch = BuildRow("trSquelch", this.lblInputSquelch, this.ddlInputSquelch);
            parser.AddParsedSubObject(this.trSquelch);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblInputGain = this.BuildLabel("lblInputGain", "InputGainText");
            this.ddlInputGain = this.BuildDropDownList("ddlInputGain");
            this.trInputGain = BuildRow("trInputGain", this.lblInputGain, this.ddlInputGain);
            parser.AddParsedSubObject(this.trInputGain);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblInputFilter = this.BuildLabel("lblInputFilter", "InputFilterText");
            this.ddlInputFilter = this.BuildDropDownList("ddlInputFilter");
            this.trInputFilter = BuildRow("trInputFilter", this.lblInputFilter, this.ddlInputFilter);
            parser.AddParsedSubObject(this.trInputFilter);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblOutputGain = this.BuildLabel("lblOutputGain", "OutputGainText");
            this.ddlOutputGain = this.BuildDropDownList("ddlOutputGain");
            this.trOutputGain = BuildRow("trOutputGain", this.lblOutputGain, this.ddlOutputGain);
            parser.AddParsedSubObject(this.trOutputGain);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblOutputFilter = this.BuildLabel("lblOutputFilter", "OutputFilterText");
            this.ddlOutputFilter = this.BuildDropDownList("ddlOutputFilter");
            this.trOutputFilter = BuildRow("trOutputFilter", this.lblOutputFilter, this.ddlOutputFilter);
            parser.AddParsedSubObject(this.trOutputFilter);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblRingGroup = this.BuildLabel("lblRingGroup", "RingGroupText");
            this.ddlRingGroup = this.BuildDropDownList("ddlRingGroup");
            this.trRingGroup = BuildRow("trRingGroup", this.lblRingGroup, this.ddlRingGroup);
            parser.AddParsedSubObject(this.trRingGroup);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblEMType = this.BuildLabel("lblEMType", "EMTypeText");
            this.ddlEMType = this.BuildDropDownList("ddlEMType");
            this.trEMType = BuildRow("trEMType", this.lblEMType, this.ddlEMType);
            parser.AddParsedSubObject(this.trEMType);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblEMDirection = this.BuildLabel("lblEMDirection", "EMDirectionText");
            this.ddlEMDirection = this.BuildDropDownList("ddlEMDirection");
            this.trEMDirection = BuildRow("trEMDirection", this.lblEMDirection, this.ddlEMDirection);
            parser.AddParsedSubObject(this.trEMDirection);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblEMOperation = this.BuildLabel("lblEMOperation", "EMOperationText");
            this.ddlEMOperation = this.BuildPostBackDropDownList("ddlEMOperation");
            this.trEMOperation = BuildRow("trEMOperation", this.lblEMOperation, this.ddlEMOperation);
            parser.AddParsedSubObject(this.trEMOperation);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblGlitchFilter = this.BuildLabel("lblGlitchFilter", "GlitchFilterText");
            this.ddlGlitchFilter = this.BuildDropDownList("ddlGlitchFilter");
            this.trGlitchFilter = BuildRow("trGlitchFilter", this.lblGlitchFilter, this.ddlGlitchFilter);
            parser.AddParsedSubObject(this.trGlitchFilter);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblHookFlashFilter = this.BuildLabel("lblHookFlashFilter", "HookFlashFilterText");
            this.chkHookFlashFilter = this.BuildCheckBox("chkHookFlashFilter");
            this.trHookFlashFilter = BuildRow("trHookFlashFilter", this.lblHookFlashFilter, this.chkHookFlashFilter);
            parser.AddParsedSubObject(this.trHookFlashFilter);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblRingMute = this.BuildLabel("lblRingMute", "RingMuteText");
            this.ddlRingMute = this.BuildDropDownList("ddlRingMute");
            this.trRingMute = BuildRow("trRingMute", this.lblRingMute, this.ddlRingMute);
            parser.AddParsedSubObject(this.trRingMute);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblRingCadenceGap = this.BuildLabel("lblRingCadenceGap", "RingCadenceGapText");
            this.ddlRingCadenceGap = this.BuildDropDownList("ddlRingCadenceGap");
            this.trRingCadenceGap = BuildRow("trRingCadenceGap", this.lblRingCadenceGap, this.ddlRingCadenceGap);
            parser.AddParsedSubObject(this.trRingCadenceGap);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblConnDelay = this.BuildLabel("lblConnDelay", "ConnDelayText");
            this.ddlConnDelay = this.BuildDropDownList("ddlConnDelay");
            this.trConnDelay = BuildRow("trConnDelay", this.lblConnDelay, this.ddlConnDelay);
            parser.AddParsedSubObject(this.trConnDelay);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(RowSeparatorText));
            
            this.lblDisconnDelay = this.BuildLabel("lblDisconnDelay", "DisconnDelayText");
            this.ddlDisconnDelay = this.BuildDropDownList("ddlDisconnDelay");
            this.trDisconnDelay = BuildRow("trDisconnDelay", this.lblDisconnDelay, this.ddlDisconnDelay);
            parser.AddParsedSubObject(this.trDisconnDelay);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </table>\r\n    \r\n"));
            
            return panel;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void BuildControlTree(global::ASP.devices_gateways_analoguechanneldataentry_ascx control) {
            global::System.Web.UI.IParserAccessor parser = control;
            parser.AddParsedSubObject(this.BuildAnalogueSettingsPanel());
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.BuildControlTree(this);
        }
    }
}
