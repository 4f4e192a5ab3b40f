namespace ASP {
    
    
    /// <summary>
    /// devicepolicies_mediartpgatewaysettings_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope]
    public partial class devicepolicies_mediartpgatewaysettings_ascx : global::Velrarix.CMS.Web.DevicePolicies.MediaRTPGatewaySettings {
        
        private const string CellBreak = "\r\n            </td>\r\n            <td>\r\n                ";
        
        private const string RowBreak = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";
        
        private const string Indent = "\r\n                ";
        
        public devicepolicies_mediartpgatewaysettings_ascx() {
            base.AppRelativeVirtualPath = "~/DevicePolicies/MediaRTPGatewaySettings.ascx";
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.BuildControlTree();
        }
        
        private void BuildControlTree() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet fieldSet = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor content = fieldSet;
            
            content.AddParsedSubObject(BuildLiteral("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            lblTimeToLive = this.BuildLabel("lblTimeToLive", "RTPTTLText");
            content.AddParsedSubObject(lblTimeToLive);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            txtTimeToLive = this.BuildUserControl<TtlValue>("txtTimeToLive");
            content.AddParsedSubObject(txtTimeToLive);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lblRtpDscpValue = this.BuildLabel("lblRtpDscpValue", "RTPDSCPValueText");
            content.AddParsedSubObject(lblRtpDscpValue);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            txtRtpDscp = this.BuildUserControl<DscpValue>("txtRtpDscp");
            content.AddParsedSubObject(txtRtpDscp);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lblRtcpDscpValue = this.BuildLabel("lblRtcpDscpValue", "RTCPDSCPValueText");
            content.AddParsedSubObject(lblRtcpDscpValue);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            txtRtcpDscp = this.BuildUserControl<DscpValue>("txtRtcpDscp");
            content.AddParsedSubObject(txtRtcpDscp);
            
            content.AddParsedSubObject(BuildLiteral("\r\n            </td>\r\n        </tr>        \r\n        <tr>\r\n            <td>\r\n                "));
            lblTxCodec = this.BuildLabel("lblTxCodec", "TxCodingModeText");
            content.AddParsedSubObject(lblTxCodec);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            ddlTxCodec = this.BuildDropDownList("ddlTxCodec");
            ddlTxCodec.AutoPostBack = true;
            ddlTxCodec.SelectedIndexChanged += new global::System.EventHandler(base.ddlTxCodec_SelectedIndexChanged);
            content.AddParsedSubObject(ddlTxCodec);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lblPacketSize = this.BuildLabel("lblPacketSize", "PacketSizeText");
            content.AddParsedSubObject(lblPacketSize);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            ddlPacketSize = this.BuildDropDownList("ddlPacketSize");
            content.AddParsedSubObject(ddlPacketSize);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lbliG330TxCodec = this.BuildLabel("lbliG330TxCodec", "iG330TxCodingModeText");
            content.AddParsedSubObject(lbliG330TxCodec);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            ddliG330TxCodec = this.BuildDropDownList("ddliG330TxCodec");
            ddliG330TxCodec.AutoPostBack = true;
            ddliG330TxCodec.SelectedIndexChanged += new global::System.EventHandler(base.ddlIG330TxAudioCodec_SelectedIndexChanged);
            content.AddParsedSubObject(ddliG330TxCodec);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lbliG330PacketSize = this.BuildLabel("lbliG330PacketSize", "iG330PacketSizeText");
            content.AddParsedSubObject(lbliG330PacketSize);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            ddliG330PacketSize = this.BuildDropDownList("ddliG330PacketSize");
            content.AddParsedSubObject(ddliG330PacketSize);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lblJitterBufferSize = this.BuildLabel("lblJitterBufferSize", "JitterBufferText");
            content.AddParsedSubObject(lblJitterBufferSize);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            ddlJitterBufferSize = this.BuildDropDownList("ddlJitterBufferSize");
            content.AddParsedSubObject(ddlJitterBufferSize);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lblKeepAlive = this.BuildLabel("lblKeepAlive", "KeepAliveText");
            content.AddParsedSubObject(lblKeepAlive);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            ddlKeepAlive = this.BuildDropDownList("ddlKeepAlive");
            content.AddParsedSubObject(ddlKeepAlive);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lblVad = this.BuildLabel("lblVad", "VADText");
            content.AddParsedSubObject(lblVad);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            chkVad = this.BuildCheckBox("chkVad");
            content.AddParsedSubObject(chkVad);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lblRxWanSquelch = this.BuildLabel("lblRxWanSquelch", "RxWANSquelchText");
            content.AddParsedSubObject(lblRxWanSquelch);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            chkRxWanSquelch = this.BuildCheckBox("chkRxWanSquelch");
            content.AddParsedSubObject(chkRxWanSquelch);
            
            content.AddParsedSubObject(BuildLiteral(RowBreak));
            lblWanRecoveryPeriod = this.BuildLabel("lblWanRecoveryPeriod", "WanRecoveryPeriodText");
            content.AddParsedSubObject(lblWanRecoveryPeriod);
            content.AddParsedSubObject(BuildLiteral(CellBreak));
            txtWanRecoveryPeriod = this.BuildUserControl<CMSNumericTextBox>("txtWanRecoveryPeriod");
            txtWanRecoveryPeriod.MaxLength = 3;
            content.AddParsedSubObject(txtWanRecoveryPeriod);
            content.AddParsedSubObject(BuildLiteral(Indent));
            
            validRequiredWanRecoveryPeriod = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            validRequiredWanRecoveryPeriod.ApplyStyleSheetSkin(this.Page);
            validRequiredWanRecoveryPeriod.ID = "validRequiredWanRecoveryPeriod";
            validRequiredWanRecoveryPeriod.ControlToValidate = "txtWanRecoveryPeriod";
            content.AddParsedSubObject(validRequiredWanRecoveryPeriod);
            content.AddParsedSubObject(BuildLiteral(Indent));
            
            validRangeWanRecoveryPeriod = new global::System.Web.UI.WebControls.RangeValidator();
            validRangeWanRecoveryPeriod.ApplyStyleSheetSkin(this.Page);
            validRangeWanRecoveryPeriod.ID = "validRangeWanRecoveryPeriod";
            validRangeWanRecoveryPeriod.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            validRangeWanRecoveryPeriod.ControlToValidate = "txtWanRecoveryPeriod";
            content.AddParsedSubObject(validRangeWanRecoveryPeriod);
            
            content.AddParsedSubObject(BuildLiteral("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            fieldSet.Text = this.GetResourceText("SettingsFieldSetText");
            
            ((global::System.Web.UI.IParserAccessor)this).AddParsedSubObject(fieldSet);
        }
        
        private static global::System.Web.UI.LiteralControl BuildLiteral(string text) {
            return new global::System.Web.UI.LiteralControl(text);
        }
        
        private string GetResourceText(string resourceKey) {
            return global::System.Convert.ToString(base.GetLocalResourceObject(resourceKey), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.Label BuildLabel(string id, string resourceKey) {
            global::System.Web.UI.WebControls.Label label = new global::System.Web.UI.WebControls.Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = this.GetResourceText(resourceKey);
            return label;
        }
        
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList BuildDropDownList(string id) {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList list = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            list.ApplyStyleSheetSkin(this.Page);
            list.ID = id;
            return list;
        }
        
        private global::Velrarix.CMS.Web.Controls.CMSCheckBox BuildCheckBox(string id) {
            global::Velrarix.CMS.Web.Controls.CMSCheckBox checkBox = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            checkBox.ApplyStyleSheetSkin(this.Page);
            checkBox.ID = id;
            return checkBox;
        }
        
        private T BuildUserControl<T>(string id) where T : global::System.Web.UI.UserControl, new() {
            T control = new T();
            control.InitializeAsUserControl(this.Page);
            control.ID = id;
            return control;
        }
    }
}
