/*
 * Offers one static creation method per key-settings control type, and each method returns a new
 * instance typed as object. Every method first asks HttpRuntime.WebObjectActivator, so a
 * registered service provider controls construction and can inject dependencies. When no provider
 * is registered, it falls back to the type's public parameterless constructor. For the dynamic,
 * handset and soft-function types, that constructor only records the virtual path, and their
 * children appear when FrameworkInitialize runs on the returned instance.
 */
namespace __ASP {
    using System;


    /// <summary>
    ///FastObjectFactory_app_web_gwchvqar class.
    ///
    ///Used to quickly instantiate types during runtime.
    ///</summary>
    internal class FastObjectFactory_app_web_gwchvqar {
        
        /// <summary>
        /// Private, and every member is static, so the class cannot be instantiated from outside.
        /// </summary>
        private FastObjectFactory_app_web_gwchvqar() {
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_softfunctionkeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_softfunctionkeysettings_ascx() {
            // The activator is read on every call, so a provider registered later is used for all
            // later creations.
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                // The provider's result is returned as is. A null or differently typed object
                // reaches the caller unchecked, because the return type is object.
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_softfunctionkeysettings_ascx));
            }
            else {
                // Fallback when no activator is registered: a plain construction through the
                // public parameterless constructor.
                return new ASP.controls_turretlayout_keysettings_softfunctionkeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_handsetkeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_handsetkeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_handsetkeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_handsetkeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_intercomappearancekeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_intercomappearancekeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_intercomappearancekeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_intercomappearancekeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_speeddialkeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_speeddialkeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_speeddialkeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_speeddialkeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_speakerkeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_speakerkeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_speakerkeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_speakerkeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_hiddenkeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_hiddenkeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_hiddenkeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_hiddenkeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_functionkeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_functionkeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_functionkeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_functionkeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_appearancekeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_appearancekeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_appearancekeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_appearancekeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_vpwkeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_vpwkeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_vpwkeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_vpwkeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_dynamickeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_dynamickeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_dynamickeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_dynamickeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_voiceservicekeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_voiceservicekeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_voiceservicekeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_voiceservicekeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_softgrouptalkkeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_softgrouptalkkeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_softgrouptalkkeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_softgrouptalkkeysettings_ascx();
            }
        }
        
        /// <summary>
        ///Create_ASP_controls_turretlayout_keysettings_shortcutkeysettings_ascx method.
        ///</summary>
        private static object Create_ASP_controls_turretlayout_keysettings_shortcutkeysettings_ascx() {
            System.IServiceProvider s = System.Web.HttpRuntime.WebObjectActivator;
            if ((s != null)) {
                return s.GetService(typeof(ASP.controls_turretlayout_keysettings_shortcutkeysettings_ascx));
            }
            else {
                return new ASP.controls_turretlayout_keysettings_shortcutkeysettings_ascx();
            }
        }
    }
}
