/*
 * Holds one static creation method per control type in the ASP namespace listed here, each
 * returning the new instance as object. Every method reads HttpRuntime.WebObjectActivator once,
 * asks it for the type when one is registered, and otherwise calls the type's parameterless
 * constructor. The class keeps no state and has only static members.
 */
namespace __ASP {
    using System;
    
    
    internal class FastObjectFactory_app_web_grxh2aqo {
        /// <summary>
        /// A private constructor, so no instance of this class can be created from outside it.
        /// </summary>
        private FastObjectFactory_app_web_grxh2aqo() {
        }
        
        /// <summary>
        /// When an activator is registered, its result is returned as is, even if it is null; the
        /// direct constructor is used only when no activator is set at all.
        /// </summary>
        private static object Create_ASP_devices_cloudbase_codecserverdataentry_ascx() {
            // The activator is read into a local, so the null check and the GetService call use
            // the same provider even if the static property changes in between.
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_codecserverdataentry_ascx));
            }
            else {
                return new ASP.devices_cloudbase_codecserverdataentry_ascx();
            }
        }
        
        private static object Create_ASP_devices_cloudbase_networkdataentry_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_networkdataentry_ascx));
            }
            else {
                return new ASP.devices_cloudbase_networkdataentry_ascx();
            }
        }
        
        private static object Create_ASP_devices_cloudbase_collectionsnavigationbar_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_collectionsnavigationbar_ascx));
            }
            else {
                return new ASP.devices_cloudbase_collectionsnavigationbar_ascx();
            }
        }
        
        private static object Create_ASP_devices_cloudbase_ipsettingsdataentry_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_ipsettingsdataentry_ascx));
            }
            else {
                return new ASP.devices_cloudbase_ipsettingsdataentry_ascx();
            }
        }
        
        /// <summary>
        /// Creates the collection data-entry control shown above. Its parameterless constructor
        /// sets the control's virtual path, which happens on both branches because a service
        /// provider also has to construct the type.
        /// </summary>
        private static object Create_ASP_devices_cloudbase_collectiondataentry_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_collectiondataentry_ascx));
            }
            else {
                return new ASP.devices_cloudbase_collectiondataentry_ascx();
            }
        }
        
        private static object Create_ASP_devices_cloudbase_dspserverdataentry_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_dspserverdataentry_ascx));
            }
            else {
                return new ASP.devices_cloudbase_dspserverdataentry_ascx();
            }
        }
        
        /// <summary>
        /// The same pattern as the other methods, for the recording data-entry control.
        /// </summary>
        private static object Create_ASP_devices_cloudbase_recordingdataentry_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_recordingdataentry_ascx));
            }
            else {
                return new ASP.devices_cloudbase_recordingdataentry_ascx();
            }
        }
        
        private static object Create_ASP_devices_cloudbase_managementdataentry_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_managementdataentry_ascx));
            }
            else {
                return new ASP.devices_cloudbase_managementdataentry_ascx();
            }
        }
        
        private static object Create_ASP_devices_cloudbase_deviceserverdataentry_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_deviceserverdataentry_ascx));
            }
            else {
                return new ASP.devices_cloudbase_deviceserverdataentry_ascx();
            }
        }
        
        private static object Create_ASP_devices_cloudbase_serverdataentry_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_serverdataentry_ascx));
            }
            else {
                return new ASP.devices_cloudbase_serverdataentry_ascx();
            }
        }
        
        /// <summary>
        /// The last factory method, following the identical activator-or-new pattern.
        /// </summary>
        private static object Create_ASP_devices_cloudbase_cloudbasenavigationbar_ascx() {
            System.IServiceProvider wao = System.Web.HttpRuntime.WebObjectActivator;
            if ((wao != null)) {
                return wao.GetService(typeof(ASP.devices_cloudbase_cloudbasenavigationbar_ascx));
            }
            else {
                return new ASP.devices_cloudbase_cloudbasenavigationbar_ascx();
            }
        }
    }
}
