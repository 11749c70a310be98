/*
 * Tests the two mappers directly, with rows seeded through the Models.AssetMM context.
 * AssetCountLineMapper copies a line's fields and sets Count to the number of stored lines that
 * share its category. ZProdHeadMapper replaces the company and cost center codes with names from
 * CompanyInfo, and it keeps the codes when no row matches.
 */
using AssetMM.Mapper;
using AssetMM.Models;
using Xunit;

namespace AssetMM.Tests
{
    public class MapperTests : ApiTestBase
    {
        [Fact]
        public void AssetCountLineMapperCopiesTheLineAndCountsItsCategory()
        {
            // Seeds two stored PC lines and one DESK line. The line that gets mapped is never
            // saved.
            using (var db = new Models.AssetMM())
            {
                db.AssetCountLines.Add(new AssetCountLine { CountUniqID = "C1A1", ItemCate = "PC" });
                db.AssetCountLines.Add(new AssetCountLine { CountUniqID = "C2A1", ItemCate = "PC" });
                db.AssetCountLines.Add(new AssetCountLine { CountUniqID = "C2A2", ItemCate = "DESK" });
                db.SaveChanges();
            }

            var view = new AssetCountLineMapper().ToViewModel(new AssetCountLine { CountUniqID = "C9", ItemID = "A1", ItemCate = "PC", FoundInCompany = true });

            // Count is 2 because of the stored PC lines C1A1 and C2A1, from two counts. The DESK
            // line and the unsaved C9 line do not add to it.
            Assert.Equal(2, view.Count);
            Assert.Equal("C9", view.CountUniqID);
            Assert.Equal("A1", view.ItemID);
            Assert.True(view.FoundInCompany);
        }

        [Fact]
        public void ZProdHeadMapperNamesCompanyAndCostCenterOrKeepsTheCodes()
        {
            using (var db = new Models.AssetMM())
            {
                db.CompanyInfoes.Add(new CompanyInfo { CompanyID = "L1", ParentID = "P0", Name1 = "Office" });
                // No row has CompanyID CC1, so the cost center resolves to Finance through this
                // row's ParentID.
                db.CompanyInfoes.Add(new CompanyInfo { CompanyID = "L2", ParentID = "CC1", Name1 = "Finance" });
                db.SaveChanges();
            }
            var mapper = new ZProdHeadMapper();

            var named = mapper.ToViewModel(new ZProdHead { ProdID = "T1", CompanyID = "L1", CostCenter = "CC1" });
            // L9 and CC9 match no row, so the raw codes pass through unchanged.
            var raw = mapper.ToViewModel(new ZProdHead { ProdID = "T2", CompanyID = "L9", CostCenter = "CC9" });

            Assert.Equal("Office", named.CompanyID);
            Assert.Equal("Finance", named.CostCenter);
            Assert.Equal("T1", named.ProdID);
            Assert.Equal("L9", raw.CompanyID);
            Assert.Equal("CC9", raw.CostCenter);
        }
    }
}
