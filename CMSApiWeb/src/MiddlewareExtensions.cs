/*
 * Adds an IApplicationBuilder extension that passes the app and hosting environment to
 * ExceptionMiddleware so it can install the exception handler.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Velrarix.CMS.ApiWeb.Middlewares;

namespace Velrarix.CMS.ApiWeb
{
    public static class MiddlewareExtensions
    {
        public static void UseCMSApiMiddleware(this IApplicationBuilder app, IWebHostEnvironment env)
        {
            ExceptionMiddleware.ConfigureExceptionHandler(app, env);
        }
    }
}
