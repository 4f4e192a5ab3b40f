namespace Velrarix.CMS.ApiWeb.Helpers.Swagger
{
    /// <summary>
    /// Leaves a controller or an action out of the Swagger documents (see
    /// <see cref="ControllerVisibility"/>); it stays callable.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class SwaggerUiIgnoreAttribute : Attribute
    {
    }
}
