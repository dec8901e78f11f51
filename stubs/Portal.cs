// Stand-in for the portal and Weikio.PluginFramework, which no registry here serves.
using Microsoft.AspNetCore.Mvc;
using GALREVAN.PortalMng.Business;
using Weikio.PluginFramework.Abstractions;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IPluginCatalog, Portal>().AddSingleton<IPortalSettingService, Portal>();
var app = builder.Build();
app.MapDefaultControllerRoute();
app.Run();

public class Portal : IPluginCatalog, IPortalSettingService
{
}

public class HomeController : Controller
{
    public IActionResult Index(string moduleConfig) => ViewComponent("Register", new { moduleConfig });
}

namespace GALREVAN.PortalMng.Business
{
    public interface IPortalSettingService
    {
    }
}

namespace Weikio.PluginFramework.Abstractions
{
    /// <summary>
    /// Empty in this stub, unlike Weikio's IPluginCatalog, which declares plugin lookup and
    /// initialization members.
    /// </summary>
    public interface IPluginCatalog
    {
    }
}
