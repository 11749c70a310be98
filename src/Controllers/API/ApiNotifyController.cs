using AssetMM.Models;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace AssetMM.Controllers.API
{
    [RoutePrefix("APINotify")]
    public class APINotifyController : ApiController
    {
        [HttpGet]
        [Route("GetSendNotify")]
        public HttpResponseMessage GetSendNotify() 
        {
            var Notifies = new List<Models.Notify>();

            using (Models.AssetMM context = new Models.AssetMM())
            {
                Notifies = context.Notifies.OrderBy(m => m.ID).ToList();

                var response = Request.CreateResponse<List<Models.Notify>>(HttpStatusCode.OK, Notifies);
                return response;
            }
        }
        [HttpGet]
        [Route("GetSendNotifyid")]
        public HttpResponseMessage GetSendNotify(int id)
        {
            var Notifies = new List<Models.Notify>();
            using (Models.AssetMM context = new Models.AssetMM())
            {
                Notifies = context.Notifies.Where(m => m.ID == id).ToList();

                var response = Request.CreateResponse<List<Models.Notify>>(HttpStatusCode.OK, Notifies);
                return response;
            }
        }
        [HttpGet]
        [Route("GetNotifySender")]
        public HttpResponseMessage GetNotifySender()
        {
            var Notifies = new List<NotifySender>();

            using (Models.AssetMM context = new Models.AssetMM())
            {
                Notifies = context.NotifySenders.OrderBy(m => m.ID).ToList();

                var response = Request.CreateResponse<List<NotifySender>>(HttpStatusCode.OK, Notifies);
                return response;
            }
        }
        [HttpGet]
        [Route("GetNotifySenderid")]
        public HttpResponseMessage GetNotifySenderid(int id)
        {
            var Notifies = new List<NotifySender>();
            using (Models.AssetMM context = new Models.AssetMM())
            {
                Notifies = context.NotifySenders.Where(m => m.ID == id).ToList();

                var response = Request.CreateResponse<List<NotifySender>>(HttpStatusCode.OK, Notifies);
                return response;
            }
        }
        [HttpGet]
        [Route("GetNotifySchedule")]
        public HttpResponseMessage GetNotifySchedule()
        {
            var Notifies = new List<NotifySchedule>();

            using (Models.AssetMM context = new Models.AssetMM())
            {
                Notifies = context.NotifySchedules.OrderBy(m => m.ID).ToList();

                var response = Request.CreateResponse<List<NotifySchedule>>(HttpStatusCode.OK, Notifies);
                return response;
            }
        }

        [HttpGet]
        [Route("GetNotifyScheduleid")]
        public HttpResponseMessage GetNotifyScheduleid(int id)
        {
            var Notifies = new List<NotifySchedule>();
            using (Models.AssetMM context = new Models.AssetMM())
            {
                Notifies = context.NotifySchedules.Where(m => m.ID == id).ToList();

                var response = Request.CreateResponse<List<NotifySchedule>>(HttpStatusCode.OK, Notifies);
                return response;
            }
        }
        [HttpPost]
        [Route("AddEmail")]
        public IHttpActionResult AddEmail(Notify asset)
        {
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (var context = new Models.AssetMM())
            {
                    var customerInDb = new Notify();
                    customerInDb.Username = "Admin";
                    customerInDb.NotifyValue = asset.NotifyValue;
                    customerInDb.NotifyBy = "Admin";
                    customerInDb.NotiInFunction = "Admin";
                    customerInDb.IsActive = true;
                    context.Notifies.AddOrUpdate(customerInDb);
                    context.SaveChanges();
            }

            return Ok();
        }
        [HttpPost]
        [Route("DeleteEmail")]
        public IHttpActionResult DeleteEmail(string email)
        {
            using (var context = new Models.AssetMM())
            {
                var customerInDb = context.Notifies.Find(email);
                if (customerInDb == null)
                    return NotFound();
                context.Notifies.Remove(customerInDb);
                context.SaveChanges();
            }
            return Ok();
        }
    }
}
