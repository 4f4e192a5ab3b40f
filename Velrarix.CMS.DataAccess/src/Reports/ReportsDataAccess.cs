/*
 * Turns a stored report definition into tabular contents. LoadReport finds the report header by
 * id, then asks the context for that report's view columns and row data using its ReportName and
 * Culture. It passes both to TransformJsonData, which lays out every row in column order. The
 * class is registered as transient with no interface and is built only from a scope factory.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text.Json;
using Velrarix.CMS.Common;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.Localisation;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Velrarix.CMS.DataAccess.Reports
{
    [Service(ServiceLifetime.Transient)]
    public class ReportsDataAccess : ApiDataAccessDomain<Report>
    {
        public ReportsDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory)
        {
        }


        public override IQueryable<Report> ListDataEntities()
        {
            return DbContext.Report;
        }

        public ReportContents LoadReport(int id)
        {
            var report = ListDataEntities().FirstOrDefault(rh => rh.Id == id);
            var viewColumns = DbContext.GetViewColumns(report.ReportName, report.Culture);
            var viewData = DbContext.GetViewDataAsJson(report.ReportName, report.Culture);

            return TransformJsonData(report, viewColumns, viewData);
        }

        /// <summary>
        /// columnData is a JSON string array of column names. For example, columns ["A","B"] with
        /// the row {A: 1, C: 2} give the items A="1" and B=null; C is dropped because only the
        /// listed columns are read.
        /// </summary>
        public ReportContents TransformJsonData(Report reportHeader, string? columnData, List<Dictionary<string, object?>>? inputData)
        {
            var columns = JsonSerializer.Deserialize<string[]>(columnData);
            var rows = new List<ReportContentsRow>();
            // Null or empty input leaves Rows as the empty list created above rather than null.
            if (inputData != null && inputData.Any())
            {
                rows = inputData
                    .Select(item => new ReportContentsRow
                    {
                        Row = columns.Select(column => new ReportContentsItem
                        {
                            ColumnName = column,
                            Value = item.ContainsKey(column) ? item[column]?.ToString() : null
                        }).ToList()
                    }).ToList();
            }

            return new ReportContents
            {
                Id = reportHeader.Guid,
                Title = reportHeader.Name,
                Columns = columns,
                Rows = rows
            };
        }

    }
}
