namespace ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_appearances_appearancesdataentry_ascx : global::Velrarix.CMS.Web.Appearances.AppearancesDataEntry {
        protected global::System.Web.UI.WebControls.Label lblPBX;
        protected global::Velrarix.CMS.Web.Controls.PBXDropDownList ddlPBX;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPBX;
        protected global::Velrarix.CMS.Web.Controls.CMSLink urlPBX;
        protected global::System.Web.UI.WebControls.Panel statusPanel1;
        protected global::System.Web.UI.WebControls.Label lblType;
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlLineType;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvLineType;
        protected global::System.Web.UI.WebControls.Panel statusPanel2;
        protected global::System.Web.UI.WebControls.Panel appearanceSettingsPanel;
        
        private const string LoadingStatusCssClass = "RadAjax_CMS_LoadingStatus";
        
        public sip_appearances_appearancesdataentry_ascx() {
            base.AppRelativeVirtualPath = "~/SIP/Appearances/AppearancesDataEntry.ascx";
        }
        
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected new global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.BuildControlTree();
        }
        
        private void BuildControlTree() {
            this.AddLiteral("\r\n\r\n<table>\r\n    <tr>\r\n        <td>");
            this.AddParsed(this.BuildLblPBX());
            this.AddLiteral("</td>\r\n        <td>\r\n            ");
            this.AddParsed(this.BuildDdlPBX());
            this.AddLiteral("\r\n            ");
            this.AddParsed(this.BuildRfvPBX());
            this.AddLiteral("\r\n            ");
            this.AddParsed(this.BuildUrlPBX());
            this.AddLiteral("\r\n        </td>\r\n        <td>");
            this.statusPanel1 = this.BuildStatusPanel("statusPanel1");
            this.AddParsed(this.statusPanel1);
            this.AddLiteral("</td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            this.AddParsed(this.BuildLblType());
            this.AddLiteral("\r\n        </td>\r\n        <td>\r\n            ");
            this.AddParsed(this.BuildDdlLineType());
            this.AddLiteral("\r\n            ");
            this.AddParsed(this.BuildRfvLineType());
            this.AddLiteral("\r\n        </td>\r\n        <td>");
            this.statusPanel2 = this.BuildStatusPanel("statusPanel2");
            this.AddParsed(this.statusPanel2);
            this.AddLiteral("</td>\r\n    </tr>\r\n</table>\r\n");
            this.AddParsed(this.BuildAppearanceSettingsPanel());
            this.AddLiteral("\r\n");
        }
        
        private void AddParsed(global::System.Web.UI.Control control) {
            ((global::System.Web.UI.IParserAccessor)this).AddParsedSubObject(control);
        }
        
        private void AddLiteral(string text) {
            this.AddParsed(new global::System.Web.UI.LiteralControl(text));
        }
        
        private T CreateControl<T>(string id) where T : global::System.Web.UI.Control, new() {
            global::System.IServiceProvider activator = global::System.Web.HttpRuntime.WebObjectActivator;
            T control = (activator != null) ? (T)activator.GetService(typeof(T)) : new T();
            control.ApplyStyleSheetSkin(this.Page);
            control.ID = id;
            return control;
        }
        
        private string LocalText(string key) {
            return global::System.Convert.ToString(base.GetLocalResourceObject(key), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private string GlobalText(string classKey, string key) {
            return global::System.Convert.ToString(base.GetGlobalResourceObject(classKey, key), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private global::System.Web.UI.WebControls.Label BuildLblPBX() {
            this.lblPBX = this.CreateControl<global::System.Web.UI.WebControls.Label>("lblPBX");
            this.lblPBX.Text = this.LocalText("PBXText");
            return this.lblPBX;
        }
        
        private global::Velrarix.CMS.Web.Controls.PBXDropDownList BuildDdlPBX() {
            this.ddlPBX = this.CreateControl<global::Velrarix.CMS.Web.Controls.PBXDropDownList>("ddlPBX");
            this.ddlPBX.EnableNoSelectionItem = true;
            this.ddlPBX.AutoPostBack = true;
            this.ddlPBX.SelectedIndexChanged -= new global::System.EventHandler(this.ddlPBX_SelectedIndexChanged);
            this.ddlPBX.SelectedIndexChanged += new global::System.EventHandler(this.ddlPBX_SelectedIndexChanged);
            return this.ddlPBX;
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator BuildRfvPBX() {
            this.rfvPBX = this.CreateControl<global::System.Web.UI.WebControls.RequiredFieldValidator>("rfvPBX");
            this.rfvPBX.ControlToValidate = "ddlPBX";
            this.rfvPBX.ErrorMessage = this.GlobalText("Error", "PBXRequired");
            this.rfvPBX.InitialValue = this.GlobalText("iManager", "Default_NoSelectionValue");
            return this.rfvPBX;
        }
        
        private global::Velrarix.CMS.Web.Controls.CMSLink BuildUrlPBX() {
            this.urlPBX = this.CreateControl<global::Velrarix.CMS.Web.Controls.CMSLink>("urlPBX");
            this.urlPBX.AssociatedDropDownList = "ddlPBX";
            this.urlPBX.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.PBX;
            return this.urlPBX;
        }
        
        private global::System.Web.UI.WebControls.Panel BuildStatusPanel(string id) {
            global::System.Web.UI.WebControls.Panel panel = this.CreateControl<global::System.Web.UI.WebControls.Panel>(id);
            panel.CssClass = LoadingStatusCssClass;
            return panel;
        }
        
        private global::System.Web.UI.WebControls.Label BuildLblType() {
            this.lblType = this.CreateControl<global::System.Web.UI.WebControls.Label>("lblType");
            this.lblType.Text = this.LocalText("TypeText");
            return this.lblType;
        }
        
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList BuildDdlLineType() {
            this.ddlLineType = this.CreateControl<global::Velrarix.CMS.Web.Controls.CMSDropDownList>("ddlLineType");
            this.ddlLineType.EnableNoSelectionItem = true;
            this.ddlLineType.AutoPostBack = true;
            this.ddlLineType.SelectedIndexChanged -= new global::System.EventHandler(this.ddlLineType_SelectedIndexChanged);
            this.ddlLineType.SelectedIndexChanged += new global::System.EventHandler(this.ddlLineType_SelectedIndexChanged);
            return this.ddlLineType;
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator BuildRfvLineType() {
            this.rfvLineType = this.CreateControl<global::System.Web.UI.WebControls.RequiredFieldValidator>("rfvLineType");
            this.rfvLineType.ControlToValidate = "ddlLineType";
            this.rfvLineType.ErrorMessage = this.GlobalText("Error", "NoTypeSelected");
            this.rfvLineType.InitialValue = this.GlobalText("iManager", "Default_NoSelectionValue");
            return this.rfvLineType;
        }
        
        private global::System.Web.UI.WebControls.Panel BuildAppearanceSettingsPanel() {
            this.appearanceSettingsPanel = this.CreateControl<global::System.Web.UI.WebControls.Panel>("appearanceSettingsPanel");
            return this.appearanceSettingsPanel;
        }
    }
}
