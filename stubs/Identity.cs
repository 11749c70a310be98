// Stand-in for the sign-in service's Microsoft.AspNet.Identity and Microsoft.AspNet.Identity.EntityFramework,
// which no registry here serves: only the members that Models/IdentityModels.cs calls.
using System.Data.Entity;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Microsoft.AspNet.Identity
{
    public static class DefaultAuthenticationTypes
    {
        public const string ApplicationCookie = "ApplicationCookie";
    }

    public class UserManager<TUser> where TUser : EntityFramework.IdentityUser
    {
        /// <summary>
        /// Adds only the user ID and name claims, substituting empty text for null, unlike the real
        /// UserManager, which builds the identity through its store with further claims and throws
        /// on a null user.
        /// </summary>
        public Task<ClaimsIdentity> CreateIdentityAsync(TUser user, string authenticationType)
        {
            var identity = new ClaimsIdentity(authenticationType);
            identity.AddClaim(new Claim(ClaimTypes.NameIdentifier, user.Id ?? ""));
            identity.AddClaim(new Claim(ClaimTypes.Name, user.UserName ?? ""));
            return Task.FromResult(identity);
        }
    }
}

namespace Microsoft.AspNet.Identity.EntityFramework
{
    public class IdentityUser
    {
        public string Id { get; set; }
        public string UserName { get; set; }
    }

    public class IdentityDbContext<TUser> : DbContext where TUser : IdentityUser
    {
        public IdentityDbContext(string nameOrConnectionString, bool throwIfV1Schema)
            : base(nameOrConnectionString)
        {
        }
    }
}
