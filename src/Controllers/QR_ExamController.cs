/*
 * Two actions, index and index_svg, each render their same-named view under the QR_Exam folder
 * with no model.
 */
using System.Web;
using System.Web.Mvc;

namespace AssetMM.Controllers
{
    public class QR_ExamController : Controller
    {
        // GET: QR_Exam
        public ActionResult index()
        {
            return View();
        }
        public ActionResult index_svg()
        {
            return View();
        }
    }
}
