/*
 * Creates instances of ASP.controls_outofservice_toggleoutofservicewindow_aspx. It asks
 * HttpRuntime.WebObjectActivator for that type when one is registered and otherwise constructs the
 * page directly. The private constructor keeps the factory itself from being instantiated.
 */
namespace __ASP {
  using System;
  using System.Web;
  using System.Web.Security;
  using System.Web.SessionState;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using System.Web.UI.WebControls.WebParts;
  using System.Web.UI.HtmlControls;


internal class FastObjectFactory_app_web_oq5xkaeq {

    private FastObjectFactory_app_web_oq5xkaeq() {
    }

        private static object Create_ASP_controls_outofservice_toggleoutofservicewindow_aspx() {
            System.IServiceProvider serviceProvider = System.Web.HttpRuntime.WebObjectActivator;
            if (serviceProvider != null) return serviceProvider.GetService(typeof(ASP.controls_outofservice_toggleoutofservicewindow_aspx));
            return new ASP.controls_outofservice_toggleoutofservicewindow_aspx();
        }
}

}
