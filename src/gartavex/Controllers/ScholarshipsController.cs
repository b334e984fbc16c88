/*
 * Lists scholarships: f4 loads every Schlr row through the injected IHomeClass into ViewBag.Schlrs
 * and renders the sch view.
 */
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
        IHomeClass homeClass;
        public ScholarshipsController(IHomeClass homeClass)
        {
            this.homeClass = homeClass;
        }
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult f4()
        {
            ViewBag.Schlrs = homeClass.schlr();
            return View("sch");
        }

    }
}
