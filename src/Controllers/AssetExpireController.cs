/*
 * Serves the asset-expiry page by returning its default view, with no model.
 */
using System.Web;
using System.Web.Mvc;

namespace AssetMM.Controllers
{
    public class AssetExpireController : Controller
    {
        public ActionResult AssetExpire()
        {
            return View();
        }
    }
}
