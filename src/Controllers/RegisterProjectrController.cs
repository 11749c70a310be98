/*
 * Serves the project list, new-project and edit pages. Each action returns its same-named view
 * with no model and reads no request parameters, not even an id for Edit.
 */
using System.Web;
using System.Web.Mvc;

namespace AssetMM.Controllers
{
    public class RegisterProjectrController : Controller
    {
        // GET: RegisterProjectr
        public ActionResult RegisterProject()
        {
            return View();
        }
        public ActionResult NewProject()
        {
            return View();
        }
        public ActionResult Edit()
        {
            return View();
        }

    }
}
