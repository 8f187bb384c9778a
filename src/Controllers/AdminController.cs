using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using myAppliances.Models;

namespace myAppliances.Controllers
{
    public class AdminController : Controller
    {
        IProduct IP = null;
        public AdminController(IProduct i) {
            IP = i;
        }
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult VerifyAdmin()
        {
            string AdminUN = Request["AdminUn"];
            string AdminPass = Request["AdminPass"];
            try
            {
                Database1Entities3 entity = new Database1Entities3();
                var findAdmin = (from x in entity.Admins
                                 where x.UserName == AdminUN && x.Password == AdminPass
                                 select x).First();
                return RedirectToAction("Index", "Admin");
            }
            catch (Exception)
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
