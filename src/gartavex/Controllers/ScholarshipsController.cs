using System.Web;

using System.Data.Entity;
using System.Web.Mvc;
using gartavex.Models;



namespace gartavex.Controllers
{
    public class ScholarshipsController : Controller
    {
        //
        // GET: /Scholarships/
        IHomeClass obj;
        public ScholarshipsController(IHomeClass obj1)
        {
            obj = obj1;
        }
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult f4()
        {
            ViewBag.a = obj.schlr();
            return View("sch");
        }

    }
}
