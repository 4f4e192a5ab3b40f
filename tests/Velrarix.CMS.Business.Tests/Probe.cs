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
            foreach (var f in typeof(SqlTransaction).GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public))
                _out.WriteLine(f.FieldType.Name + " " + f.Name);
            foreach (var f in typeof(SqlCommand).GetProperty("Transaction").GetGetMethod().GetMethodBody().GetILAsByteArray()) {}
            _out.WriteLine(typeof(SqlTransaction).Assembly.Location);
            Assert.True(false);
        }
    }
}
