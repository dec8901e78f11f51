/*
 * Base for view components that parse a JSON module config into a ModuleViewModel and build a view
 * path from its view name, with a fallback.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.Base.Business
{
    public abstract class BaseModuleComponent : ViewComponent
    {
        protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService)
        {
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleConfig);

        /// <summary>
        /// A null config becomes "{}", giving a null ViewName; property names match
        /// case-sensitively by default, so "viewName" is ignored.
        /// </summary>
        protected Task<ModuleViewModel> Process(string moduleConfig) => Task.FromResult(JsonSerializer.Deserialize<ModuleViewModel>(moduleConfig ?? "{}"));

        /// <summary>
        /// With folder "Modules", defaultView "Index" and no ViewName, this gives "/Modules/Index".
        /// </summary>
        protected string GetViewPath(ModuleViewModel model, string folder, string defaultView) => $"/{folder}/{model.ViewName ?? defaultView}";
    }
}
