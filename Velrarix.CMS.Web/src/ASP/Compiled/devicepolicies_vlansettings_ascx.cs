#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// devicepolicies_vlansettings_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devicepolicies_vlansettings_ascx : Velrarix.CMS.Web.DevicePolicies.VLANSettings {
        
        static bool __initialized = false;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public devicepolicies_vlansettings_ascx() {
            this.AppRelativeVirtualPath = "~/DevicePolicies/VLANSettings.ascx";
            if ((global::ASP.devicepolicies_vlansettings_ascx.__initialized == false)) {
                global::ASP.devicepolicies_vlansettings_ascx.__initialized = true;
            }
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>
                ");
            
            #line 10 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 265, 63, true});
            return @__ctrl;
        }
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if (__PageInspector_SetTraceDataMethod != null)
            {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVLANID() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 12 "DevicePolicies/VLANSettings.ascx"
            this.lblVLANID = @__ctrl;
            
            #line default
            #line hidden
             @__ctrl.ApplyStyleSheetSkin(this.Page); 
            
            #line 12 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ID = "lblVLANID";
            
            #line default
            #line hidden
            
            #line 12 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("VLANIDText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 328, 80, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            
            #line 12 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 408, 55, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSNumericTextBox __BuildControltxtVLANID() {
            global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSNumericTextBox)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSNumericTextBox))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSNumericTextBox();
            }
            
            #line default
            #line hidden
            
            #line 13 "DevicePolicies/VLANSettings.ascx"
            this.txtVLANID = @__ctrl;
            
            #line default
            #line hidden
             @__ctrl.InitializeAsUserControl(this.Page); 
            
            #line 13 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ID = "txtVLANID";
            
            #line default
            #line hidden
            
            #line 13 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.MaxLength = 4;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 463, 76, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line 13 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 539, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlreqValVLANID() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RequiredFieldValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RequiredFieldValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            }
            
            #line default
            #line hidden
            
            #line 14 "DevicePolicies/VLANSettings.ascx"
            this.reqValVLANID = @__ctrl;
            
            #line default
            #line hidden
             @__ctrl.ApplyStyleSheetSkin(this.Page); 
            
            #line 14 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ID = "reqValVLANID";
            
            #line default
            #line hidden
            
            #line 14 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ControlToValidate = "txtVLANID";
            
            #line default
            #line hidden
            
            #line 14 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ErrorMessage = System.Convert.ToString(base.GetGlobalResourceObject("Error", "VLanIdRequired"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 557, 169, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                ");
            
            #line 14 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 726, 18, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlrangeValVLANID() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.RangeValidator)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.RangeValidator))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            }
            
            #line default
            #line hidden
            
            #line 15 "DevicePolicies/VLANSettings.ascx"
            this.rangeValVLANID = @__ctrl;
            
            #line default
            #line hidden
             @__ctrl.ApplyStyleSheetSkin(this.Page); 
            
            #line 15 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ID = "rangeValVLANID";
            
            #line default
            #line hidden
            
            #line 15 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            
            #line default
            #line hidden
            
            #line 15 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ControlToValidate = "txtVLANID";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 744, 102, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
            
            #line 15 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 846, 84, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVoicePriority() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 17 "DevicePolicies/VLANSettings.ascx"
            this.lblVoicePriority = @__ctrl;
            
            #line default
            #line hidden
             @__ctrl.ApplyStyleSheetSkin(this.Page); 
            
            #line 17 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ID = "lblVoicePriority";
            
            #line default
            #line hidden
            
            #line 17 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("VoicePriorityText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 930, 94, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            
            #line 17 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1024, 55, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlVoicePriority() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line default
            #line hidden
            
            #line 18 "DevicePolicies/VLANSettings.ascx"
            this.ddlVoicePriority = @__ctrl;
            
            #line default
            #line hidden
             @__ctrl.ApplyStyleSheetSkin(this.Page); 
            
            #line 18 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ID = "ddlVoicePriority";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1079, 67, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                ");
            
            #line 18 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1146, 84, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDataPriority() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::System.Web.UI.WebControls.Label)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::System.Web.UI.WebControls.Label))));
            }
            else {
                @__ctrl = new global::System.Web.UI.WebControls.Label();
            }
            
            #line default
            #line hidden
            
            #line 20 "DevicePolicies/VLANSettings.ascx"
            this.lblDataPriority = @__ctrl;
            
            #line default
            #line hidden
             @__ctrl.ApplyStyleSheetSkin(this.Page); 
            
            #line 20 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ID = "lblDataPriority";
            
            #line default
            #line hidden
            
            #line 20 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("DataPriorityText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1230, 92, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
            <td>
                ");
            
            #line 20 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1322, 55, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList __BuildControlddlDataPriority() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null)) {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.CMSDropDownList)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.CMSDropDownList))));
            }
            else {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            }
            
            #line default
            #line hidden
            
            #line 21 "DevicePolicies/VLANSettings.ascx"
            this.ddlDataPriority = @__ctrl;
            
            #line default
            #line hidden
             @__ctrl.ApplyStyleSheetSkin(this.Page); 
            
            #line 21 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.ID = "ddlDataPriority";
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1377, 66, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
");
            
            #line 21 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 1443, 50, true});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet __BuildControl__control2() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet("velrarix:CMSFieldSet");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 10 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 12 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControllblVLANID();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 12 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 13 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSNumericTextBox @__ctrl4 = this.__BuildControltxtVLANID();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 13 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 14 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.__BuildControlreqValVLANID();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 14 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 15 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.RangeValidator @__ctrl8 = this.__BuildControlrangeValVLANID();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 15 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 17 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.__BuildControllblVoicePriority();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line 17 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line 18 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl12 = this.__BuildControlddlVoicePriority();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line 18 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line 20 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl14 = this.__BuildControllblDataPriority();
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line 20 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl15 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line 21 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl16 = this.__BuildControlddlDataPriority();
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line 21 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line 9 "DevicePolicies/VLANSettings.ascx"
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject("SettingsFieldSetText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 179, 1339, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.devicepolicies_vlansettings_ascx __ctrl) {
            
            #line 9 "DevicePolicies/VLANSettings.ascx"
            
            #line default
            #line hidden
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl1 = this.__BuildControl__control2();
            __ctrl.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
