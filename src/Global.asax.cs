/*
 * Sets up Web API, global filters and the default MVC route at startup, then creates the database.
 */
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using myAppliances.Models;

namespace myAppliances
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            GlobalConfiguration.Configure(WebApiConfig.Register);
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            RouteTable.Routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
            // Builds the schema only when the database is absent; an existing database is not
            // updated to match the model.
            new Database1Entities3().Database.EnsureCreated();
        }
    }
}
