/*
 * Drives the Project endpoints for asset counts through the PostOk and Get helpers. A count head
 * is created first, lines are added with CreateLineTable, found and maintenance flags are set with
 * Update, and the summary queries are then checked by category and by location. Results are read
 * by key as JSON-like rows. Checks that expect a single row from an unfiltered query, such as
 * GetAll or GetLine, hold only if no rows remain from elsewhere.
 */
using System.Linq;
using Xunit;

namespace AssetMM.Tests
{
    public class CountProjectTests : ApiTestBase
    {
        /// <summary>
        /// Posts one count line whose CountUniqID is countId followed by itemId, so C1 and A1 give
        /// C1A1, the key that Update and the assertions use. The company argument carries the
        /// location code, and missLocation stays null unless a test passes it.
        /// </summary>
        private void Line(string countId, string itemId, string company, string cate, object missLocation = null)
        {
            PostOk("Project/CreateLineTable", new
            {
                CountID = countId, CountUniqID = countId + itemId, ItemID = itemId, CompanyID = company,
                ItemCate = cate, MissLocation = missLocation
            });
        }

        [Fact]
        public void ProjectLinesAreMarkedFoundAndCountedPerLocation()
        {
            PostOk("Project/Create", new { CountID = "C1", CountDate = "2026-12-01", CountDesc = "Year end" });
            Line("C1", "A1", "L1", "PC");
            Line("C1", "A2", "L1", "PC");
            // Only C1A1 is marked found. C1A2 stays unmarked, so it must not add to C1's location
            // sum.
            PostOk("Project/Update", new { CountUniqID = "C1A1", FoundInCompany = true, FoundInLocation = true });
            // A second count holds the same item at the same location. Its found line must stay
            // out of C1's sum, or Count would come out as 2.
            PostOk("Project/Create", new { CountID = "C2", CountDate = "2026-12-02" });
            Line("C2", "A1", "L1", "PC");
            PostOk("Project/Update", new { CountUniqID = "C2A1", FoundInCompany = true });

            Assert.Equal("Year end", (string)Get("Project/GetHeadCountID?id=C1")[0]["CountDesc"]);
            var sums = Get("FindFound/GetSumLocation?id=C1");
            // Both C1 lines sit at L1, yet Count is 1 because only C1A1 was marked found and C2A1
            // belongs to another count.
            Assert.Equal(1, (int)Assert.Single(sums)["Count"]);
            // FoundInCompany is cast to bool? because lines that were never updated can carry
            // null.
            Assert.Equal("C1A1", (string)Assert.Single(Get("Project/GetLineID?id=C1").Where(l => (bool?)l["FoundInCompany"] == true))["CountUniqID"]);
        }

        [Fact]
        public void CreateLineTableAddsAndWithMissLocationUpdatesTheSameLine()
        {
            PostOk("Project/Create", new { CountID = "C1", CountDate = "2026-12-01" });
            Line("C1", "A1", "L1", "PC");
            // Posting the same count and item again with missLocation true updates the existing
            // C1A1 line and moves its CompanyID to L2. No third line is added, which is why two
            // lines are expected below.
            Line("C1", "A1", "L2", "PC", true);
            Line("C1", "A2", "L1", "PC");

            var lines = Get("Project/GetLineID?id=C1");
            Assert.Equal(2, lines.Count);
            Assert.Equal("L2", (string)lines.Single(l => (string)l["CountUniqID"] == "C1A1")["CompanyID"]);
        }

        [Fact]
        public void UpdateChangesOnlyTheFoundAndMaintenanceFlags()
        {
            PostOk("Project/Create", new { CountID = "C1", CountDate = "2026-12-01" });
            Line("C1", "A1", "L1", "PC");
            // CompanyID and ItemCate are sent here too, but Update must leave them unchanged.
            // FoundInCompany is not sent, so it must stay null.
            PostOk("Project/Update", new { CountUniqID = "C1A1", CompanyID = "L9", ItemCate = "X", FoundInLocation = true, IsUnderMaintenance = true });

            var line = Assert.Single(Get("Project/GetLineID?id=C1"));
            Assert.Equal("L1", (string)line["CompanyID"]);
            Assert.Equal("PC", (string)line["ItemCate"]);
            Assert.True((bool)line["FoundInLocation"]);
            Assert.True((bool)line["IsUnderMaintenance"]);
            Assert.Null((bool?)line["FoundInCompany"]);
        }

        [Fact]
        public void DeleteProjectRemovesTheHeadAndOnlyItsOwnLines()
        {
            PostOk("Project/Create", new { CountID = "C1", CountDate = "2026-12-01" });
            PostOk("Project/Create", new { CountID = "C2", CountDate = "2026-12-02" });
            Line("C1", "A1", "L1", "PC");
            Line("C2", "A1", "L1", "PC");

            // Deletion is keyed by the count ID in the query string. GetLine lists lines across
            // all counts, so C2A1 must survive.
            PostOk("Project/DeleteProject?id=C1");

            Assert.Equal("C2", (string)Assert.Single(Get("Project/GetAll"))["CountID"]);
            Assert.Equal("C2", (string)Assert.Single(Get("Project/GetLine"))["CountID"]);
        }

        [Fact]
        public void CountsGoByCategoryAndByLocationWithNames()
        {
            // Only L1 gets a location record. L2 has none, yet it still shows up as a location row
            // in the count.
            PostOk("UserConfig/NewLocation", new { CompanyID = "L1", Name1 = "Office" });
            PostOk("Project/Create", new { CountID = "C1", CountDate = "2026-12-01" });
            Line("C1", "A1", "L1", "PC");
            Line("C1", "A2", "L1", "PC");
            Line("C1", "A3", "L2", "DESK");

            // getCount and getCountLocation take no id, so they aggregate lines from every count.
            var byCate = Get("Project/getCount");
            Assert.Equal(2, (int)byCate.Single(r => (string)r["ItemCate"] == "PC")["Count"]);
            Assert.Equal(1, (int)byCate.Single(r => (string)r["ItemCate"] == "DESK")["Count"]);
            var byLocation = Get("Project/getCountLocation");
            Assert.Equal(2, byLocation.Count);
            var office = byLocation.Single(r => (string)r["CompanyID"] == "L1");
            Assert.Equal(2, (int)office["Count"]);
            // CompanyName comes from the location record posted above, not from the line itself.
            Assert.Equal("Office", (string)office["CompanyName"]);
            // getCate gives one row per distinct category (PC and DESK). getFound returns all
            // three lines even though none was marked found.
            Assert.Equal(2, Get("Project/getCate?id=C1").Count);
            Assert.Equal(3, Get("Project/getFound?id=C1").Count);
        }
    }
}
