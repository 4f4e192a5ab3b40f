namespace ASP
{
    /// <summary>
    /// The compiled form of ~/Global.asax (&lt;%@ Application Inherits="Velrarix.CMS.Web.Global" %&gt;): the
    /// application class that the generated pages and controls cast Context.ApplicationInstance to.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : global::Velrarix.CMS.Web.Global
    {
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global_asax()
        {
            if ((global::ASP.global_asax.__initialized == false))
            {
                global::ASP.global_asax.__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
    }
}
