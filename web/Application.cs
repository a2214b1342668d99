namespace ASP
{
    using System.Web;
    using System.Web.Hosting;
    using System.Web.Mvc;
    using System.Web.Routing;
    using BRARENEX.Web.Common;
    using BRARENEX.Web.Data;

    /// <summary>
    /// The panel's application class, the one every view names. Mono finds it through
    /// bin/App_global.asax.compiled, so there is no Global.asax file.
    /// </summary>
    public class global_asax : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional });
            ViewEngines.Engines.Insert(0, new PrecompiledViewEngine(typeof(global_asax).Assembly));
            PanelStore.Load(HostingEnvironment.MapPath("~/App_Data/panel.json"));
            Localizer.Load(HostingEnvironment.MapPath("~/App_Data/lang.json"));
        }
    }
}
