/*
 * Three QR code pages. Each action renders the view named after itself with no model, so any data
 * work happens in the views.
 */
using System.Web;
using System.Web.Mvc;

namespace AssetMM.Controllers
{
    public class QRCodeController : Controller
    {
        // GET: QRCode
        public ActionResult QRCode()
        {
            return View();
        }
        public ActionResult PrintQRCode()
        {
            return View();
        }
        public ActionResult QRCodeTrue()
        {
            return View();
        }
    }
}
