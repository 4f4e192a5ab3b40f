/*
 * Starts the web host with Serilog as the process-wide logger. Main builds a bootstrap
 * configuration from two required JSON files, creates the static Serilog logger from it, then
 * builds and runs the host returned by CreateHostBuilder. The host adds its own configuration
 * sources, registers both Serilog and log4net as logging providers, and leaves service and
 * pipeline setup to Startup. Main returns 0 when the host stops normally and 1 after logging a
 * fatal error, and it flushes Serilog in both cases.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using log4net.Config;
using log4net.Repository;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.DataProtection.KeyManagement;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.Tokens;
using Microsoft.Net.Http.Headers;
using Microsoft.OpenApi.Interfaces;
using Microsoft.OpenApi.Models;
using Velrarix.CMS.ApiWeb.Controllers.SoftClient;
using Velrarix.CMS.ApiWeb.Controllers.ThirdParty;
using Velrarix.CMS.ApiWeb.Data;
using Velrarix.CMS.ApiWeb.Middlewares;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.DataAccess;
using Serilog;
using Serilog.Events;
using Swashbuckle.AspNetCore.Filters;
using Swashbuckle.AspNetCore.SwaggerGen;
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Writers;
using System.IO;
using Microsoft.AspNetCore.Diagnostics;

namespace Velrarix.CMS.ApiWeb
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // This configuration exists only to set up Serilog before the host is built. Both
            // files are required, so if either is missing Build throws here, outside the try
            // below, and nothing is logged.
            var configuration = new ConfigurationBuilder()
                .SetBasePath(Directory.GetCurrentDirectory())
                .AddJsonFile("appsettings.json", optional: false, reloadOnChange: true)
                .AddJsonFile("logging.json", optional: false, reloadOnChange: true) // Load Serilog related configurations from a separate appsetting
                .Build();

            // Initial log configurations
            var loggerConfiguration = new LoggerConfiguration()
                .ReadFrom.Configuration(configuration)
                // Customize some noisy .Netcore logs that are in Information/Verbose level
                .MinimumLevel.Override("Microsoft.EntityFrameworkCore.Database.Command", LogEventLevel.Warning)
                .MinimumLevel.Override("Microsoft.EntityFrameworkCore.Infrastructure", LogEventLevel.Warning)
                .CreateLogger();
            // Assigned before the try so the catch and finally blocks below can log through it.
            Log.Logger = loggerConfiguration;

            try
            {
                Log.Information("Starting web host");
                // Run blocks until the host shuts down, so the return below is reached only after
                // a normal stop.
                CreateHostBuilder(args).Build().Run();
                return 0;
            }
            catch (Exception ex)
            {
                Log.Fatal(ex, "Host terminated unexpectedly");
                return 1;
            }
            finally
            {
                // Flushes buffered Serilog events before the process exits, including after a
                // fatal error.
                Log.CloseAndFlush();
            }
        }

        public static IHostBuilder CreateHostBuilder(string[] args) =>
            Host.CreateDefaultBuilder(args)
                .ConfigureAppConfiguration((hostContext, config) =>
                {
                    // Only appsettings.json is required; the connection string, logging and
                    // third-party client files may be absent without stopping startup.
                    config.AddJsonFile("appsettings.json", optional: false);
                    config.AddJsonFile("connectionstrings.json", optional: true);
                    config.AddJsonFile("logging.json", optional: true);
                    config.AddJsonFile("thirdpartyclients.json", optional: true);
                    // Environment-specific settings, environment variables and command-line
                    // arguments still take precedence over the files above.
                    config.AddJsonFile($"appsettings.{hostContext.HostingEnvironment.EnvironmentName}.json", optional: true);
                    config.AddEnvironmentVariables();
                    config.AddCommandLine(args);
                })
                .ConfigureLogging(builder =>
                {
                    builder.AddSerilog();
                    // log4net takes its settings from WebApiLog.config and runs alongside Serilog,
                    // so log events go to both providers.
                    builder.AddLog4Net("WebApiLog.config", true);
                })
                .UseSerilog()
                .ConfigureWebHostDefaults(webBuilder => webBuilder.UseStartup<Startup>());
    }
}
