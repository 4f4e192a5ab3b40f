#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// voiceservices_regions_regions_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class voiceservices_regions_regions_ascx : global::Velrarix.CMS.Web.VoiceServices.Regions {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public voiceservices_regions_regions_ascx() {
            this.AppRelativeVirtualPath = "~/VoiceServices/Regions/Regions.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 572, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Load helper method used to resolve a helper from the installed copy of browserlink..
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelperType != null)) {
                return (traceHelperType.GetMethod(helperName));
            }
            return null;
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper(@"SetTraceData");
        
        /// <summary>
        /// Sets the trace data information from the default source location
        /// into the passed control for design time the support.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 651, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlVSNavBar builds the control VSNavBar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private voiceservices_voiceservicesnavigationbar_ascx __BuildControlVSNavBar() {
            voiceservices_voiceservicesnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((voiceservices_voiceservicesnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(voiceservices_voiceservicesnavigationbar_ascx))));
            }
            else {
                @__ctrl = new voiceservices_voiceservicesnavigationbar_ascx();
            }
            this.VSNavBar = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "VSNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.VoiceServices.VoiceServicesNavigationBar.ButtonType.Regions;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 661, 93, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@" 
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 754, 11, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlRegionsNavBar builds the control RegionsNavBar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private voiceservices_regions_regionsnavigationbar_ascx __BuildControlRegionsNavBar() {
            voiceservices_regions_regionsnavigationbar_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((voiceservices_regions_regionsnavigationbar_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(voiceservices_regions_regionsnavigationbar_ascx))));
            }
            else {
                @__ctrl = new voiceservices_regions_regionsnavigationbar_ascx();
            }
            this.RegionsNavBar = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "RegionsNavBar";
            @__ctrl.ActiveButton = Velrarix.CMS.Web.VoiceServices.RegionsNavigationBar.ButtonType.Regions;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 765, 92, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@" 
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 857, 11, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlNewButton builds the control NewButton.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlNewButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.NewButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "NewButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.NewButton_Click);
            @__ctrl.Click += new System.EventHandler(this.NewButton_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 983, 199, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlDeleteButton builds the control DeleteButton.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlDeleteButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.DeleteButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            @__ctrl.Enabled = false;
            @__ctrl.CausesValidation = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "DeleteButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.DeleteButton_Click);
            @__ctrl.Click += new System.EventHandler(this.DeleteButton_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1200, 223, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlApplyButton builds the control ApplyButton.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlApplyButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.ApplyButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ApplyButton";
            @__ctrl.Enabled = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.AmendOnly;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "ApplyButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.ApplyButton_Click);
            @__ctrl.Click += new System.EventHandler(this.ApplyButton_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1441, 261, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlOKButton builds the control OKButton.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlOKButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.OKButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OKButton";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "OKButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.OKButton_Click);
            @__ctrl.Click += new System.EventHandler(this.OKButton_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1720, 170, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlCancelButton builds the control CancelButton.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarButton __BuildControlCancelButton() {
            Velrarix.CMS.Web.Controls.ToolbarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarButton))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarButton();
            }
            this.CancelButton = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.MinimumRequiredWritePermission = Velrarix.CMS.Web.Security.eWritePermission.None;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("ToolBar", "CancelButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click -= new System.EventHandler(this.CancelButton_Click);
            @__ctrl.Click += new System.EventHandler(this.CancelButton_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1908, 268, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<System.Web.UI.Control> __BuildControl__control6() {
            System.Collections.Generic.List<System.Web.UI.Control> @__ctrl = new System.Collections.Generic.List<System.Web.UI.Control>();
            Velrarix.CMS.Web.Controls.ToolbarButton NewButton = this.__BuildControlNewButton();
            @__ctrl.Add(NewButton);
            Velrarix.CMS.Web.Controls.ToolbarButton DeleteButton = this.__BuildControlDeleteButton();
            @__ctrl.Add(DeleteButton);
            Velrarix.CMS.Web.Controls.ToolbarButton ApplyButton = this.__BuildControlApplyButton();
            @__ctrl.Add(ApplyButton);
            Velrarix.CMS.Web.Controls.ToolbarButton OKButton = this.__BuildControlOKButton();
            @__ctrl.Add(OKButton);
            Velrarix.CMS.Web.Controls.ToolbarButton CancelButton = this.__BuildControlCancelButton();
            @__ctrl.Add(CancelButton);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlVSRegionsToolbar builds the control VSRegionsToolbar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.ToolbarControl __BuildControlVSRegionsToolbar() {
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.ToolbarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.ToolbarControl))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.ToolbarControl();
            }
            this.VSRegionsToolbar = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSRegionsToolbar";
            global::System.Collections.Generic.List<System.Web.UI.Control> @__ctrl0 = this.__BuildControl__control6();
            @__ctrl.ToolbarComponents = @__ctrl0;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 868, 1380, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2248, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2787, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2862, 34, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control15() {
            System.Web.UI.WebControls.Image @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Image)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Image))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Image();
            }
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "icon";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2896, 38, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2934, 34, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridLink __BuildControl__control17() {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridLink))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridLink();
            }
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "regionLink";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2968, 84, false});
            return @__ctrl;
        }
        
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            @__ctrl.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3052, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control14();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.__BuildControl__control15();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control16();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            Velrarix.CMS.Web.Controls.CMSGridLink @__ctrl3;
            @__ctrl3 = this.__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control18();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2817, 271, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3088, 26, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control12();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl0);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control19();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control10() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), null);
            @__ctrl.UniqueName = "Name";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "VoiceServiceRegionsGridRegionNameColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3432, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3507, 34, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control25() {
            System.Web.UI.WebControls.Literal @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Literal)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Literal))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Literal();
            }
            @__ctrl.ID = "protocolLabel";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3541, 49, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3590, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "RadGrid_CMS_Item");
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control24();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControl__control25();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3462, 164, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 3626, 26, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl0);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control23();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control20() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(110);
            @__ctrl.UniqueName = "Protocol";
            @__ctrl.SortExpression = "Protocol";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProtocolColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridBoundColumn __BuildControl__control28() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.UniqueName = "MulticastAddress";
            @__ctrl.DataField = "MulticastAddress";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "MulticastAddress";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProvisioningGridMulticastColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridBoundColumn __BuildControl__control29() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            @__ctrl.UniqueName = "PortAddress";
            @__ctrl.DataField = "PortAddress";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "PortAddress";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProvisioningGridPortColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridBoundColumn __BuildControl__control30() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            @__ctrl.UniqueName = "ConnectionMode";
            @__ctrl.DataField = "ConnectionMode";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "ConnectionMode";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProvisioningGridExternalConnectionColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridBoundColumn __BuildControl__control31() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            @__ctrl.UniqueName = "OutboundAddress";
            @__ctrl.DataField = "OutboundAddress";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "OutboundAddress";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProvisioningGridOutboundAddressColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridBoundColumn __BuildControl__control32() {
            Telerik.Web.UI.GridBoundColumn @__ctrl = new Telerik.Web.UI.GridBoundColumn();
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            @__ctrl.UniqueName = "InboundAddress";
            @__ctrl.DataField = "InboundAddress";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "InboundAddress";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProvisioningGridInboundAddressColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <div align=""center"" class=""RadGrid_CMS_Item"">
                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5622, 109, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGridCheckBox __BuildControl__control36() {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGridCheckBox))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGridCheckBox();
            }
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkLanMixing";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5731, 98, false});
            return @__ctrl;
        }
        
        public void __DataBinding__control36(object sender, System.EventArgs e) {
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl;
            @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGridCheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(((System.Web.UI.Control)(@__ctrl)).BindingContainer));
            ((System.Web.UI.Control)(@__ctrl)).Visible = ((bool)(Eval("LanMixing")));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 5829, 62, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control35();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl0);
            Velrarix.CMS.Web.Controls.CMSGridCheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control36();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control37();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control33() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34), null);
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Pixel(114);
            @__ctrl.UniqueName = "LanMixing";
            @__ctrl.SortExpression = "LanMixing";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProvisioningGridLanMixingColumnText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl0;
            @__ctrl0 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl0);
            Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridBoundColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control28();
            __ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridBoundColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control29();
            __ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridBoundColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control30();
            __ctrl.Add(@__ctrl4);
            Telerik.Web.UI.GridBoundColumn @__ctrl5;
            @__ctrl5 = this.__BuildControl__control31();
            __ctrl.Add(@__ctrl5);
            Telerik.Web.UI.GridBoundColumn @__ctrl6;
            @__ctrl6 = this.__BuildControl__control32();
            __ctrl.Add(@__ctrl6);
            Telerik.Web.UI.GridTemplateColumn @__ctrl7;
            @__ctrl7 = this.__BuildControl__control33();
            __ctrl.Add(@__ctrl7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(Telerik.Web.UI.GridTableView __ctrl) {
            __ctrl.DataKeyNames = new string[] {
                    "ID",
                    "Name",
                    "RowVersion",
                    "RegionSubVoiceServiceID"};
            this.__BuildControl__control9(__ctrl.Columns);
        }
        
        /// <summary>
        /// BuildControlVSRegionsGrid builds the control VSRegionsGrid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSGrid __BuildControlVSRegionsGrid() {
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSGrid)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSGrid))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSGrid();
            }
            this.VSRegionsGrid = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSRegionsGrid";
            @__ctrl.RowType = Velrarix.CMS.Common.CMSRecordType.RegionVoiceService;
            ((System.Web.UI.WebControls.BaseDataBoundControl)(@__ctrl)).DataSourceID = "VSRegionsGrid_SqlDS";
            this.__BuildControl__control8(@__ctrl.MasterTableView);
            @__ctrl.ItemDataBound -= new Telerik.Web.UI.GridItemEventHandler(this.VSRegionsGrid_ItemDataBound);
            @__ctrl.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.VSRegionsGrid_ItemDataBound);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 2258, 3790, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6048, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control40() {
            return new System.Web.UI.WebControls.Parameter("VoiceServiceID", System.TypeCode.Int32);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control41() {
            return new System.Web.UI.WebControls.Parameter("ProvisioningGridExternalConnectionGatewayText", System.TypeCode.String, System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProvisioningGridExternalConnectionGatewayText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control42() {
            return new System.Web.UI.WebControls.Parameter("ProvisioningGridExternalConnectionSIPTrunkText", System.TypeCode.String, System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProvisioningGridExternalConnectionSIPTrunkText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control43() {
            return new System.Web.UI.WebControls.Parameter("ProvisioningGridExternalConnectionUnknownText", System.TypeCode.String, System.Convert.ToString(GetGlobalResourceObject("VoiceService", "ProvisioningGridExternalConnectionUnknownText"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.__BuildControl__control40();
            __ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control41();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.__BuildControl__control42();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.__BuildControl__control43();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// BuildControlVSRegionsGrid_SqlDS builds the control VSRegionsGrid_SqlDS.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSSqlDataSource __BuildControlVSRegionsGrid_SqlDS() {
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSSqlDataSource)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSSqlDataSource))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            }
            this.VSRegionsGrid_SqlDS = @__ctrl;
            @__ctrl.ID = "VSRegionsGrid_SqlDS";
            @__ctrl.SelectCommand = @"
                SELECT r.[ID], r.[Name],
                    rsvs.[ID] AS [RegionSubVoiceServiceID], 
                    rsvs.[Protocol], 
                    COALESCE(rsvs.[MulticastAddress], '') AS MulticastAddress,
                    CASE WHEN rsvs.[MulticastAddress] IS NULL THEN '' ELSE CAST(rsvs.[PortAddress] AS VARCHAR) END AS PortAddress, 
                    rsvs.[rv] AS [RowVersion],
                    CAST((
                        SELECT COUNT(svsLM.[ID]) - 1 
                        FROM [SubVoiceService] svsLM
                        JOIN [RegionSubVoiceService] rsvsLM ON rsvsLM.[SubVoiceServiceID] = svsLM.[ID] AND rsvsLM.[RegionID] = r.[ID] 
                        WHERE svsLM.[VoiceServiceID] = @VoiceServiceID GROUP BY svsLM.[VoiceServiceID]) AS BIT
                    ) AS [LanMixing]
                    , CASE rsvs.[ExternalConnection] WHEN dbo.GatewayExternalConnection() THEN @ProvisioningGridExternalConnectionGatewayText
                                                     WHEN dbo.SipTrunkExternalConnection() THEN @ProvisioningGridExternalConnectionSIPTrunkText 
                                                     ELSE @ProvisioningGridExternalConnectionUnknownText
                    END AS ConnectionMode,
                    rsvs.[SipTrunkOutboundAddress] AS OutboundAddress,
                    rsvs.[SipTrunkInboundAddress] AS InboundAddress
                FROM [Region] r
                JOIN [RegionSubVoiceService] rsvs ON r.[ID] = rsvs.[RegionID] 
                JOIN [SubVoiceService] svs ON rsvs.[SubVoiceServiceID] = svs.[ID] 
                WHERE svs.[VoiceServiceID] = @VoiceServiceID
                    AND svs.[ID] IN (SELECT MIN([ID]) FROM [SubVoiceService] WHERE [VoiceServiceID] = @VoiceServiceID GROUP BY [VoiceServiceID])
                ORDER BY r.[Name]";
            this.__BuildControl__control39(@__ctrl.SelectParameters);
            @__ctrl.Selecting -= new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.VSRegionsGrid_SqlDS_Selecting);
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.VSRegionsGrid_SqlDS_Selecting);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 6058, 2751, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8809, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlVSRegionsGridPane builds the control VSRegionsGridPane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane __BuildControlVSRegionsGridPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.VSRegionsGridPane = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSRegionsGridPane";
            @__ctrl.Scrolling = Telerik.Web.UI.SplitterPaneScrolling.Both;
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl0);
            voiceservices_voiceservicesnavigationbar_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlVSNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            voiceservices_regions_regionsnavigationbar_ascx @__ctrl3;
            @__ctrl3 = this.__BuildControlRegionsNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control5();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            Velrarix.CMS.Web.Controls.ToolbarControl @__ctrl5;
            @__ctrl5 = this.__BuildControlVSRegionsToolbar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control7();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            Velrarix.CMS.Web.Controls.CMSGrid @__ctrl7;
            @__ctrl7 = this.__BuildControlVSRegionsGrid();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control38();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl8);
            Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl9;
            @__ctrl9 = this.__BuildControlVSRegionsGrid_SqlDS();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control44();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl10);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 578, 8255, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8833, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlVSRegionsSplitBar builds the control VSRegionsSplitBar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitBar __BuildControlVSRegionsSplitBar() {
            Telerik.Web.UI.RadSplitBar @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitBar)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitBar))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitBar();
            }
            this.VSRegionsSplitBar = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSRegionsSplitBar";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8839, 61, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8900, 6, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8961, 10, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9022, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTab __BuildControl__control50() {
            Telerik.Web.UI.RadTab @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadTab)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadTab))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadTab();
            }
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.PageViewID = "GeneralPage";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("VoiceService", "VoiceServicesGeneralTabText"), System.Globalization.CultureInfo.CurrentCulture);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9179, 124, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(Telerik.Web.UI.RadTabCollection __ctrl) {
            Telerik.Web.UI.RadTab @__ctrl0;
            @__ctrl0 = this.__BuildControl__control50();
            __ctrl.Add(@__ctrl0);
        }
        
        /// <summary>
        /// BuildControlVSRegionsTabStrip builds the control VSRegionsTabStrip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSTabStrip __BuildControlVSRegionsTabStrip() {
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSTabStrip)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSTabStrip))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSTabStrip();
            }
            this.VSRegionsTabStrip = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSRegionsTabStrip";
            @__ctrl.MultiPageID = "VSRegionsMultiPage";
            this.__BuildControl__control49(@__ctrl.Tabs);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9036, 331, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9367, 14, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9446, 18, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9521, 22, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlRegionsDEC builds the control RegionsDEC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private voiceservices_regions_regionsgeneraldataentry_ascx __BuildControlRegionsDEC() {
            voiceservices_regions_regionsgeneraldataentry_ascx @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((voiceservices_regions_regionsgeneraldataentry_ascx)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(voiceservices_regions_regionsgeneraldataentry_ascx))));
            }
            else {
                @__ctrl = new voiceservices_regions_regionsgeneraldataentry_ascx();
            }
            this.RegionsDEC = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "RegionsDEC";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9543, 69, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9612, 18, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlGeneralPage builds the control GeneralPage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSPageView __BuildControlGeneralPage() {
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSPageView)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSPageView))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSPageView();
            }
            this.GeneralPage = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GeneralPage";
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control53();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl0);
            voiceservices_regions_regionsgeneraldataentry_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlRegionsDEC();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control54();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9464, 191, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9655, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlVSRegionsMultiPage builds the control VSRegionsMultiPage.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Velrarix.CMS.Web.Controls.CMSMultiPage __BuildControlVSRegionsMultiPage() {
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Velrarix.CMS.Web.Controls.CMSMultiPage)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Velrarix.CMS.Web.Controls.CMSMultiPage))));
            }
            else {
                @__ctrl = new Velrarix.CMS.Web.Controls.CMSMultiPage();
            }
            this.VSRegionsMultiPage = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSRegionsMultiPage";
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control52();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl0);
            Velrarix.CMS.Web.Controls.CMSPageView @__ctrl1;
            @__ctrl1 = this.__BuildControlGeneralPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control55();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9381, 314, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9695, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlVSRegionsFormPanel builds the control VSRegionsFormPanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlVSRegionsFormPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((System.Web.UI.WebControls.Panel)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.WebControls.Panel))));
            }
            else {
                @__ctrl = new System.Web.UI.WebControls.Panel();
            }
            this.VSRegionsFormPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSRegionsFormPanel";
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control48();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl0);
            Velrarix.CMS.Web.Controls.CMSTabStrip @__ctrl1;
            @__ctrl1 = this.__BuildControlVSRegionsTabStrip();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control51();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            Velrarix.CMS.Web.Controls.CMSMultiPage @__ctrl3;
            @__ctrl3 = this.__BuildControlVSRegionsMultiPage();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control56();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8971, 746, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9717, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlVSRegionsFormPane builds the control VSRegionsFormPane.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadPane __BuildControlVSRegionsFormPane() {
            Telerik.Web.UI.RadPane @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadPane)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadPane))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadPane();
            }
            this.VSRegionsFormPane = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSRegionsFormPane";
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control47();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl0);
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlVSRegionsFormPanel();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control57();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 8906, 835, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9741, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlVSRegionsSplitter builds the control VSRegionsSplitter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadSplitter __BuildControlVSRegionsSplitter() {
            Telerik.Web.UI.RadSplitter @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((Telerik.Web.UI.RadSplitter)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(Telerik.Web.UI.RadSplitter))));
            }
            else {
                @__ctrl = new Telerik.Web.UI.RadSplitter();
            }
            this.VSRegionsSplitter = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VSRegionsSplitter";
            System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl0);
            Telerik.Web.UI.RadPane @__ctrl1;
            @__ctrl1 = this.__BuildControlVSRegionsGridPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control45();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl2);
            Telerik.Web.UI.RadSplitBar @__ctrl3;
            @__ctrl3 = this.__BuildControlVSRegionsSplitBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control46();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl4);
            Telerik.Web.UI.RadPane @__ctrl5;
            @__ctrl5 = this.__BuildControlVSRegionsFormPane();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control58();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl6);
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 513, 9252, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 9765, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the control tree for this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(voiceservices_regions_regions_ascx __ctrl) {
            Telerik.Web.UI.RadSplitter @__ctrl0;
            @__ctrl0 = this.__BuildControlVSRegionsSplitter();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl0);
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control59();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// FrameworkInitialize method. Called to initialize code-generated properties for the current control and all of its child controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
