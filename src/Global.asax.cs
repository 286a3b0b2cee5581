/*
 * Starts the site. Areas are registered before the default route, so Admin URLs match the Admin
 * route first. The precompiled views become the only view engine, and the database schema is
 * created on first start.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Helpdesk.Models;
using RazorGenerator.Mvc;

namespace ASP
{
    // The application class that the precompiled views name (ApplicationInstance).
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RouteTable.Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional });

            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(new PrecompiledMvcEngine(typeof(global_asax).Assembly));

            Db.EnsureCreated();
        }
    }
}
