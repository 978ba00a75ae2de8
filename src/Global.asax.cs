/*
 * Registers a single MVC route at startup, so a bare URL opens the SortiesStocks action of the
 * Sorties controller.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace ProjetInventaire
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Sorties", action = "SortiesStocks", id = UrlParameter.Optional });
        }
    }
}
