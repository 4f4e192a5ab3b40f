using System;
using System.Data.SqlClient;
using System.Web;
using Velrarix.CMS.Web.Pages;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web
{
    /// <summary>
    /// The web application (Global.asax): starts logging, and hands an error that a page did not handle to
    /// the next page through the session ("exception"), where CMSPage shows it (CheckForSessionException).
    /// web.config's customErrors then sends the browser to Error.aspx, which returns to the main page.
    /// </summary>
    public class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            // The business layer logs through log4net (the "CMSBusiness" logger); its settings are the
            // log4net section of web.config.
            log4net.Config.XmlConfigurator.Configure();
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            Exception exception = Server.GetLastError();
            if (exception == null)
            {
                return;
            }
            exception = exception.GetBaseException();

            // A database error that a page did not turn into a DatabaseException is turned here, as
            // SqlHelper does for the pages; one it does not recognise stays a SqlException.
            SqlException sqlException = exception as SqlException;
            if (sqlException != null)
            {
                exception = SqlHelper.HandleSqlException(sqlException);
            }

            if (Context.Session != null)
            {
                Context.Session[CMSPage.Exception_SessionKey] = exception;
            }
        }
    }
}
