/*
 * Exposes HTTP endpoints under the UserConfig prefix for reading and maintaining user records,
 * user groups and company locations through the AssetMM Entity Framework context. Every action
 * opens its own context in a using block, runs one query or one save, and disposes it before
 * returning, so nothing is shared between actions or requests. Read actions answer 200 with a
 * list, which is empty when nothing matches. The two create actions build a fresh entity from a
 * few posted fields and upsert it by key. The two delete actions look the row up by primary key
 * and answer 404 when it is absent.
 */
using AssetMM.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace AssetMM.Controllers.API
{
    [RoutePrefix("UserConfig")]
    public class UserConfigController : ApiController
    {
        [Route("GetAll")]
        [HttpGet]
        public HttpResponseMessage GetAll()
        {
            List<UserInfo> userobjs = new List<UserInfo>();
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                // ToList runs the query while the context is still open, because the response body
                // is serialized after the action returns, when the context has already been
                // disposed.
                userobjs = db.UserInfoes.OrderBy(m => m.Username).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, userobjs);
                return response;
            }
        }
        [Route("GetUsername")]
        [HttpGet]
        public HttpResponseMessage GetUsername(string id)
        {
            List<UserInfo> users = new List<UserInfo>();
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                // This is an exact match on Username, and the id comes from the query string; an
                // unknown name yields 200 with an empty array rather than 404.
                users = db.UserInfoes.Where(m => m.Username == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, users);
                return response;
            }
        }

        [HttpGet]
        [Route("GetUserGroupAll")]
        public HttpResponseMessage GetUserGroupAll()
        {
            List<UserGroupInfo> userGroups = new List<UserGroupInfo>();
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                userGroups = db.UserGroupInfoes.OrderBy(m => m.UserGroupID).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, userGroups);
                return response;
            }
        }

        [HttpPost]
        [Route("NewGroup")]
        public IHttpActionResult NewGroup(UserGroupInfo group)
        {
            // Binding and validation run before the action, so an invalid body stops here without
            // touching the database.
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {

                // Only UserGroupID, GroupName and Sort come from the request; the audit fields and
                // IsActive are always set here, so any values posted for them are ignored.
                UserGroupInfo userGroup = new UserGroupInfo
                {
                    UserGroupID = group.UserGroupID,
                    GroupName = group.GroupName,
                    Sort = group.Sort,
                    CreatedBy = "Admin",
                    CreatedDate = DateTime.Now,
                    IsActive = true
                };

                // Without a key expression, AddOrUpdate matches on the entity's primary key. A new
                // key inserts a row, and an existing key overwrites all its columns, CreatedBy and
                // CreatedDate included, with the values above.
                db.UserGroupInfoes.AddOrUpdate(userGroup);
                db.SaveChanges();
            }

            return Ok();
        }
        /// <summary>
        /// As a simple type, id binds from the URI, for example POST UserConfig/DeleteGroup?id=G01,
        /// not from the body.
        /// </summary>
        [Route("DeleteGroup")]
        [HttpPost]
        public IHttpActionResult DeleteGroup(string id)
        {
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                UserGroupInfo userGroup = db.UserGroupInfoes.Find(id);
                if (userGroup == null)
                    return NotFound();
                // Remove only marks the entity; the row is deleted when SaveChanges runs.
                db.UserGroupInfoes.Remove(userGroup);
                db.SaveChanges();
            }

            return Ok();
        }

        [Route("GetUserGroupId")]
        [HttpGet]
        public HttpResponseMessage GetUserGroupId(string id)
        {
            List<UserGroupInfo> usergroups = new List<UserGroupInfo>();
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                
                usergroups = db.UserGroupInfoes.Where(m => m.UserGroupID == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, usergroups);
                return response;
            }
        }

        [Route("GetLocationAll")]
        [HttpGet]
        public HttpResponseMessage GetLocationAll()
        {
            List<CompanyInfo> loc = new List<CompanyInfo>();
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                loc = db.CompanyInfoes.OrderBy(m => m.CompanyID).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, loc);
                return response;
            }
        }

        /// <summary>
        /// The parameter is named comid, so callers must send ?comid=...; GetEditLocation runs the
        /// same filter but binds from ?id=.
        /// </summary>
        [Route("GetLocationid")]
        [HttpGet]
        public HttpResponseMessage GetLocationid(string comid)
        {
            List<CompanyInfo> loc = new List<CompanyInfo>();
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {

                loc = db.CompanyInfoes.Where(m => m.CompanyID == comid).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, loc);
                return response;
            }
        }

        [Route("GetEditLocation")]
        [HttpGet]
        public HttpResponseMessage GetEditLocation(string id)
        {
            List<CompanyInfo> locations = new List<CompanyInfo>();
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {

                locations = db.CompanyInfoes.Where(m => m.CompanyID == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, locations);
                return response;
            }
        }

        [Route("NewLocation")]
        [HttpPost]
        public IHttpActionResult NewLocation(CompanyInfo location)
        {
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {

                // Only CompanyID, TypeID and Name1 come from the request. Every other text field
                // is filled with the four-character string "null", not a database NULL, and the
                // audit fields and IsActive are fixed as in NewGroup.
                CompanyInfo company = new CompanyInfo
                {
                    CompanyID = location.CompanyID,
                    GroupCode = "null",
                    ComCode = "null",
                    BrnCode = "null",
                    ParentID = "null",
                    ShortCode = "null",
                    TypeID = location.TypeID,
                    Name1 = location.Name1,
                    Name2 = "null",
                    TaxID = "null",
                    AddrFull = "null",
                    AddrNo = "null",
                    AddrTanon = "null",
                    AddrTumbon ="null",
                    AddrAmphoe = "null",
                    AddrProvince = "null",
                    AddrPostCode = "null",
                    AddrCountry = "null",
                    Tel1 = "null",
                    Tel2 = "null",
                    Mobile = "null",
                    Email = "null",
                    Fax = "null",
                    DefaultLocID = "null",
                    Remark1 = "null",
                    Remark2 = "null",
                    CreatedBy = "Admin",
                    CreatedDate = DateTime.Now,
                    IsActive = true
                };

                // This upserts by primary key as in NewGroup, so posting an existing CompanyID
                // replaces that row, placeholder strings included.
                db.CompanyInfoes.AddOrUpdate(company);
                db.SaveChanges();
            }

            return Ok();
        }

        [Route("DeleteLocation")]
        [HttpPost]
        public IHttpActionResult DeleteLocation(string id)
        {
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                CompanyInfo location = db.CompanyInfoes.Find(id);
                if (location == null)
                    return NotFound();
                db.CompanyInfoes.Remove(location);
                db.SaveChanges();
            }

            return Ok();
        }
    }
}
