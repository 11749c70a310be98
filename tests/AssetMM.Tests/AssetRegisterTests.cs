/*
 * Exercises the asset register API end to end through ApiTestBase. Each test posts setup rows,
 * reads them back through list and lookup routes, and asserts on the JSON. One test seeds a
 * CompanyInfo row directly through the Models.AssetMM context, which works because it shares the
 * test's database.
 */
using System.Linq;
using AssetMM.Models;
using Xunit;

namespace AssetMM.Tests
{
    public class AssetRegisterTests : ApiTestBase
    {
        [Fact]
        public void NewAssetIsListedWithLocationAndOwnerNames()
        {
            // Creates a location L1 and a user som first, so the asset posted next can be listed
            // with both names.
            PostOk("UserConfig/NewLocation", new { CompanyID = "L1", Name1 = "Head office" });
            PostOk("Permission/Create", new { Username = "som", FirstName = "Som", LastName = "Chai" });
            PostOk("api/New", new { ItemID = "A-1", NameTH = "Laptop", CompanyID = "L1", OwnerID = "som", SerialNo = "SN-9", Barcode = "885001", UseInLocation = "Room 3" });

            var rows = Get("api/getNameLocation");
            Assert.Single(rows);
            Assert.Equal("Head office", (string)rows[0]["CompanyName"]);
            Assert.Equal("Som Chai", (string)rows[0]["OwnerName"]);
            // The list row's numeric ID is fed to getid, which also returns an array; index 0 is
            // the stored asset.
            var stored = Get("api/getid?Id=" + (int)rows[0]["ID"])[0];
            Assert.Equal("A-1", (string)stored["ItemID"]);
            Assert.Equal("SN-9", (string)stored["SerialNo"]);
            Assert.Equal("885001", (string)stored["Barcode"]);
            Assert.Equal("Room 3", (string)stored["UseInLocation"]);
            Assert.Single(Get("api/GetLocationID?id=L1"));
        }

        [Fact]
        public void NameLookupsUseCostCenterParentAndKeepRawCodesWhenNothingMatches()
        {
            using (var db = new Models.AssetMM())
            {
                // CompanyID CC-ROW deliberately differs from ParentID CC1, so the assertion below
                // proves the cost-center name comes through ParentID.
                db.CompanyInfoes.Add(new CompanyInfo { CompanyID = "CC-ROW", ParentID = "CC1", Name1 = "Finance" });
                db.SaveChanges();
            }
            PostOk("api/New", new { ItemID = "A-1", CompanyID = "L1", OwnerID = "som", CostCenter = "CC1" });
            // L9, nobody and CC9 match no rows: CompanyName comes back null, CostCenter keeps its
            // raw code, and OwnerName keeps the posted value.
            PostOk("api/New", new { ItemID = "A-2", CompanyID = "L9", OwnerID = "nobody", OwnerName = "Nobody Known", CostCenter = "CC9" });

            var rows = Get("api/getNameLocation");
            var named = rows.Single(r => (string)r["ItemID"] == "A-1");
            var raw = rows.Single(r => (string)r["ItemID"] == "A-2");
            Assert.Equal("Finance", (string)named["CostCenter"]);
            Assert.Null((string)raw["CompanyName"]);
            Assert.Equal("CC9", (string)raw["CostCenter"]);
            Assert.Equal("Nobody Known", (string)raw["OwnerName"]);
        }

        [Fact]
        public void NewAlwaysAddsEvenWithTheSameItemId()
        {
            PostOk("api/New", new { ItemID = "A-1", NameTH = "first" });
            PostOk("api/New", new { ItemID = "A-1", NameTH = "second" });

            // Both posts with ItemID A-1 are stored as separate assets, so a lookup by ItemID
            // returns 2 rows.
            Assert.Equal(2, Get("api/getItem?Id=A-1").Count);
            Assert.Equal(2, Get("api/GetAlll").Count);
        }

        [Fact]
        public void ExpireListsOnlyAssetsWithAnExpiryDate()
        {
            // Only A-1 gets an ExpireDate, so GetExpire must return exactly that one row.
            PostOk("api/New", new { ItemID = "A-1", ExpireDate = "2027-01-31" });
            PostOk("api/New", new { ItemID = "A-2" });

            var rows = Get("api/GetExpire");
            Assert.Equal("A-1", (string)Assert.Single(rows)["ItemID"]);
        }

        [Fact]
        public void ConventionalRouteReachesIsPrint()
        {
            PostOk("api/New", new { ItemID = "A-1" });

            // A newly added asset counts as not printed: it appears for isprint=false and not for
            // isprint=true.
            Assert.Single(Get("api/AssetHeader?isprint=false"));
            Assert.Empty(Get("api/AssetHeader?isprint=true"));
        }

        [Fact]
        public void BodyThatDoesNotBindIsRefused()
        {
            // "not a date" cannot bind to ExpireDate. The call must fail with 400 and the text
            // "Not a valid model", and nothing may be stored.
            var response = Post("api/New", new { ItemID = "A-1", ExpireDate = "not a date" });

            Assert.Equal(400, (int)response.StatusCode);
            Assert.Contains("Not a valid model", response.Content.ReadAsStringAsync().Result);
            Assert.Empty(Get("api/GetAlll"));
        }
    }
}
