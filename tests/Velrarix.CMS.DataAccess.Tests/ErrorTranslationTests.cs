using System.Data;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Xunit;

namespace Velrarix.CMS.DataAccess.Tests
{
    public class ErrorTranslationTests
    {
        [Fact]
        public void ConcurrencyFailureBecomesConcurrencyExceptionWithItsMessage()
        {
            var ex = Assert.Throws<ConcurrencyException>(
                () => SqlExceptionHelper.HandleException(new DBConcurrencyException(), true));

            Assert.Contains("modified or deleted", ex.Message);
        }
    }
}
