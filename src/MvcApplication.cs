/*
 * Sets up the MVC application at startup. Application_Start registers areas, a global error filter
 * and routes, so a request without a controller or action goes to Main's Index.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace TestKendo
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handlers are kept out of MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // An empty path resolves to MainController.Index, and id may be left out.
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Main", action = "Index", id = UrlParameter.Optional }
            );
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
