/*
 * Serves the contact page: Index renders its matching view, while f1 renders the view named
 * contactus.
 */
using System.Web;
using System.Web.Mvc;

namespace gartavex.Controllers
{
    public class ContactusController : Controller
    {
        //
        // GET: /Contactus/

        public ActionResult Index()
        {
            return View();
        }
        public ActionResult f1()
        {
            return View("contactus");
        }
    }
}
