/*
 * Adds two raw-SQL report reads to the EF Core context. One selects a scalar SQL function's result
 * as a string, and the other runs a stored procedure whose JSON text is parsed into rows of
 * name/value dictionaries. Both read keyless ReportData rows, which OnModelCreatingPartial
 * configures.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.DataAccess.Models;
using System.Text.Json;
using System.Data;

namespace Velrarix.CMS.DataAccess
{
    public partial class CmsDbContext : DbContext
    {
        partial void OnModelCreatingPartial(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<ReportData>(entity =>
            {
                // Keyless, so EF can materialise FromSqlRaw rows that have no primary key, and it
                // never tracks them.
                entity.HasNoKey();

                // Map the property to the correct column name
                entity.Property(e => e.JsonResult).HasColumnName("JsonResult");
            });

            modelBuilder.Entity<CloudBaseCollectionModel>().HasNoKey();
        }

        public DbSet<ReportData> ReportData { get; set; }
        /// <summary>
        /// A second DbSet over the same ReportData type, used only by GetViewColumns.
        /// </summary>
        public DbSet<ReportData> ColumnData { get; set; }


        public string GetViewColumns(string baseName, string culture)
        {
            // baseName is usually passed as Report_XXX so we need to remove Report_
            return ColumnData.FromSqlRaw($"SELECT [dbo].[GetViewColumns](@p0, @p1) as JsonResult", 
                baseName.Replace("Report_", ""), 
                culture)
                .AsNoTracking()
                .AsEnumerable()
                .FirstOrDefault().JsonResult;
        }
        public List<Dictionary<string, object>> GetViewDataAsJson(
            string baseName, string culture)
        {
            // baseName is usually passed as Report_XXX so we need to remove Report_
            var result = 
                ReportData
                .FromSqlRaw("EXEC GetViewDataAsJson @p0, @p1", 
                baseName.Replace("Report_", ""), 
                culture)
                .AsNoTracking()
                .AsEnumerable()
                .FirstOrDefault();

            // If the procedure returns no row or a null JSON value, the caller gets an empty list
            // instead of an exception.
            if (result?.JsonResult == null) {
                return new List<Dictionary<string, object>>(); 
            }
            
            // Because the value type is object, System.Text.Json fills each dictionary value with
            // a JsonElement.
            return JsonSerializer.Deserialize<List<Dictionary<string, object>>>(result.JsonResult);
            
        }
        
    }
}
