using System.Web;
using System.Web.Mvc;
using gartavex.Models;

using System.Data.Entity;

namespace gartavex.Controllers
{
    public class SearchController : Controller
    {
        // GET: Search
        IHomeClass obj;
        public SearchController(IHomeClass obj1)
        {
            obj = obj1;
        }
        public ActionResult srch()
        {
            ViewBag.d = obj.dept();
            return View();
        }
        public JsonResult Get(int id)
        {
            return Json(obj.getPrg(id), JsonRequestBehavior.AllowGet);
        }
    }
}
