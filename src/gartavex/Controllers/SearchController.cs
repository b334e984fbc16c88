/*
 * Backs a search page: srch puts all departments in ViewBag.Depts, and Get returns one
 * department's programmes as JSON, with GET requests allowed.
 */
using System.Web;
using System.Web.Mvc;
using gartavex.Models;

using System.Data.Entity;

namespace gartavex.Controllers
{
    public class SearchController : Controller
    {
        // GET: Search
        IHomeClass homeClass;
        public SearchController(IHomeClass homeClass)
        {
            this.homeClass = homeClass;
        }
        public ActionResult srch()
        {
            ViewBag.Depts = homeClass.dept();
            return View();
        }
        public JsonResult Get(int id)
        {
            return Json(homeClass.getPrg(id), JsonRequestBehavior.AllowGet);
        }
    }
}
