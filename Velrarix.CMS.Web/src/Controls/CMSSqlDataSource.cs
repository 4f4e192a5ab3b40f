/*
 * Data source that copies one named connection string from the configuration file at construction,
 * so every instance starts on the same database.
 */
using System.Data.SqlClient;
using System.Configuration;

namespace Velrarix.CMS.Web.Controls
{
	public class CMSSqlDataSource : System.Web.UI.WebControls.SqlDataSource
	{
		public CMSSqlDataSource()
		{
            this.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["Velrarix.CMS.Business.Properties.Settings.sbcmsConnectionString"].ConnectionString;
		}
	}
}
