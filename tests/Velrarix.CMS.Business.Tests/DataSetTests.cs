using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Reflection;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.RegionDataSetTableAdapters;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Xunit;
using RegionDataAccess = Velrarix.CMS.Business.DataAccess.Region;

namespace Velrarix.CMS.Business.Tests
{
    /// <summary>
    /// The typed DataSets, the data access classes over them and their TableAdapters, with tables
    /// filled in the test and no database.
    /// </summary>
    public class DataSetTests
    {
        [Fact]
        public void TypedRowsAreFoundByKeyAndFollowTheirRelations()
        {
            var dataSet = new DeviceDataSet();
            DeviceDataSet.DeviceChannelGroupRow group1 = AddGroup(dataSet, deviceId: 9, groupNumber: 1);
            DeviceDataSet.DeviceChannelGroupRow group2 = AddGroup(dataSet, deviceId: 9, groupNumber: 2);
            AddDigitalChannel(dataSet, group2, 5, "T1/5");
            AddDigitalChannel(dataSet, group1, 1, "E1/1");
            AddDigitalChannel(dataSet, group2, 6, null);

            // New rows get the table's temporary (negative) keys until the database gives them theirs.
            Assert.True(group1.ID < 0 && group2.ID < 0 && group1.ID != group2.ID);
            Assert.Same(group2, dataSet.DeviceChannelGroup.FindByID(group2.ID));
            Assert.Null(dataSet.DeviceChannelGroup.FindByID(99));

            // As ListDigitalChannelByDevice walks them: the channels of each group over the relation.
            Assert.Equal(new[] { 5, 6 }, group2.GetDigitalChannelRows().Select(channel => channel.ChannelNumber).OrderBy(n => n).ToArray());
            DeviceDataSet.DigitalChannelRow channel6 = dataSet.DigitalChannel.FindByChannelGroupIDChannelNumber(group2.ID, 6);
            Assert.Same(channel6, group2.GetDigitalChannelRows().Single(channel => channel.ChannelNumber == 6));
            Assert.Null(dataSet.DigitalChannel.FindByChannelGroupIDChannelNumber(group1.ID, 6));

            // A null column is told by Is…Null; reading it through its typed property throws.
            Assert.False(dataSet.DigitalChannel.FindByChannelGroupIDChannelNumber(group2.ID, 5).IsCircuitReferenceNull());
            Assert.True(channel6.IsCircuitReferenceNull());
            Assert.Throws<StrongTypingException>(() => channel6.CircuitReference);
            Assert.True(group1.IsVoiceServiceIDNull());
            group1.VoiceServiceID = 4;
            group1.SetVoiceServiceIDNull();
            Assert.True(group1.IsVoiceServiceIDNull());
        }

        /// <summary>
        /// As the region domain's CreateRegion does: the data access class adds the row, the domain sets
        /// the rest through the business model, and the region is then loaded from the DataSet (the
        /// connection, never opened, shows that no query ran).
        /// </summary>
        [Fact]
        public void ACreatedRegionIsFilledThroughItsModelAndLoadedFromTheDataSet()
        {
            var connection = new SqlConnection();
            var regions = new RegionDataAccess(connection);

            BusinessModel.Region region = regions.CreateRegion("North", 7);
            region.ControlChannelAddress = IPAddress.Parse("239.1.2.3");
            region.ControlChannelPort = 5000;
            region.ControlChannelTtl = 16;
            region.ControlChannelDscp = 46;
            region.MulticastPoolStartAddress = IPAddress.Parse("239.2.0.0");
            region.MulticastPoolSize = 100;
            region.MulticastPoolPort = 6000;
            region.DomainChecking = true;

            BusinessModel.Region loaded = regions.LoadRegion(region.Id);
            Assert.Equal(ConnectionState.Closed, connection.State);
            Assert.Equal("North", loaded.Name);
            Assert.Equal(7, loaded.MediaSbRtpId);
            Assert.NotEqual(Guid.Empty, loaded.Guid);
            Assert.Equal(IPAddress.Parse("239.1.2.3"), loaded.ControlChannelAddress);
            Assert.Null(loaded.ControlChannelIP6Address);
            Assert.Equal(5000, loaded.ControlChannelPort);
            Assert.Equal(100, loaded.MulticastPoolSize);
            Assert.True(loaded.DomainChecking);
            Assert.Null(loaded.IcsControllerId);
        }

