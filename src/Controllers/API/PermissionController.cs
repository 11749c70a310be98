/*
 * Serves an HTTP API under the "Permission" route prefix for creating and deleting user records
 * and for reading countries, postcodes, user groups, menus and the menus a user is permitted. Each
 * action opens its own AssetMM context in a using block, so no state is shared between calls.
 * Create and Delete are the only actions that write; the rest are GETs that load entities into a
 * list and return it with status 200. GetUserPermission links permissions to menus with a separate
 * menu query for each permission row.
 */
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AssetMM.Models;
using Microsoft.Ajax.Utilities;

namespace AssetMM.Controllers.API
{
    [RoutePrefix("Permission")]
    public class PermissionController : ApiController
    {
        [Route("Create")]
        [HttpPost]
        public IHttpActionResult Create(UserInfo userInfo)
        {
            // Validation runs before any context is opened, so an invalid body never reaches the
            // database.
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (Models.AssetMM db = new Models.AssetMM())
            {
                // Values are copied into a fresh entity instead of saving the posted object, and
                // IsActive is always set to true whatever the caller sent.
                UserInfo user = new UserInfo() {
                     Username =  userInfo.Username,               
                     EmpCode = userInfo.EmpCode,            
                     AuthenType = userInfo.AuthenType,
                     FirstName = userInfo.FirstName,          
                     LastName = userInfo.LastName,           
                     NickName = userInfo.NickName,          
                     Gender = userInfo.Gender,             
                     Mobile = userInfo.Mobile,             
                     Tel= userInfo.Tel,                   
                     Email = userInfo.Email,              
                    MaritalStatus = userInfo.MaritalStatus,    
                     CitizenId = userInfo.CitizenId,        
                    BookBankNumber = userInfo.BookBankNumber,   
                     AddrCountry = userInfo.AddrCountry,      
                    AddrNo  = userInfo.AddrNo,            
                     AddrMoo = userInfo.AddrMoo,            
                     AddrTumbon = userInfo.AddrTumbon,        
                     AddrAmphoe = userInfo.AddrAmphoe,        
                     AddrProvince = userInfo.AddrProvince,      
                     AddrPostCode = userInfo.AddrPostCode,      
                     DepartmentID = userInfo.DepartmentID,      
                     PositionID = userInfo.PositionID,        
                     JobStartDate = userInfo.JobStartDate,      
                     ResignDate = userInfo.ResignDate,        
                    IsActive = true,                 
                    
                };
                // AddOrUpdate matches on the entity key, so posting a key that already exists
                // overwrites that row rather than failing, which also resets IsActive to true.
                db.UserInfoes.AddOrUpdate(user);
                db.SaveChanges();
            }
            return Ok();
        }

        [HttpPost]
        [Route("Delete")]
        public IHttpActionResult Delete(string username)
        {
            using (Models.AssetMM db = new Models.AssetMM())
            {
                // Find looks the row up by primary key, so the username is used as the key value.
                // A missing row returns 404 before anything is removed.
                UserInfo user = db.UserInfoes.Find(username);
                if (user == null)
                    return NotFound();
                db.UserInfoes.Remove(user);
                db.SaveChanges();
            }

            return Ok();
        }
        [Route("GetCountry")]
        [HttpGet]
        public HttpResponseMessage GetCountry()
        {
            // Initialise
            List<Addr_Country> country = new List<Addr_Country>();

            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                // ToList runs the query while the context is still open, so the response holds
                // loaded objects after the context is disposed.
                country = db.Addr_Country.OrderBy(m =>m.CountryID).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, country);
                return response;
            }
        }
        [Route("GetPostcode")]
        [HttpGet]
        public HttpResponseMessage GetPostcode(string country)
        {
            // Initialise
            List<Addr_District> districts = new List<Addr_District>();

            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                // DistinctBy works on IEnumerable, so the filtered rows are loaded and then
                // de-duplicated in memory. The first district seen for each postcode is kept, and
                // with no ordering that is whichever row the database returns first. For example,
                // three districts sharing one postcode come back as one entry.
                districts = db.Addr_District.Where(m => m.CountryID == country).DistinctBy(item => item.PostCode).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, districts);
                return response;
            }
        }


        [HttpGet]
        [Route("Getuser")]
        public HttpResponseMessage Getuser(string id)
        {
            List<UserInfo> users = new List<UserInfo>();

            using (var db = new Models.AssetMM())
            {
                // An unknown id gives an empty array with status 200, not a 404.
                users = db.UserInfoes.Where(m => m.Username == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, users);
                return response;
            }
        }

        [Route("GetUserGroupAll")]
        [HttpGet]
        public HttpResponseMessage GetUserGroupAll()
        {
            // Initialise
            List<UserGroupInfo> groupinfo = new List<UserGroupInfo>();

            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                groupinfo = db.UserGroupInfoes.OrderBy(m => m.UserGroupID).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, groupinfo);
                return response;
            }
        }
        [Route("GetUserMenu")]
        [HttpGet]
        public HttpResponseMessage GetUserMenu()
        {
            // Initialise
            List<UserMenu> menu = new List<UserMenu>();

            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                // Menus are returned grouped by GroupID order, not by MenuID.
                menu = db.UserMenus.OrderBy(m => m.GroupID).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, menu);
                return response;
            }
        }
        [HttpGet]
        [Route("GetUserPermission")]
        public HttpResponseMessage GetUserPermission(string username)        
        {
            List<UserPermission> permissions = new List<UserPermission>();
            List<UserMenu> menu = new List<UserMenu>();
            List<UserMenu> menuList = new List<UserMenu>();


            using (var db = new Models.AssetMM())
            {
                // The permissions are loaded first, and the loop below then issues one menu query
                // per permission.
                permissions = db.UserPermissions.Where(m => m.Username == username).ToList();

                foreach (var permission in permissions)
                {
                    // Results are appended in permission order without de-duplication, so
                    // permissions for MenuIDs 3, 3 and 5 return menu 3 twice.
                    menu = db.UserMenus.Where(m => m.MenuID == permission.MenuID).ToList();
                    menuList.AddRange(menu);
                }
                   
                // A user with no permissions gets an empty list with status 200.
                var response = Request.CreateResponse(HttpStatusCode.OK, menuList);
                return response;
            }
        }
    }
}
