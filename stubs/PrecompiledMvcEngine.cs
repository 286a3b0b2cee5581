// Stand-in for RazorGenerator.Mvc's precompiled view engine, which NuGet does not serve here.
// It finds the view classes compiled into an assembly by their PageVirtualPathAttribute and
// renders them, with their layout, as the MVC view engine for those paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.WebPages;

namespace RazorGenerator.Mvc
{
    public class PrecompiledMvcEngine : VirtualPathProviderViewEngine
    {
        private readonly IDictionary<string, Type> _views;

        public PrecompiledMvcEngine(Assembly assembly)
        {
            _views = assembly.GetTypes()
                .Where(t => typeof(WebViewPage).IsAssignableFrom(t))
                .Select(t => new { Type = t, Attribute = t.GetCustomAttribute<PageVirtualPathAttribute>() })
                .Where(v => v.Attribute != null)
                .ToDictionary(v => v.Attribute.VirtualPath, v => v.Type, StringComparer.OrdinalIgnoreCase);

            AreaViewLocationFormats = AreaPartialViewLocationFormats = AreaMasterLocationFormats =
                new[] { "~/Areas/{2}/Views/{1}/{0}.cshtml", "~/Areas/{2}/Views/Shared/{0}.cshtml" };
            ViewLocationFormats = PartialViewLocationFormats = MasterLocationFormats =
                new[] { "~/Views/{1}/{0}.cshtml", "~/Views/Shared/{0}.cshtml" };
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return _views.ContainsKey(virtualPath);
        }

        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return new PrecompiledMvcView(partialPath, _views[partialPath]);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return new PrecompiledMvcView(viewPath, _views[viewPath]);
        }

        private class PrecompiledMvcView : IView
        {
            private readonly string _virtualPath;
            private readonly Type _type;

            public PrecompiledMvcView(string virtualPath, Type type)
            {
                _virtualPath = virtualPath;
                _type = type;
            }

            public void Render(ViewContext viewContext, TextWriter writer)
            {
                var page = (WebViewPage)Activator.CreateInstance(_type);
                page.VirtualPath = _virtualPath;
                page.ViewContext = viewContext;
                page.ViewData = viewContext.ViewData;
                page.InitHelpers();
                // No start page is passed, so _ViewStart files are not run, unlike
                // RazorGenerator's engine, which runs them by default; a view gets a layout only
                // from its own Layout setting.
                page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
            }
        }
    }
}
