/*
 * Builds comms action rows through a stored procedure. CreateUnseatCommsActionsAsync turns device
 * ids into an XML fragment and passes it, with the Unseat action type, to the private
 * CreateCommsActionAsync. That method runs [dbo].[CommsActionInsert] and maps its result set onto
 * tracked CommsAction entities. RemoveRangeAsync marks given entities for deletion on the shared
 * DbContext, and nothing is saved here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Velrarix.CMS.Common.Comms;
using Velrarix.CMS.DataAccess.Models;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;

namespace Velrarix.CMS.DataAccess.Comms
{
    public class CommsActionDataAccess : DataAccessDomain
    {
        public CommsActionDataAccess(DbConnection netFrameworkDbConnection) : base(netFrameworkDbConnection)
        {
        }

        public CommsActionDataAccess(IServiceScopeFactory scopeFactory) : base(scopeFactory) { }
        public async Task<List<CommsAction>> CreateUnseatCommsActionsAsync(int[] deviceIds)
        {
            // An empty array returns an empty list without calling the database.
            if (deviceIds.Length <= 0)
            {
                return new List<CommsAction>();
            }

            var xmlBuilder = new System.Text.StringBuilder();

            foreach (var deviceId in deviceIds)
            {
                // Each id becomes one element, so ids 4 and 9 give <device id='4'/><device
                // id='9'/>, with no enclosing root element.
                xmlBuilder.AppendFormat("<device id='{0}'/>", deviceId);
            }

            string xmlData = xmlBuilder.ToString();

            return await CreateCommsActionAsync(CommsActionType.Unseat, xmlData);
        }

        private async Task<List<CommsAction>> CreateCommsActionAsync(CommsActionType commsActionType, string xmlData)
        {
            try
            {
                // FromSqlInterpolated sends the enum's integer and the XML as parameters rather
                // than splicing them into the SQL text. AsTracking lets the returned rows be
                // changed or removed later through the same context.
                return await DbContext.CommsAction.FromSqlInterpolated($"EXEC [dbo].[CommsActionInsert] {(int)commsActionType}, {xmlData} ").AsTracking().ToListAsync();
            }
            catch (Microsoft.Data.SqlClient.SqlException ex)
            {
                // If HandleSqlException returns instead of throwing, the caller gets an empty
                // list.
                HandleSqlException(ex);
                return new List<CommsAction> { };
            }
        }

        public async Task RemoveRangeAsync(IEnumerable<CommsAction> entities)
        {
            // RemoveRange only marks the entities as deleted in the context; the rows go only when
            // the context's changes are saved.
            await Task.Run(() => DbContext.CommsAction.RemoveRange(entities));
        }
    }
}
