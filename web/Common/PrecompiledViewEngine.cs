/*
 * Locates Razor views that were compiled into an assembly and renders them without any .cshtml
 * files on disk. The constructor maps each concrete WebViewPage type carrying a virtual path
 * attribute to that path. The MVC base class probes the location formats through FileExists and
 * then asks for a view or partial. Each render creates a fresh page instance; full views run
 * _ViewStart and partials do not.
 */
namespace BRARENEX.Web.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Web.Mvc;
    using System.Web.WebPages;

    /// <summary>
    /// Finds the views compiled into the panel's assembly by their PageVirtualPathAttribute and
    /// renders them the way the Razor engine renders a .cshtml file, _ViewStart included.
    /// </summary>
    public class PrecompiledViewEngine : VirtualPathProviderViewEngine
    {
        private readonly Dictionary<string, Type> views;

        public PrecompiledViewEngine(Assembly assembly)
        {
            // ToDictionary throws if two view types share a path, including paths that differ only
            // in case.
            views = assembly.GetTypes()
                .Where(t => typeof(WebViewPage).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => new { Type = t, Attribute = t.GetCustomAttribute<PageVirtualPathAttribute>() })
                .Where(v => v.Attribute != null)
                .ToDictionary(v => v.Attribute.VirtualPath, v => v.Type, StringComparer.OrdinalIgnoreCase);
            // For controller Home and view Index, the probe tries ~/Views/Home/Index.cshtml and
            // then ~/Views/Shared/Index.cshtml.
            ViewLocationFormats = PartialViewLocationFormats = new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
            // With empty master and area formats, no layout or area view is ever found by probing.
            MasterLocationFormats = new string[0];
            AreaViewLocationFormats = AreaPartialViewLocationFormats = AreaMasterLocationFormats = new string[0];
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            // A path is said to exist only if a compiled type was registered for it.
            return views.ContainsKey(virtualPath);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            // The indexer succeeds because the base class only passes paths that FileExists
            // accepted.
            return new PrecompiledView(viewPath, views[viewPath], true);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new PrecompiledView(partialPath, views[partialPath], false);
        }

        private class PrecompiledView : IView
        {
            private readonly string path;
            private readonly Type type;
            private readonly bool runViewStart;

            public PrecompiledView(string path, Type type, bool runViewStart)
            {
                this.path = path;
                this.type = type;
                this.runViewStart = runViewStart;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)Activator.CreateInstance(type);
                // VirtualPath must be set before the start-page lookup, which searches for
                // _ViewStart pages relative to it.
                page.VirtualPath = path;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                page.InitHelpers();
                // Only full views get a start page, so a partial never picks up a layout from
                // _ViewStart.
                var startPage = runViewStart ? StartPage.GetStartPage(page, "_ViewStart", new[] { "cshtml" }) : null;
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, startPage);
            }
        }
    }
}
