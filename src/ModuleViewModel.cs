/*
 * Holds the optional view name that BaseModuleComponent uses when building view paths.
 */
namespace GALREVAN.PortalModules.Base.Models
{
    public class ModuleViewModel
    {
        public string ViewName { get; set; }
    }
}
