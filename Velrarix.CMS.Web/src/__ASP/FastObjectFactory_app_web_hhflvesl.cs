/*
 * Holds one static factory method per user-control type, each returning a new instance typed as
 * object without using reflection. Each method asks HttpRuntime.WebObjectActivator for the type
 * when an activator is registered, and otherwise calls the type's parameterless constructor, which
 * is the same choice the control builders make for child controls. All members are static and the
 * constructor is private, so the class itself is never instantiated from outside.
 */
#pragma warning disable 1591

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory class.
    ///Used to provide a strongly typed way of creating controls and pages without using reflection.
    ///</summary>
    internal class FastObjectFactory_app_web_hhflvesl {
        /// <summary>
        /// Private and empty, so no instance can be created from outside the class.
        /// </summary>
        private FastObjectFactory_app_web_hhflvesl() {
        }
        /// <summary>
        /// With an activator, its GetService result is returned unchecked, so a null from the
        /// provider reaches the caller with no fallback to new. Without one, the constructor runs
        /// and sets the control's virtual path.
        /// </summary>
        private static object Create_ASP_users_policies_userrecording_se708recordingsettings_ascx() {
            // Read once into a local so that the null check and the GetService call use the same
            // provider.
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            #pragma warning disable 618
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_policies_userrecording_se708recordingsettings_ascx));
            }
            else {
                return new ASP.users_policies_userrecording_se708recordingsettings_ascx();
            }
            #pragma warning restore 618
        }
        
        /// <summary>
        /// Same activator-or-constructor choice, for the ID704 settings control.
        /// </summary>
        private static object Create_ASP_users_policies_userrecording_id704recordingsettings_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            #pragma warning disable 618
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_policies_userrecording_id704recordingsettings_ascx));
            }
            else {
                return new ASP.users_policies_userrecording_id704recordingsettings_ascx();
            }
            #pragma warning restore 618
        }
        
        /// <summary>
        /// Same pattern for the audio-sources data-entry control; its child tree is built later, in
        /// FrameworkInitialize, not here.
        /// </summary>
        private static object Create_ASP_users_policies_userrecording_audiosourcesdataentry_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            #pragma warning disable 618
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_policies_userrecording_audiosourcesdataentry_ascx));
            }
            else {
                return new ASP.users_policies_userrecording_audiosourcesdataentry_ascx();
            }
            #pragma warning restore 618
        }
        
        /// <summary>
        /// Same pattern for the turret settings control.
        /// </summary>
        private static object Create_ASP_users_policies_userrecording_turretrecordingsettings_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            #pragma warning disable 618
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_policies_userrecording_turretrecordingsettings_ascx));
            }
            else {
                return new ASP.users_policies_userrecording_turretrecordingsettings_ascx();
            }
            #pragma warning restore 618
        }
        
        /// <summary>
        /// Same pattern for the ID712 settings control.
        /// </summary>
        private static object Create_ASP_users_policies_userrecording_id712recordingsettings_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            #pragma warning disable 618
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_policies_userrecording_id712recordingsettings_ascx));
            }
            else {
                return new ASP.users_policies_userrecording_id712recordingsettings_ascx();
            }
            #pragma warning restore 618
        }
        
        /// <summary>
        /// Same activator-or-constructor choice, for the recording-stream data-entry control type.
        /// </summary>
        private static object Create_ASP_users_policies_userrecording_recordingstreamdataentry_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            #pragma warning disable 618
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_policies_userrecording_recordingstreamdataentry_ascx));
            }
            else {
                return new ASP.users_policies_userrecording_recordingstreamdataentry_ascx();
            }
            #pragma warning restore 618
        }
        
        /// <summary>
        /// Same activator-or-constructor choice, for the audio-source control type.
        /// </summary>
        private static object Create_ASP_users_policies_userrecording_audiosource_ascx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            #pragma warning disable 618
            if ((serviceProvider != null)) {
                return serviceProvider.GetService(typeof(ASP.users_policies_userrecording_audiosource_ascx));
            }
            else {
                return new ASP.users_policies_userrecording_audiosource_ascx();
            }
            #pragma warning restore 618
        }
    }
}

#pragma warning restore 1591
