/*
 * Renders the register module by building a view model from the module configuration string,
 * choosing a view path from that model, and returning that view with the model.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalMng.Business;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.AuthRegister.Register
{
    public class RegisterViewComponent : BaseModuleComponent
    {
        public RegisterViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService)
            : base(serviceProvider, pluginCatalog, portalSettingService)
        {
        }

        public override async Task<IViewComponentResult> InvokeAsync(string moduleConfig)
        {
            // Awaited first because the view path lookup below reads the returned model.
            ModuleViewModel model = await Process(moduleConfig);

            string viewPath = GetViewPath(model, "Register", "RegisterDefault.cshtml");

            // The same model also goes to the view for rendering.
            return View(viewPath, model);
        }
    }
}
