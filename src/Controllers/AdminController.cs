/*
 * Admin area controller. The class-level Authorize attribute requires a signed-in user for every
 * action except VerifyAdmin. VerifyAdmin checks the posted credentials against the Admins table
 * and issues the forms-authentication cookie that opens the other actions. Product actions use the
 * IProduct service passed in through the constructor.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Security;
using myAppliances.Models;

namespace myAppliances.Controllers
{
    [Authorize]
    public class AdminController : Controller
    {
        IProduct IP = null;
        public AdminController(IProduct product) {
            IP = product;
        }
        public ActionResult Index()
        {
            return View();
        }

        [AllowAnonymous]
        public ActionResult VerifyAdmin()
        {
            string AdminUN = Request["AdminUn"];
            string AdminPass = Request["AdminPass"];
            try
            {
                Database1Entities3 entity = new Database1Entities3();
                // AsEnumerable moves the hash check into memory, because VerifyHashedPassword
                // cannot run in SQL. First throws InvalidOperationException when no admin has this
                // user name or no stored hash matches, and the catch turns that into a redirect to
                // the login page.
                var findAdmin = (from x in entity.Admins
                                 where x.UserName == AdminUN
                                 select x).AsEnumerable().First(x => Crypto.VerifyHashedPassword(x.Password, AdminPass));
                // The cookie is not persistent, so it lasts only for the browser session.
                FormsAuthentication.SetAuthCookie(AdminUN, false);
                return RedirectToAction("Index", "Admin");
            }
            catch (InvalidOperationException)
            {
                return RedirectToAction("LogIn", "Home");
            }
        }

        public ViewResult AddProduct()
        {
            return View();
        }

        public ViewResult Add(Product P)
        {
            IP.AddProduct(P);
            HttpPostedFileBase FileBase = Request.Files[0];
            
            return View();
        }

        public ViewResult UpdateProduct()
        {
            return View();
        }

        public ViewResult RemoveProduct()
        {
            return View();
        }

        public ViewResult ShowProducts()
        {
            return View();
        }
    }
}
