/*
 * Serves the member landing page that AddMember redirects to after registration.
 */
using System.Web.Mvc;

namespace myAppliances.Controllers
{
    public class MemberController : Controller
    {
        public ViewResult Index()
        {
            return View();
        }
    }
}
