/*
 * Builds the reports navigation bar user control: during FrameworkInitialize it creates a
 * NavigationBarControl, fills its button list with a reports button and then an output button, and
 * adds the bar as a child of this control. Each control comes from HttpRuntime.WebObjectActivator
 * when one is registered and is constructed directly otherwise. Each is then skinned, given an ID
 * and, for buttons, given text from the NavigationBar global resources. The built controls are
 * also stored in the ReportsNavBar, ReportsButton and OutputButton members. A tracing helper found
 * once by reflection receives each control, and those calls do nothing when the helper cannot be
 * loaded.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Globalization;
using Velrarix.CMS.Web.Controls;


namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class system_reports_reportsnavigationbar_ascx : Velrarix.CMS.Web.Reports.ReportsNavigationBar
    {
        private static bool @__initialized;
        
        /// <summary>
        /// Resolved once when the type is initialised. It is null when the helper type cannot be
        /// loaded, because GetType is called with throwOnError false, or when the type has no
        /// public method of that name.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = global::ASP.system_reports_reportsnavigationbar_ascx.@__PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public system_reports_reportsnavigationbar_ascx()
        {
            // Records the app-relative path of the markup this control is built from, so the
            // control knows where its markup lives.
            this.AppRelativeVirtualPath = "~/System/Reports/ReportsNavigationBar.ascx";
            // The flag is set on the first construction only; later instances find it already true
            // and skip the block.
            if ((global::ASP.system_reports_reportsnavigationbar_ascx.@__initialized == false))
            {
                global::ASP.system_reports_reportsnavigationbar_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile on every access; nothing is cached.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlReportsButton()
        {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            // The member is assigned before configuration, so it refers to the same instance that
            // is later added to the bar.
            this.ReportsButton = @__ctrl;
            // The stylesheet skin is applied before the explicit property values below, so those
            // values take precedence over any skin settings for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportsButton";
            // Only the reports button sets PrimaryClusterButton; the output button leaves it at
            // its default.
            @__ctrl.PrimaryClusterButton = true;
            // Convert.ToString turns a null resource object into an empty string, so a missing
            // resource entry gives empty text.
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "ReportsButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            297,
            180,
            false});
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName)
        {
            System.Type helperType = System.Type.GetType(@"Microsoft.WebTools.BrowserLink.Runtime.WebForms.TraceHelpers, Microsoft.WebTools.BrowserLink.Tracing, Version=17.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null))
            {
                // GetMethod returns null when no public method has this name, which makes the
                // cached MethodInfo null.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void @__PageInspector_SetTraceData(object[] parameters)
        {
            if ((global::ASP.system_reports_reportsnavigationbar_ascx.@__PageInspector_SetTraceDataMethod != null))
            {
                // Invoked as a static method, so the target is null. The parameter array is handed
                // over unchanged.
                global::ASP.system_reports_reportsnavigationbar_ascx.@__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarButton @__BuildControlOutputButton()
        {
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarButton)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarButton))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarButton();
            }
            this.OutputButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OutputButton";
            // The output button points at the report output selection page through
            // ContentUrl.ReportOutput.
            @__ctrl.BaseContentUrl = global::Velrarix.CMS.Web.ContentUrl.ReportOutput;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("NavigationBar", "ReportOutputButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            487,
            186,
            false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Collections.Generic.List<Velrarix.CMS.Web.Controls.NavigationBarButton> @__ctrl)
        {
            // The order of these Add calls sets the button order in the list: the reports button
            // first, then the output button.
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl1 = this.@__BuildControlReportsButton();
            @__ctrl.Add(@__ctrl1);
            global::Velrarix.CMS.Web.Controls.NavigationBarButton @__ctrl2 = this.@__BuildControlOutputButton();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.NavigationBarControl @__BuildControlReportsNavBar()
        {
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl;
            if ((global::System.Web.HttpRuntime.WebObjectActivator != null))
            {
                @__ctrl = ((global::Velrarix.CMS.Web.Controls.NavigationBarControl)(global::System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(global::Velrarix.CMS.Web.Controls.NavigationBarControl))));
            }
            else
            {
                @__ctrl = new global::Velrarix.CMS.Web.Controls.NavigationBarControl();
            }
            this.ReportsNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportsNavBar";
            // The buttons are added to the bar's own NavigationBarButtons list after the bar has
            // its ID and skin.
            this.@__BuildControl__control2(@__ctrl.NavigationBarButtons);
            this.@__PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            192,
            546,
            false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.system_reports_reportsnavigationbar_ascx @__ctrl)
        {
            // AddParsedSubObject makes the built bar a child of this control, the same way a
            // parser adds markup children.
            global::Velrarix.CMS.Web.Controls.NavigationBarControl @__ctrl1 = this.@__BuildControlReportsNavBar();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // The base initialisation runs first, and the child tree is built afterwards inside
            // the same call. This puts the bar and its buttons in place before any later page
            // lifecycle stage.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_djikfoar class.
    ///
    ///This class contains methods to create objects, faster than Activator.CreateInstance,
    ///for all public types which are not abstract, not generic and have public
    ///parameterless constructors in the assembly 'App_Web_djikfoar'.
    ///</summary>
    internal class FastObjectFactory_app_web_djikfoar {
        
        /// <summary>
        /// A private constructor keeps the class from being instantiated; it is reached only
        /// through its static members.
        /// </summary>
        private FastObjectFactory_app_web_djikfoar() {
        }
        
        /// <summary>
        ///Not intended for direct use. 
        ///</summary>
        private static System.Object Create_ASP_system_reports_reportsnavigationbar_ascx() {
            // The same activator-or-constructor choice as the build methods, applied to the whole
            // control: a registered activator supplies the instance, and otherwise the public
            // parameterless constructor does.
            System.IServiceProvider containerServiceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if (containerServiceProvider != null)
            {
                return containerServiceProvider.GetService(typeof(global::ASP.system_reports_reportsnavigationbar_ascx));
            }
            return new global::ASP.system_reports_reportsnavigationbar_ascx();
        }
    }
}
