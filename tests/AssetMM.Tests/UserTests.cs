/*
 * Tests the Permission and UserConfig endpoints for users, address lookups, menus, permissions,
 * groups and locations. Posting Permission/Create, NewGroup or NewLocation again with an existing
 * key updates that row instead of adding one. Deletes take the key in the query string.
 */
using AssetMM.Models;
using Xunit;

namespace AssetMM.Tests
{
    public class UserTests : ApiTestBase
    {
        [Fact]
        public void CreateTwiceWithOneUsernameUpdatesAndDeleteRemoves()
        {
            PostOk("Permission/Create", new { Username = "som", FirstName = "Som", JobStartDate = "2020-01-01" });
            // JobStartDate is not sent this time, and it is expected to be null afterwards. So the
            // update overwrites every field with the posted values, not only the fields that were
            // sent.
            PostOk("Permission/Create", new { Username = "som", FirstName = "Somsak", LastName = "Chai" });

            var user = Assert.Single(Get("UserConfig/GetAll"));
            // FullName joins the first and last names with one space.
            Assert.Equal("Somsak Chai", (string)user["FullName"]);
            Assert.Null((string)user["JobStartDate"]);
            Assert.Single(Get("Permission/Getuser?id=som"));
            Assert.Single(Get("UserConfig/GetUsername?id=som"));

            PostOk("Permission/Delete?username=som");
            Assert.Empty(Get("UserConfig/GetAll"));
        }

        [Fact]
        public void PostcodesOfACountryAreListedOnce()
        {
            using (var db = new Models.AssetMM())
            {
                db.Addr_Country.Add(new Addr_Country { CountryID = "TH", CountryName = "Thailand" });
                // The two TH rows share one postcode. GetPostcode must return it once, and the LA
                // row must be filtered out by country.
                db.Addr_District.Add(new Addr_District { CountryID = "TH", PostCode = "10100" });
                db.Addr_District.Add(new Addr_District { CountryID = "TH", PostCode = "10100" });
                db.Addr_District.Add(new Addr_District { CountryID = "LA", PostCode = "01000" });
                db.SaveChanges();
            }

            Assert.Equal("Thailand", (string)Assert.Single(Get("Permission/GetCountry"))["CountryName"]);
            Assert.Equal("10100", (string)Assert.Single(Get("Permission/GetPostcode?country=TH"))["PostCode"]);
        }

        [Fact]
        public void UserPermissionListsTheMenusThatTheUserHolds()
        {
            using (var db = new Models.AssetMM())
            {
                db.UserMenus.Add(new UserMenu { MenuID = "M1", GroupID = "G1", Name = "Assets" });
                db.UserMenus.Add(new UserMenu { MenuID = "M2", GroupID = "G1", Name = "Transfers" });
                // The user holds only M2. GetUserPermission joins to the menu to return its Name,
                // while GetUserMenu lists every menu.
                db.UserPermissions.Add(new UserPermission { Username = "som", MenuID = "M2", IsOpen = true });
                db.SaveChanges();
            }

            Assert.Equal(2, Get("Permission/GetUserMenu").Count);
            Assert.Equal("Transfers", (string)Assert.Single(Get("Permission/GetUserPermission?username=som"))["Name"]);
        }

        [Fact]
        public void GroupsAreUpdatedByIdAndDeleted()
        {
            PostOk("UserConfig/NewGroup", new { UserGroupID = "G1", GroupName = "Admins", Sort = 1 });
            // The same UserGroupID G1 replaces Admins with Owners, so two groups remain rather
            // than three.
            PostOk("UserConfig/NewGroup", new { UserGroupID = "G1", GroupName = "Owners", Sort = 2 });
            PostOk("UserConfig/NewGroup", new { UserGroupID = "G2", GroupName = "Staff", Sort = 3 });

            Assert.Equal("Owners", (string)Get("UserConfig/GetUserGroupId?id=G1")[0]["GroupName"]);
            Assert.Equal(2, Get("Permission/GetUserGroupAll").Count);

            // One group must be left after deleting G1.
            PostOk("UserConfig/DeleteGroup?id=G1");
            Assert.Single(Get("UserConfig/GetUserGroupAll"));
        }

        [Fact]
        public void LocationsAreUpdatedByIdAndDeleted()
        {
            PostOk("UserConfig/NewLocation", new { CompanyID = "L1", Name1 = "Office" });
            // The same CompanyID L1 renames the location instead of adding a row.
            PostOk("UserConfig/NewLocation", new { CompanyID = "L1", Name1 = "Head office" });
            PostOk("UserConfig/NewLocation", new { CompanyID = "L2", Name1 = "Store" });

            Assert.Equal("Head office", (string)Assert.Single(Get("UserConfig/GetEditLocation?id=L1"))["Name1"]);
            // api/getAlllocation sees the same two locations that UserConfig created.
            Assert.Equal(2, Get("api/getAlllocation").Count);
            Assert.Equal("Store", (string)Assert.Single(Get("UserConfig/GetLocationid?comid=L2"))["Name1"]);

            // Deleting L1 must leave only L2.
            PostOk("UserConfig/DeleteLocation?id=L1");
            Assert.Equal("L2", (string)Assert.Single(Get("UserConfig/GetLocationAll"))["CompanyID"]);
        }
    }
}
