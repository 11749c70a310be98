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
                userobjs = db.UserInfoes.OrderBy(m => m.Username).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, userobjs);
                return response;
            }
        }
        [Route("GetUsername")]
        [HttpGet]
        public HttpResponseMessage GetUsername(string id)
        {
            List<UserInfo> userrs = new List<UserInfo>();
            AssetMM.Models.AssetMM db = new Models.AssetMM();
            try
            {
                userrs = db.UserInfoes.Where(m => m.Username == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, userrs);
                return response;
            }
            finally
            {
                db.Dispose();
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
        public IHttpActionResult NewGroup(UserGroupInfo asset)
        {
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {

                UserGroupInfo ug = new UserGroupInfo
                {
                    UserGroupID = asset.UserGroupID,
                    GroupName = asset.GroupName,
                    Sort = asset.Sort,
                    CreatedBy = "Admin",
                    CreatedDate = DateTime.Now,
                    IsActive = true
                };

                db.UserGroupInfoes.AddOrUpdate(ug);
                db.SaveChanges();
            }

            return Ok();
        }
        [Route("DeleteGroup")]
        [HttpPost]
        public IHttpActionResult DeleteGroup(string id)
        {
            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {
                UserGroupInfo ug = db.UserGroupInfoes.Find(id);
                if (ug == null)
                    return NotFound();
                db.UserGroupInfoes.Remove(ug);
                db.SaveChanges();
            }

            return Ok();
        }

        [Route("GetUserGroupId")]
        [HttpGet]
        public HttpResponseMessage GetUserGroupId(string id)
        {
            List<UserGroupInfo> usergroups = new List<UserGroupInfo>();
            AssetMM.Models.AssetMM db = new Models.AssetMM();
            try
            {
                
                usergroups = db.UserGroupInfoes.Where(m => m.UserGroupID == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, usergroups);
                return response;
            }
            finally
            {
                db.Dispose();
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

        [Route("GetLocationid")]
        [HttpGet]
        public HttpResponseMessage GetLocationid(string comid)
        {
            List<CompanyInfo> loc = new List<CompanyInfo>();
            AssetMM.Models.AssetMM db = new Models.AssetMM();
            try
            {

                loc = db.CompanyInfoes.Where(m => m.CompanyID == comid).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, loc);
                return response;
            }
            finally
            {
                db.Dispose();
            }
        }

        [Route("GetEditLocation")]
        [HttpGet]
        public HttpResponseMessage GetEditLocation(string id)
        {
            List<CompanyInfo> usergroups = new List<CompanyInfo>();
            AssetMM.Models.AssetMM db = new Models.AssetMM();
            try
            {

                usergroups = db.CompanyInfoes.Where(m => m.CompanyID == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, usergroups);
                return response;
            }
            finally
            {
                db.Dispose();
            }
        }

        [Route("NewLocation")]
        [HttpPost]
        public IHttpActionResult NewLocation(CompanyInfo asset)
        {
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (AssetMM.Models.AssetMM db = new Models.AssetMM())
            {

                CompanyInfo ug = new CompanyInfo
                {
                    CompanyID = asset.CompanyID,
                    GroupCode = "null",
                    ComCode = "null",
                    BrnCode = "null",
                    ParentID = "null",
                    ShortCode = "null",
                    TypeID = asset.TypeID,
                    Name1 = asset.Name1,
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

                db.CompanyInfoes.AddOrUpdate(ug);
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
                CompanyInfo ug = db.CompanyInfoes.Find(id);
                if (ug == null)
                    return NotFound();
                db.CompanyInfoes.Remove(ug);
                db.SaveChanges();
            }

            return Ok();
        }
    }
}
