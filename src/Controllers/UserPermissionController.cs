/*
 * Groups the admin pages for user permissions, group permissions, company locations and
 * notifications under one controller. Every action takes no arguments and returns the view named
 * after it with no model, so the URL segment after the controller name picks the view directly.
 */
using System.Web;
using System.Web.Mvc;

namespace AssetMM.Controllers
{
    public class UserPermissionController : Controller
    {
        public ActionResult UserPermission()
        {
            return View();
        }
        public ActionResult NewUserPermission()
        {
            return View();
        }
        public ActionResult Permission()
        {
            return View();
        }
        public ActionResult EditUserPermission()
        {
            return View();
        }

        /// <summary>
        /// Group-level permission pages, kept apart from the per-user pages above.
        /// </summary>
        public ActionResult UserGroupPermission()
        {
            return View();
        }
        public ActionResult NewGroupPermission()
        {
            return View();
        }
        public ActionResult EditGroupPermission()
        {
            return View();
        }

        public ActionResult CompanyLocation()
        {
            return View();
        }
        public ActionResult NewLocation()
        {
            return View();
        }


        public ActionResult SendNotify()
        {
            return View();
        }
        public ActionResult NotifySender()
        {
            return View();
        }
        public ActionResult NotifySchedule()
        {
            return View();
        }



    }
}
