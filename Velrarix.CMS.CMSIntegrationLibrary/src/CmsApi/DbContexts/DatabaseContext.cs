/*
 * Wraps an Entity Framework DbContext whose connection string is looked up by name in the
 * application configuration, because of the "name=" prefix. It exposes raw SQL helpers that map
 * result columns onto T, returning either the first row or all rows, plus a command runner for
 * statements whose rows are not read.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.DbContexts
{
	public abstract class DatabaseContext : DbContext
	{
		protected DatabaseContext()
			: base("name=Velrarix.CMS.Business.Properties.Settings.sbcmsConnectionString")
		{
			Database.SetInitializer<DatabaseContext>(null);
		}

		public DbConnection Connection { get { return Database.Connection; } }

		public T SqlQuery<T>(string query, object[] parameters)
		{
			// When the query yields no rows this returns default(T), which is null for reference
			// types.
			return Database.SqlQuery<T>(query, parameters).FirstOrDefault();
		}

		public T SqlQuery<T>(string query)
		{
			return Database.SqlQuery<T>(query).FirstOrDefault();
		}

		public List<T> SqlQueryToList<T>(string query, object[] parameters)
		{
			return Database.SqlQuery<T>(query, parameters).ToList();
		}

		public List<T> SqlQueryToList<T>(string query)
		{
			return Database.SqlQuery<T>(query).ToList();
		}

		public void ExecuteSqlCommand(string query, object[] parameters)
		{
			Database.ExecuteSqlCommand(query, parameters);
		}
	}
}
