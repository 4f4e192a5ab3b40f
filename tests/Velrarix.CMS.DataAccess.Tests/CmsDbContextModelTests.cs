using System.Linq;
using Microsoft.EntityFrameworkCore;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Models;
using Xunit;

namespace Velrarix.CMS.DataAccess.Tests
{
    public class CmsDbContextModelTests
    {
        private static CmsDbContext NewContext()
        {
            var options = new DbContextOptionsBuilder<CmsDbContext>()
                .UseSqlServer("Data Source=127.0.0.1;Initial Catalog=SBCMS;Integrated Security=True")
                .Options;
            return new CmsDbContext(options);
        }

        [Fact]
        public void ModelBuilds()
        {
            using (var context = NewContext())
            {
                var model = context.Model;
                Assert.NotNull(model.FindEntityType(typeof(User)).FindPrimaryKey());
            }
        }
    }
}
