/*
 * Serves the gallery page and takes image uploads, saving each accepted posted file under
 * ~/Images/Gallery before showing the gallery view.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;

namespace gartavex.Controllers
{
    public class GalleryController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
        public ActionResult f3()
        {
            return View("gallery");
        }
        public ActionResult Save()
        {
            for (int i = 0; i < Request.Files.Count; i++)
            {
                HttpPostedFileBase file = Request.Files[i];
                // Files whose names don't end in .jpg, .jpeg, .png, .gif or .webp, in any letter
                // case, are skipped.
                if (!Regex.IsMatch(file.FileName, @"(?i)\.(jpe?g|png|gif|webp)$")) continue;
                // The new GUID prefix keeps two uploads with the same name apart, and GetFileName
                // drops any client path.
                var fileName = Guid.NewGuid() + Path.GetFileName(file.FileName);

                file.SaveAs(Server.MapPath("~/Images/Gallery/" + fileName));


              
            }

            return View("gallery");
        }
    }
}
