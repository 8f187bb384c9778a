/*
 * Public site controller for browsing, registration and product search. VerifyUser and GetProduct
 * query the Members and Products tables directly. AddMember stores a new member and passes its
 * user name across the redirect to MemberController through TempData.
 */
using System.Linq;
using System.Web.Mvc;
using myAppliances.Models;

namespace myAppliances.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ViewResult LogIn()
        {
            return View();
        }

        public ViewResult Register()
        {
            return View();
        }

        public JsonResult VerifyUser()
        {
            string userName = Request["UserName"];
            Database1Entities3 entity = new Database1Entities3();
            Member member = (from x in entity.Members
                             where x.UserName == userName
                             select x).FirstOrDefault();
            // Serializes the matching member, or JSON null when no member has this user name; GET
            // requests are allowed.
            return Json(member, JsonRequestBehavior.AllowGet);
        }

        public ActionResult AddMember(Member M)
        {
            Database1Entities3 entity = new Database1Entities3();
            // The plain password is replaced by its salted hash before saving, so only the hash is
            // stored.
            M.Password = System.Web.Helpers.Crypto.HashPassword(M.Password);
            entity.Members.Add(M);
            entity.SaveChanges();
            TempData["UserName"] = M.UserName;
            return RedirectToAction("Index", "Member");
        }

        public ViewResult Product()
        {
            return View();
        }

        public ViewResult SearchProduct()
        {
            return View();
        }

        public ViewResult About()
        {
            return View();
        }

        public void GetProduct()
        {
            string key = Request["key"];
            string pf = Request["pricefrom"];
            string pt = Request["priceto"];
            var entity = new Database1Entities3();
            var result = from x in entity.Products
                         where x.ProductName.Contains(key)
                         select x.ProductName;
            foreach (string p in result)
            {
                // Writes each matching name straight into the response, HTML-encoded and followed
                // by a line break.
                Response.Write(Server.HtmlEncode(p) + "<br />");
            }
        }
    }
}
