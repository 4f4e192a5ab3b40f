using System.Linq;
using Microsoft.EntityFrameworkCore;
using Velrarix.CMS.DataAccess.Models;
using Xunit;

namespace Velrarix.CMS.DataAccess.Tests
{
    public class CmsDbContextModelTests
    {
        private static string[] KeyOf<T>(CmsDbContext context)
        {
            var key = context.Model.FindEntityType(typeof(T)).FindPrimaryKey();
            return key?.Properties.Select(p => p.Name).ToArray();
        }

        [Fact]
        public void ModelBuildsWithCompositeKeysAndKeylessViews()
        {
            // Building the model needs the provider only, not a running server.
            var options = new DbContextOptionsBuilder<CmsDbContext>()
                .UseSqlServer("Data Source=127.0.0.1;Initial Catalog=SBCMS;Integrated Security=True")
                .Options;

            using (var context = new CmsDbContext(options))
            {
                Assert.Equal(new[] { "Id" }, KeyOf<User>(context));
                Assert.Equal(new[] { "UserId", "KeyIndex" }, KeyOf<SpeedDial>(context));
                Assert.Equal(new[] { "SubVoiceServiceId", "RegionId" }, KeyOf<RegionSubVoiceService>(context));
                Assert.Null(KeyOf<UserDeskstationEnGb>(context));
            }
        }
    }
}
