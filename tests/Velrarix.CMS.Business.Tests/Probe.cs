using System;
using System.Data.SqlClient;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;
namespace Velrarix.CMS.Business.Tests
{
    public class Probe
    {
        private readonly ITestOutputHelper _out;
        public Probe(ITestOutputHelper o) { _out = o; }
        [Fact]
        public void Fields()
        {
            const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
            var asm = typeof(SqlTransaction).Assembly;
            var it = asm.GetType("System.Data.SqlClient.SqlInternalTransaction");
            foreach (var f in it.GetFields(F)) _out.WriteLine(f.FieldType.Name + " " + f.Name);
            var c = new SqlConnection();
            var t = Uninitialized.Of<SqlTransaction>();
            typeof(SqlTransaction).GetField("_connection", F).SetValue(t, c);
            var itx = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(it);
            var tds = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(asm.GetType("System.Data.SqlClient.SqlInternalConnectionTds"));
            it.GetField("_innerConnection", F).SetValue(itx, tds);
            typeof(SqlTransaction).GetField("_internalTransaction", F).SetValue(t, itx);
            _out.WriteLine("conn same: " + ReferenceEquals(t.Connection, c));
            var cmd = new SqlCommand("x", c, t);
            _out.WriteLine("cmd tx same: " + ReferenceEquals(cmd.Transaction, t));
            Assert.True(false);
        }
    }
}
