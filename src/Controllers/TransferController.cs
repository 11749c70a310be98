/*
 * Serves four transfer pages: list, new, edit and history. Each action renders its same-named view
 * with no model, and none takes parameters or reads the request.
 */
using System.Web;
using System.Web.Mvc;

namespace AssetMM.Controllers
{
    public class TransferController : Controller
    {
        // GET: Transfer
        public ActionResult Transfer()
        {
            return View();
        }
        public ActionResult New()
        {
            return View();
        }

        public ActionResult Edit()
        {
            return View();
        }

        public ActionResult History()
        {
            return View();
        }


    }
}
