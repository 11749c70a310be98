/*
 * Checks that ApplicationUser builds an identity with the application cookie authentication type
 * and its user name. It also checks that ApplicationDbContext.Create returns a context, without
 * going through the API base.
 */
using AssetMM.Models;
using Microsoft.AspNet.Identity;
using Xunit;

namespace AssetMM.Tests
{
    public class SignInTests
    {
        [Fact]
        public void UserIdentityIsMadeForTheApplicationCookie()
        {
            var user = new ApplicationUser { Id = "1", UserName = "som" };

            var identity = user.GenerateUserIdentityAsync(new UserManager<ApplicationUser>()).Result;

            Assert.Equal(DefaultAuthenticationTypes.ApplicationCookie, identity.AuthenticationType);
            Assert.Equal("som", identity.Name);
            using (var context = ApplicationDbContext.Create())
                Assert.NotNull(context);
        }
    }
}
