using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json;
using Serilog;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;

namespace Velrarix.CMS.ApiWeb.Middlewares;

/// <summary>
/// Turns an exception that escapes a controller (for example a database that cannot be reached
/// while a library is built) into a logged 500 with an error response body. The exception's
/// type and stack trace are included in development only.
/// </summary>
public static class ExceptionMiddleware
{
    private const string errorCodePrefix = "Common";

    public static void ConfigureExceptionHandler(IApplicationBuilder app, IWebHostEnvironment env)
    {
        app.UseExceptionHandler(appError =>
        {
            appError.Run(async context =>
            {
                var exception = context.Features.Get<IExceptionHandlerFeature>()?.Error;
                Log.Error(exception, "Unhandled exception on {Method} {Path}", context.Request.Method, context.Request.Path);

                var response = new ErrorResponse<object>(
                    Error.Unexpected($"{errorCodePrefix}.Unexpected", exception?.Message ?? "An unexpected error occurred."),
                    env.IsDevelopment() ? exception : null);

                context.Response.StatusCode = StatusCodes.Status500InternalServerError;
                context.Response.ContentType = "application/json";
                await context.Response.WriteAsync(JsonConvert.SerializeObject(response));
            });
        });
    }
}
