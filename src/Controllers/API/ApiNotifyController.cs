/*
 * Exposes HTTP endpoints for notification data. The read endpoints return Notify, NotifySender and
 * NotifySchedule rows, either all of them ordered by ID or those matching one ID, and always wrap
 * them in a list with status 200. Two POST actions write Notify rows: AddEmail stores a row built
 * from the posted NotifyValue with fixed admin values, and DeleteEmail removes the row whose key
 * matches the given value. Each action opens and disposes its own context, so calls share no state
 * and need no order.
 */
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
            var notifies = new List<Notify>();

            using (Models.AssetMM context = new Models.AssetMM())
            {
                // ToList runs the query before the context is disposed, so the response carries
                // already loaded objects rather than a query bound to a closed context.
                notifies = context.Notifies.OrderBy(m => m.ID).ToList();

                var response = Request.CreateResponse<List<Notify>>(HttpStatusCode.OK, notifies);
                return response;
            }
        }
        [HttpGet]
        [Route("GetSendNotifyid")]
        public HttpResponseMessage GetSendNotify(int id)
        {
            var notifies = new List<Notify>();
            using (Models.AssetMM context = new Models.AssetMM())
            {
                // An unknown ID yields an empty list with status 200 rather than a not-found
                // response; the same holds for the sender and schedule lookups below.
                notifies = context.Notifies.Where(m => m.ID == id).ToList();

                var response = Request.CreateResponse<List<Notify>>(HttpStatusCode.OK, notifies);
                return response;
            }
        }
        [HttpGet]
        [Route("GetNotifySender")]
        public HttpResponseMessage GetNotifySender()
        {
            var senders = new List<NotifySender>();

            using (Models.AssetMM context = new Models.AssetMM())
            {
                senders = context.NotifySenders.OrderBy(m => m.ID).ToList();

                var response = Request.CreateResponse<List<NotifySender>>(HttpStatusCode.OK, senders);
                return response;
            }
        }
        [HttpGet]
        [Route("GetNotifySenderid")]
        public HttpResponseMessage GetNotifySenderid(int id)
        {
            var senders = new List<NotifySender>();
            using (Models.AssetMM context = new Models.AssetMM())
            {
                senders = context.NotifySenders.Where(m => m.ID == id).ToList();

                var response = Request.CreateResponse<List<NotifySender>>(HttpStatusCode.OK, senders);
                return response;
            }
        }
        [HttpGet]
        [Route("GetNotifySchedule")]
        public HttpResponseMessage GetNotifySchedule()
        {
            var schedules = new List<NotifySchedule>();

            using (Models.AssetMM context = new Models.AssetMM())
            {
                // Ordering by ID gives clients a stable sequence across calls, matching the other
                // list endpoints.
                schedules = context.NotifySchedules.OrderBy(m => m.ID).ToList();

                var response = Request.CreateResponse<List<NotifySchedule>>(HttpStatusCode.OK, schedules);
                return response;
            }
        }

        [HttpGet]
        [Route("GetNotifyScheduleid")]
        public HttpResponseMessage GetNotifyScheduleid(int id)
        {
            var schedules = new List<NotifySchedule>();
            using (Models.AssetMM context = new Models.AssetMM())
            {
                schedules = context.NotifySchedules.Where(m => m.ID == id).ToList();

                var response = Request.CreateResponse<List<NotifySchedule>>(HttpStatusCode.OK, schedules);
                return response;
            }
        }
        [HttpPost]
        [Route("AddEmail")]
        public IHttpActionResult AddEmail(Notify email)
        {
            // Returns 400 when binding or validation of the posted Notify failed, before any
            // context is opened or anything is written.
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (var context = new Models.AssetMM())
            {
                    // Only NotifyValue is taken from the request. Username, NotifyBy and
                    // NotiInFunction are always set to Admin, and the row is always active,
                    // whatever else the client posted.
                    var notify = new Notify();
                    notify.Username = "Admin";
                    notify.NotifyValue = email.NotifyValue;
                    notify.NotifyBy = "Admin";
                    notify.NotiInFunction = "Admin";
                    notify.IsActive = true;
                    // AddOrUpdate chooses between insert and update by the entity's key, and
                    // SaveChanges commits that choice before the context is disposed.
                    context.Notifies.AddOrUpdate(notify);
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
                // Find looks the value up as the primary key, checking entities the context
                // already tracks before querying the database.
                var notify = context.Notifies.Find(email);
                // An unknown key returns 404 without changing any data.
                if (notify == null)
                    return NotFound();
                // Remove only marks the entity as deleted; the delete reaches the database when
                // SaveChanges runs.
                context.Notifies.Remove(notify);
                context.SaveChanges();
            }
            return Ok();
        }
    }
}
