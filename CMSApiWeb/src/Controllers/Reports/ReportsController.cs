/*
 * Lists reports a page at a time and loads one report's contents by id through the reports
 * library, returning both through the inherited ResponseAsync.
 */
using Velrarix.CMS.ApiWeb.Controllers.Common;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries.Reports;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Velrarix.CMS.ApiWeb.Controllers.Reports
{
    [ProducesResponseType(401)]
    [ApiExplorerSettings(GroupName = "Reports")]
    public class ReportsController : ConfigurationControllerBase
    {
        /// <summary>
        /// Depends on the concrete ReportsLibrary class rather than an interface, so the dependency
        /// container must be able to build that class itself.
        /// </summary>
        private readonly ReportsLibrary _reportsLibrary;
        public ReportsController(IDependancyAggregate dependancyAggregate, ReportsLibrary reportsLibrary) : base(dependancyAggregate)
        {
            _reportsLibrary = reportsLibrary;
        }


        [HttpGet("reports")]
        [ProducesResponseType(typeof(SuccessResponse<PaginatedList<ReportDto>>), 200)]
        public async Task<IActionResult> List(int offset = 0, int length = 20)
        {
            // The default page is offset 0 and length 20.
            return await ResponseAsync(_reportsLibrary.List(offset, length));
        }

        [HttpGet("reports/{Id}")]
        [ProducesResponseType(typeof(SuccessResponse<ReportContentsDto>), 200)]
        public async Task<IActionResult> LoadReport(Guid Id)
        {
            // The {Id} route segment has no :guid constraint, so model binding alone converts it
            // to the Guid passed to LoadReport.
            return await ResponseAsync(_reportsLibrary.LoadReport(Id));
        }
    }
}
