/*
 * Renders the FindFound page's default view without a model or data.
 */
using System.Web;
using System.Web.Mvc;

namespace AssetMM.Controllers
{
    public class FindFoundController : Controller
    {
        public ActionResult FindFound()
        {
            return View();
        }

    }
}
