using System.Reflection;
using Microsoft.AspNetCore.Mvc.ApplicationModels;

namespace Velrarix.CMS.ApiWeb.Helpers.Swagger
{
    /// <summary>
    /// Hides from the API explorer, and so from Swagger, every controller and action marked
    /// <see cref="SwaggerUiIgnoreAttribute"/>.
    /// </summary>
    public class ControllerVisibility : IApplicationModelConvention
    {
        public void Apply(ApplicationModel application)
        {
            foreach (var controller in application.Controllers)
            {
                var controllerIgnored = controller.ControllerType.GetCustomAttribute<SwaggerUiIgnoreAttribute>(true) != null;
                if (controllerIgnored)
                {
                    controller.ApiExplorer.IsVisible = false;
                }

                // Actions of an API controller carry their own visibility, which wins over the
                // controller's, so each one is set.
                foreach (var action in controller.Actions)
                {
                    if (controllerIgnored || action.ActionMethod.GetCustomAttribute<SwaggerUiIgnoreAttribute>(true) != null)
                    {
                        action.ApiExplorer.IsVisible = false;
                    }
                }
            }
        }
    }
}
