/*
 * Handles sign-up, login, logout and a user list with edit and delete, passing all data work to
 * the injected IHomeClass. Sign-up and login store the returned user id in Session["id"], and a
 * returned 0 means failure and shows the Error view. The edit and delete actions first check that
 * Session["id"] holds the integer 9, and after a change they reload ViewBag.Users so showUsers
 * shows the current list.
 */
using System.Web;
using System.Web.Mvc;
using gartavex.Models;

using System.Data.Entity;

namespace gartavex.Controllers
{
    public class HomeController : Controller
    {
        //
        // GET: /Home/
        IHomeClass homeClass;
        public HomeController(IHomeClass homeClass)
        {
            this.homeClass = homeClass;
        }
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult prac()
        {
            return View();
        }
        public ActionResult f2()
        {
return View("full-width");
        }
        public ActionResult f6()
        {
            return View("signup");
        }
        public ActionResult f7()
        {
            return View("showUsers");
        }
        public ActionResult signup(User u)
        {
            int id = homeClass.signup(u);
            // signup returns 0 when the user name or e-mail is taken, so only a newly stored
            // account reaches the session.
            if (id != 0)
            {
                Session["id"] = id;
                return View("Index");
            }
            else
                return View("Error");
        }
        public ActionResult login(User u)
        {
            int id = homeClass.login(u);
            if (id != 0)
            {
                Session["id"] = id;
                // The user with id 9 is shown the full user list instead of the home page.
                if (id == 9)
                {
                    ViewBag.Users = homeClass.UserIndex();
                    return View("showUsers");
                }
                else
                {
                    return View("Index");
                }

            }
            else
            {
                return View("Error");
            }
        }
        public ActionResult logout()
        {
            Session["id"] = null;


            return View("Index");
        }
        /// <summary>
        /// Answers true as JSON when the user name or the e-mail is already in use, with GET
        /// requests allowed.
        /// </summary>
        public JsonResult CheckUserName(User u)
        {
            if (homeClass.CheckUserName(u))
                return Json(true, JsonRequestBehavior.AllowGet);

            return Json(false, JsonRequestBehavior.AllowGet);

        }
        public ActionResult Edit(int Id = 0)
        {
            // The static Equals compares the boxed session value, so a missing entry fails the
            // check instead of throwing.
            if (!Equals(Session["id"], 9)) return View("Error");

            User u = homeClass.Edit(Id);

            if (u == null)
            {
                return HttpNotFound();
            }
            return View(u);
        }
        [HttpPost]
        public ActionResult Edit(User user)
        {
            if (!Equals(Session["id"], 9)) return View("Error");
           
            homeClass.Edit(user);
                ViewBag.Users = homeClass.UserIndex();
                return View("showUsers");
            }
        public ActionResult Delete(int id = 0)
        {
            if (!Equals(Session["id"], 9)) return View("Error");

            User user = homeClass.Delete(id);
            if (user == null)
            {
                return HttpNotFound();
            }
            return View(user);
        }

        /// <summary>
        /// ActionName lets this POST share the Delete URL with the GET action despite its different
        /// method name.
        /// </summary>
        [HttpPost, ActionName("Delete")]

        public ActionResult DeleteConfirmed(int id)
        {
            if (!Equals(Session["id"], 9)) return View("Error");
      
            homeClass.DeleteConfirmed(id);
            ViewBag.Users = homeClass.UserIndex();
            return View("showUsers");
        }
    }
}
