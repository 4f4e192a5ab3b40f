/*
 * Builds a name for a copied entity by appending the suffix stored under the "SuffixTextForCopy"
 * configuration key, plus a counter when needed, and keeps trying until no row in the given set
 * already has that name in the named property.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.DataAccess.Common
{
   public class CopyHelper
   {
      /// <summary>
      /// Generates the new name copy.
      /// </summary>
      /// <param name="dbSet">The db set.</param>
      /// <param name="systemDbSet">The system configuration db set.</param>
      /// <param name="nameToCopy">The name to copy.</param>
      /// <param name="nameProperty">The name property.</param>
      /// <returns></returns>
      public static string GenerateNewNameForCopy<TEntity>(DbSet<TEntity> dbSet, DbSet<SystemConfiguration> systemDbSet, string nameToCopy, string nameProperty) where TEntity : class
      {
         var suffix = GetSuffixTextForCopy(systemDbSet);

         bool foundName = false;

         int number = 1;

         string newName = null;

         while (!foundName)
         {
            var result = suffix;

            // The first attempt uses the suffix alone; later attempts append number - 1, so the
            // third attempt adds " (2)".
            if (number > 1)
            {
               result += $" ({number - 1})";
            }

            // Shortens the original name so the result is at most 50 characters; for example, a
            // 48-character name with a 10-character ending keeps its first 40 characters.
            newName = nameToCopy.Substring(0, Math.Min(nameToCopy.Length, 50 - result.Length)) + result;

            // Loads every row into memory and reads the named property by reflection for each
            // comparison.
            var duplicatesExists = dbSet.AsEnumerable().Any(record => ReflectionHelper.GetPropValue(record, nameProperty).ToString() == newName);
            if (!duplicatesExists)
            {
               foundName = true;
            }
            else
            {
               number++;
            }
         }

         return newName;
      }

      private static string GetSuffixTextForCopy(DbSet<SystemConfiguration> systemDbSet)
      {
         return systemDbSet.Where(sc => sc.KeyValue == "SuffixTextForCopy").FirstOrDefault().StringValue;
      }
   }
}
