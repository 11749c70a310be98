/*
 * Tests the transferapi endpoints. Assets are created with api/New, a transfer head and its lines
 * are added, an asset is moved to another location by Update or changeLocation, and history and
 * deletion are then checked.
 */
using Xunit;

namespace AssetMM.Tests
{
    public class TransferTests : ApiTestBase
    {
        [Fact]
        public void TransferMovesAnAssetAndKeepsItsLines()
        {
            PostOk("api/New", new { ItemID = "A1", CompanyID = "L1" });
            PostOk("transferapi/create", new { ProdID = "T1", CompanyID = "L2", ProdDate = "2026-12-10", DocumentInfo = "move" });
            PostOk("transferapi/transferLine", new { ProdID = "T1", CompanyID = "L2", ItemID = "A1", ProdDate = "2026-12-10", QtyOrder = 1 });
            // The asset's ID is read from the L1 listing. Update then moves that stored asset to
            // L2 by ID.
            var asset = Get("api/GetLocationID?id=L1")[0];
            PostOk("transferapi/Update", new { ID = (int)asset["ID"], CompanyID = "L2" });

            Assert.Equal("move", (string)Get("transferapi/getid?id=T1")[0]["DocumentInfo"]);
            Assert.Equal("A1", (string)Assert.Single(Get("transferapi/getLineID?id=T1"))["ItemID"]);
            // Exactly one history entry is expected after this sequence.
            Assert.Single(Get("transferapi/GetHistory"));
            // GetLine filters by location, so the moved item appears under L2 and nothing remains
            // under L1.
            Assert.Equal("A1", (string)Assert.Single(Get("transferapi/GetLine?loid=L2"))["ItemID"]);
            Assert.Empty(Get("transferapi/GetLine?loid=L1"));

            // Deleting by ProdID must leave no transfer heads.
            PostOk("transferapi/Delete?id=T1");
            Assert.Empty(Get("transferapi/GetAll"));
        }

        [Fact]
        public void ChangeLocationMovesTheStoredAssetAndKeepsItsOtherFields()
        {
            PostOk("api/New", new { ItemID = "A1", NameTH = "Laptop", CompanyID = "L1", SerialNo = "SN-1" });
            var id = (int)Get("api/GetAlll")[0]["ID"];
            // SerialNo is not posted here. The check below that SN-1 survives means changeLocation
            // changes the location on the stored record rather than replacing it with the posted
            // fields.
            PostOk("transferapi/changeLocation", new { ID = id, ItemID = "A1", NameTH = "Laptop", CompanyID = "L2" });

            var asset = Assert.Single(Get("api/GetAlll"));
            Assert.Equal("L2", (string)asset["CompanyID"]);
            Assert.Equal("SN-1", (string)asset["SerialNo"]);
        }

        [Fact]
        public void CreateWithTheSameProdIdUpdatesTheHead()
        {
            PostOk("transferapi/create", new { ProdID = "T1", CompanyID = "L1", ProdDate = "2026-12-10" });
            // Reusing ProdID T1 updates the head in place, so one row remains and it carries L2.
            PostOk("transferapi/create", new { ProdID = "T1", CompanyID = "L2", ProdDate = "2026-12-11" });

            Assert.Equal("L2", (string)Assert.Single(Get("transferapi/GetAll"))["CompanyID"]);
        }
    }
}
