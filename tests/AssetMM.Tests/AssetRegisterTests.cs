using Xunit;

namespace AssetMM.Tests
{
    public class AssetRegisterTests : ApiTestBase
    {
        [Fact]
        public void NewAssetIsListedWithLocationAndOwnerNames()
        {
            PostOk("UserConfig/NewLocation", new { CompanyID = "L1", Name1 = "Head office", TypeID = "LOC" });
            PostOk("Permission/Create", new { Username = "som", FirstName = "Som", LastName = "Chai" });
            PostOk("api/New", new { ItemID = "A-1", NameTH = "Laptop", CompanyID = "L1", OwnerID = "som", ExpireDate = "2027-01-31" });

            var rows = Get("api/getNameLocation");
            Assert.Single(rows);
            Assert.Equal("Head office", (string)rows[0]["CompanyName"]);
            Assert.Equal("Som Chai", (string)rows[0]["OwnerName"]);
        }
    }
}
