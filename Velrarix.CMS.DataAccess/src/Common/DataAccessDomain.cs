using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Common;
using System.Data.Common;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.Common
{
   /// <summary>
   /// General class that reads data from the database, which do not necessarily have a standard visibilty handling or 
   /// a fixed representation, e.g. have a Guid or inherit from <see cref="IDataRow"/>.
   /// </summary>
   /// <typeparam name="T">Entity of the EF CF context.</typeparam>
   public abstract class DataAccessDomain<T> : Velrarix.CMS.DataAccess.DataAccessDomain where T : class
   {
      /// <summary>
      /// Lists all data entities.
      /// </summary>
      public abstract IQueryable<T> ListDataEntities();

      /// <summary>
      /// List all data entities by predicate.
      /// </summary>
      /// <param name="predicate">Filter by.</param>
      /// <param name="withTracking">If set to <c>true</c> [with tracking].</param>
      /// <returns>List of entities as enumerable.</returns>
      public IEnumerable<T> ListDataEntities(Func<T, bool> predicate, bool withTracking = false)
      {
         var entitiesQuery = ListDataEntities();

         // The predicate is a Func, not an expression, so Where binds to Enumerable. Every row
         // from ListDataEntities is loaded and then filtered in memory, with the chosen tracking
         // mode applying to all of those rows.
         return (withTracking ?
                    entitiesQuery.AsTracking() :
                    entitiesQuery.AsNoTracking()).Where(predicate);
      }

      #region constructor

      /// <summary>
      /// Constructor for callers that supply an existing connection. The other constructor is for
      /// dependency injection through a scope factory.
      /// </summary>
      public DataAccessDomain(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
      { }

      // constructor for .Net Core DI
      public DataAccessDomain(IServiceScopeFactory scopeFactory) : base(scopeFactory)
      { }

      #endregion
   }

   /// <summary>
   /// This class provides data read access for entities belonging to an api.
   /// </summary>
   /// <typeparam name="T">The entity type.</typeparam>
   public abstract class ApiDataAccessDomain<T> : DataAccessDomain<T>, IRealIdentification where T : class, IRealIdentifier
   {
      #region IRealIdentification

      /// <summary>
      /// Get the real Id of an entity based on the given guid.
      /// </summary>
      /// <param name="guid">The Guid.</param>
      public int GetRealId(Guid guid)
      {
         // -1 means no entity has the given Guid.
         var result = -1;

         try
         {
            // This filter is an expression, so it runs in the database. Only the first match is
            // used, so duplicate Guids are not detected.
            var entity = ListDataEntities().Where(u => u.Guid == guid).AsNoTracking().FirstOrDefault();
            if (entity == null)
            {
               return -1;
            }

            result = entity.Id;
         }
         catch (Microsoft.Data.SqlClient.SqlException ex)
         {
            HandleSqlException(ex);
         }

         return result;
      }

      #endregion

      /// <summary>
      /// Gets the data entity with the specified id or throws exception.
      /// </summary>
      /// <param name="id">The id.</param>
      /// <param name="rowDoesNotExistResourceString">Exception text if row does not exists.</param>
      /// <param name="withTracking">If set to <c>true</c> [with tracking].</param>
      protected T GetEntityById(int id, string rowDoesNotExistResourceString, bool withTracking = false)
      {
         // Filters by Id through the predicate overload, so the comparison runs in memory after
         // loading.
         return GetEntityById(id, c => c.Id == id, rowDoesNotExistResourceString, withTracking);
      }

      /// <summary>
      /// Gets the data entity with the specified id or throws exception.
      /// </summary>
      /// <param name="id">The id.</param>
      /// <param name="predicate">Filter by.</param>
      /// <param name="rowDoesNotExistResourceString">Exception text if row does not exists.</param>
      /// <param name="withTracking">If set to <c>true</c> [with tracking].</param>
      protected T GetEntityById(int id, Func<T, bool> predicate, string rowDoesNotExistResourceString, bool withTracking = false)
      {
         T entity = null;

         try
         {
            entity = ListDataEntities(predicate, withTracking).FirstOrDefault();

            // A missing row is reported by exception with the caller's text, never as null. The
            // SqlException handler below does not catch it.
            if (entity == null)
            {
               throw new RowDoesNotExistException(rowDoesNotExistResourceString);
            }
            else
            {
               return entity;
            }
         }
         catch (Microsoft.Data.SqlClient.SqlException ex)
         {
            HandleSqlException(ex);
         }

         // Reached only if the SQL handler returns without throwing, and then the value is null.
         return entity;
      }

      #region constructor

      public ApiDataAccessDomain(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
      { }

      // constructor for .Net Core DI
      public ApiDataAccessDomain(IServiceScopeFactory scopeFactory) : base(scopeFactory)
      { }

      #endregion
   }
}
