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
        IHomeClass obj;
        public DepartmentsController(IHomeClass obj1)
        {
            obj = obj1;
        }
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult depts()
        {
            ViewBag.a = obj.dept();
            return View("depts");
        }
        public ActionResult deptss(int Id=0)
        {
            ViewBag.a = obj.getPrg(Id);
            return View();
        }
    }
}
