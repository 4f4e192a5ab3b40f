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
                if (controller.ControllerType.GetCustomAttribute<SwaggerUiIgnoreAttribute>(true) != null)
                {
                    controller.ApiExplorer.IsVisible = false;
                }

                foreach (var action in controller.Actions)
                {
                    if (action.ActionMethod.GetCustomAttribute<SwaggerUiIgnoreAttribute>(true) != null)
                    {
                        action.ApiExplorer.IsVisible = false;
                    }
                }
            }
        }
    }
}
