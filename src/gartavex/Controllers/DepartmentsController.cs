/*
 * Shows departments and their programmes by reading both through the injected IHomeClass and
 * handing the lists to views in ViewBag.
 */
using System.Web;
using System.Web.Mvc;
using gartavex.Models;

using System.Data.Entity;

namespace gartavex.Controllers
{
    public class DepartmentsController : Controller
    {
        //
        // GET: /Departments/
        IHomeClass homeClass;
        public DepartmentsController(IHomeClass homeClass)
        {
            this.homeClass = homeClass;
        }
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult depts()
        {
            ViewBag.Depts = homeClass.dept();
            return View("depts");
        }
        /// <summary>
        /// When no Id is passed it is 0, so only programmes whose DId equals 0 are listed.
        /// </summary>
        public ActionResult deptss(int Id=0)
        {
            ViewBag.Programmes = homeClass.getPrg(Id);
            return View();
        }
    }
}
