/*
 * Returns the default views for the in-use asset list, new-asset and edit pages; none of them
 * passes a model or reads input.
 */
using System.Web;
using System.Web.Mvc;

namespace AssetMM.Controllers
{
    public class AssetInuseController : Controller
    {
        public ActionResult Inuse()
        {
            return View();
        }

        public ActionResult NewAsset()
        {
            return View();
        }

        public ActionResult Edit()
        {
            return View();
        }
    }
}