        /// <summary>
        /// As the request builder's Ethernet contributor loads a policy through the same data access
        /// class before Update: each Ethernet policy created there is loaded back from the DataSet with
        /// its own ports, whichever policy is loaded first (no query runs).
        /// </summary>
        [Fact]
        public void UnsavedEthernetPoliciesAreLoadedWithTheirOwnPortsFromTheDataSet()
        {
            var connection = new SqlConnection();
            var policies = new DevicePoliciesDataAccess(connection);

            Ethernet turret = policies.CreateEthernet("Turret", EthernetPortsPolicyType.Turret);
            Ethernet single = policies.CreateEthernet("Single", EthernetPortsPolicyType.SinglePort);

            Ethernet loadedSingle = policies.LoadEthernet(single.Id);
            Ethernet loadedTurret = policies.LoadEthernet(turret.Id);
            Assert.Equal(ConnectionState.Closed, connection.State);
            Assert.Equal("Single", loadedSingle.Name);
            Assert.Equal(single.Id, loadedSingle.GetEthernetPort(1).EthernetId);
            Assert.Equal("Turret", loadedTurret.Name);
            for (int port = 1; port <= Ethernet.GetEthernetPortCount(EthernetPortsPolicyType.Turret); port++)
            {
                Assert.Equal(turret.Id, loadedTurret.GetEthernetPort(port).EthernetId);
                Assert.Equal(port, loadedTurret.GetEthernetPort(port).PortNumber);
            }
        }

        [Fact]
        public void AdaptersRunOnTheConnectionAndTransactionTheyAreGiven()
        {
            var connection = new SqlConnection();
            SqlTransaction transaction = Uninitialized.TransactionOf(connection);

            // Update's commands are stored procedures on the adapter's connection; a transaction
            // given later is attached to them.
            var regionAdapter = new RegionTableAdapter { Connection = connection };
            SqlDataAdapter adapter = regionAdapter.Adapter;
            AssertCommands(adapter, connection, null);
            regionAdapter.Transaction = transaction;
            AssertCommands(adapter, connection, transaction);
            Assert.Equal(new[] { "RegionInsert", "RegionUpdate", "RegionDelete" },
                new[] { adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand }.Select(command => command.CommandText));
            Assert.Contains(adapter.UpdateCommand.Parameters.Cast<SqlParameter>(), parameter => parameter.ParameterName == "@Original_ID" && parameter.SourceVersion == DataRowVersion.Original);

            // A data access class enlists its adapters, before they build their commands, in the
            // transaction of the update (DataAccessBase.AddToTransaction), and leaves it with none.
            var regions = new RegionDataAccess(new SqlConnection());
            regions.AddToTransaction(transaction);
            AssertEnlisted(Adapter<RegionTableAdapter>(regions, "_taRegion"), connection, transaction);
            AssertEnlisted(Adapter<RegionMulticastAddressTableAdapter>(regions, "_taRegionMulticastAddress"), connection, transaction);
            regions.AddToTransaction(null);
            Assert.Null(Adapter<RegionTableAdapter>(regions, "_taRegion").Transaction);
        }

        private static T Adapter<T>(RegionDataAccess regions, string field)
        {
            return (T)typeof(RegionDataAccess).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(regions);
        }

        private static void AssertEnlisted<TTable>(TableAdapterBase<TTable> adapter, SqlConnection connection, SqlTransaction transaction) where TTable : DataTable, new()
        {
            Assert.Same(transaction, adapter.Transaction);
            AssertCommands(adapter.Adapter, connection, transaction);
        }

        private static void AssertCommands(SqlDataAdapter adapter, SqlConnection connection, SqlTransaction transaction)
        {
            foreach (SqlCommand command in new[] { adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand })
            {
                Assert.Same(connection, command.Connection);
                Assert.Same(transaction, command.Transaction);
                Assert.Equal(CommandType.StoredProcedure, command.CommandType);
            }
        }

        private static DeviceDataSet.DeviceChannelGroupRow AddGroup(DeviceDataSet dataSet, int deviceId, int groupNumber)
        {
            DeviceDataSet.DeviceChannelGroupRow row = dataSet.DeviceChannelGroup.NewDeviceChannelGroupRow();
            row.DeviceID = deviceId;
            row.GroupNumber = groupNumber;
            dataSet.DeviceChannelGroup.AddDeviceChannelGroupRow(row);
            return row;
        }

        private static void AddDigitalChannel(DeviceDataSet dataSet, DeviceDataSet.DeviceChannelGroupRow group, int channelNumber, string circuitReference)
        {
            DeviceDataSet.DigitalChannelRow row = dataSet.DigitalChannel.NewDigitalChannelRow();
            row.ChannelGroupID = group.ID;
            row.ChannelNumber = channelNumber;
            if (circuitReference != null)
            {
                row.CircuitReference = circuitReference;
            }
            dataSet.DigitalChannel.AddDigitalChannelRow(row);
        }
    }
}
