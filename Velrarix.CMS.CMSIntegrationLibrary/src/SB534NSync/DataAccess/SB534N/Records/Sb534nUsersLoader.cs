/*
 * Loads user records together with three XML columns per user, each built by a correlated
 * subquery: private directory targets, active broadcast channels and speed dials. The subqueries
 * reach the outer row through the alias u, so GetTableSource and these fragments must keep that
 * alias in step.
 */
using System.Collections.Specialized;
using System.Text;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess.SB534N.Records
{
    /// <summary>
    /// Retrieve 534N user records
    /// </summary>
    class Sb534nUsersLoader : Sb534nRecordLoader
    {
        protected override string GetTableSource()
        {
            return "[Users] u";
        }

        protected override StringCollection GetStringColumns()
        {
            return new StringCollection { "[Comments]", "[ExtraComments]" };
        }

        protected override StringCollection GetNonStringColumns()
        {
            return new StringCollection { 
                "[SiteID]",
                "[DialNumber]", 
                "[LogonID]",
                "[LogonPIN]",
                "[MuteAllBroadcasts]",
                "[Privacy]",
                GetPrivateDirectoryXml(),
                GetBroadcastsXml(),
                GetSpeedDialsXml()
                };
        }

        private static string GetPrivateDirectoryXml()
        {
            // FOR XML AUTO returns the user's private directory entries as one XML value with one
            // element per target user; a user with no entries gets NULL.
            return @"(SELECT [TargetUserID] AS id FROM [PrivateDirectories] AS targetUser WHERE [UserID] = u.ID FOR XML AUTO) AS PrivateDirectory";
        }

        private static string GetBroadcastsXml()
        {

            StringBuilder queryBuilder = new StringBuilder();

            // Load the following columns
            //
            //  <channelNumber> 1 8
            //  <hootChannel>   73948409 80958039 
            //  <latched>       true false

            queryBuilder.Append("(SELECT * FROM (");
            queryBuilder.Append("SELECT");
            queryBuilder.Append(" channelNo AS channelNumber,");
            // REVERSE flips the order of the four bytes before they are read as an INT, so the
            // bytes 01 00 00 00 give the value 1.
            queryBuilder.Append(" CAST(CAST(REVERSE(CAST(Broadcast AS BINARY(4))) AS BINARY(4)) AS INT) AS hootChannel,");
            queryBuilder.Append(" CAST(Latching AS BIT) AS latched ");
            queryBuilder.Append("FROM (");
            
            // Load the 8 columns, CurrentBroadcast1..8, LatchingSpeedKey1..8

            for (int counter = 1; counter <= 8; counter++)
            {
                queryBuilder.Append("SELECT");
                queryBuilder.AppendFormat(" {0} AS channelNo,", counter);
                // Channel n takes four bytes starting at byte 4n-3, so channel 1 starts at byte 1
                // and channel 8 at byte 29, covering 32 bytes in all. Its latching flag is the
                // single byte at position n.
                queryBuilder.AppendFormat(" SUBSTRING([CurrentBroadcastSets], {0}, 4) AS Broadcast,", (counter * 4) - 3);
                queryBuilder.AppendFormat(" SUBSTRING([LatchingSpeedKeys], {0}, 1) AS Latching ", counter);
                queryBuilder.Append("FROM [Users] WHERE [ID] = u.ID");

                if (counter < 8)
                {
                    queryBuilder.Append(" UNION ");
                }
            }

            queryBuilder.Append(") AS CurrentBroadcasts");
            // Channels whose value reads as -1 are left out of the XML.
            queryBuilder.Append(") AS broadcast WHERE hootChannel <> -1 FOR XML AUTO) AS Broadcasts");

            return queryBuilder.ToString();
        }

        private static string GetSpeedDialsXml()
        {
            StringBuilder queryBuilder = new StringBuilder();

            // Load the following columns
            //
            //  <index>         1 16
            //  <dialNumber>    0 33 12 1231 abc <gatewayNumber#127>
            
            queryBuilder.Append("(SELECT * FROM (");
            queryBuilder.Append("SELECT keyIndex, LEFT(dialNumberString, dialNumberLength) AS dialNumber FROM (");
            queryBuilder.Append("SELECT");
            queryBuilder.Append(" [Index] AS keyIndex,");
            queryBuilder.Append(" CAST(DialNo AS VARCHAR) AS dialNumberString,");
            // The dial number ends at the first NUL or '<'. NULs are replaced with '<' and
            // PATINDEX finds the first one, so for 1231 followed by NUL the length is 5 - 1 = 4.
            // With no terminator, PATINDEX returns 0 and the length becomes -1.
            queryBuilder.Append(" PATINDEX('%<%', REPLACE(CAST(DialNo AS VARCHAR) COLLATE SQL_Latin1_General_CP1_CI_AS, CHAR(0), '<')) - 1 AS dialNumberLength ");
            queryBuilder.Append("FROM (");
            
            // Load the 16 columns into SpeedKey1..16, each column is 16 chars long
            
            for (int counter = 1; counter <= 16; counter++)
            {
                queryBuilder.Append("SELECT");
                queryBuilder.AppendFormat(" {0} AS [Index],", counter);
                // Speed key n starts at character 17(n-1)+1, so key 1 starts at 1 and key 16 at
                // 256, with one character skipped between each 16-character slot.
                queryBuilder.AppendFormat("SUBSTRING(cu.SpeedDialNos,  {0}, 16) AS DialNo ", ((counter - 1) * 17) + 1);
                queryBuilder.Append("FROM [Users] cu WHERE cu.ID = u.ID");

                if (counter < 16)
                {
                    queryBuilder.Append(" UNION ");
                }
            }

            queryBuilder.Append(") AS CurrentSpeedDials");
            // Entries with zero or negative length, meaning empty or unterminated ones, are
            // dropped here. The outer filter then keeps only numbers that are numeric or that
            // start with g.
            queryBuilder.Append(") AS DialNumbers WHERE dialNumberLength > 0");
            queryBuilder.Append(") AS speedDial WHERE ISNUMERIC(dialNumber) = 1 OR SUBSTRING(dialNumber, 1, 1) = 'g' FOR XML AUTO) AS SpeedDials");
            
            return queryBuilder.ToString();
        }
    }
}
