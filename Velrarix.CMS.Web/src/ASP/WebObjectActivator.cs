using System;

/// <summary>
/// Mono's System.Web has no HttpRuntime.WebObjectActivator, which every generated page, control and
/// factory tests before creating a control. This gives Mono's HttpRuntime that property for the
/// generated code (which stays as it was generated): no activator is registered, so the generated
/// code takes its plain "new" branch. It stands in the global namespace so that it is in scope both in
/// namespace ASP (the pages and controls) and in namespace __ASP (their factories).
/// </summary>
public static class HttpRuntimeWebObjectActivator
{
    extension(global::System.Web.HttpRuntime)
    {
        public static IServiceProvider WebObjectActivator => null;
    }
}
