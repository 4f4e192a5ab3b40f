/*
 * Registers the API's data services and sets up Swagger document generation and its UI.
 * AddWebApiServices points two EF Core contexts and a scoped ISettings at one SQL Server
 * connection string. ConfigureSwagger defines two documents, "v1" and "sc", and splits controller
 * actions between them by controller base type. UseConfiguredSwaggerUI must use the same two
 * document names for its endpoints to resolve. The private helpers build the document info, the
 * Bearer security scheme, and the requirement that refers to that scheme by id.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using log4net;
using log4net.Config;
using Microsoft.AspNetCore.Builder;
using Velrarix.CMS.ApiWeb.Middlewares;
using Velrarix.CMS.ApiWeb.Data;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.BusinessProcess;
using System.IO;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.IdentityModel.Tokens;
using System.Security.Claims;
using Velrarix.CMS.ApiWeb.Controllers.SoftClient;
using Velrarix.CMS.ApiWeb.Controllers.ThirdParty;
using Microsoft.Net.Http.Headers;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.Filters;
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Interfaces;
using Microsoft.OpenApi.Writers;
using System.Text.Json;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using JsonSerializer = System.Text.Json.JsonSerializer;
using Microsoft.AspNetCore.Mvc.Controllers;
using Swashbuckle.AspNetCore.SwaggerUI;

namespace Velrarix.CMS.ApiWeb
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddWebApiServices(this IServiceCollection services, IConfiguration configuration)
        {
            // Read from the ConnectionStrings section. The same string feeds both contexts and
            // RequestSettings, so they all target one database.
            string connectionString = configuration.GetConnectionString("sbcmsConnectionString");
            services.AddDbContext<ApplicationDbContext>(options => options.UseSqlServer(connectionString));
            services.AddDbContext<CmsDbContext>(options => options.UseSqlServer(connectionString));
            // The factory builds a new RequestSettings for each request scope from the captured
            // connection string, instead of letting the container construct it.
            services.AddScoped<ISettings, RequestSettings>((isp) =>
            {
                return new RequestSettings(connectionString);
            });
            return services;
        }

        public static void ConfigureSwagger(this IServiceCollection services)
        {
            services.AddSwaggerGen(b =>
            {
                // The first argument is the document name; it becomes part of the swagger.json
                // route and is matched by docName in DocInclusionPredicate below.
                b.SwaggerDoc("v1", GetOpenApiSpecificationInfo("iCMS Configuration API", "v1"));
                b.SwaggerDoc("sc", GetOpenApiSpecificationInfo("iCMS SoftClient API", "v1"));

                b.OperationFilter<AppendAuthorizeToSummaryOperationFilter>();
                // The id "Bearer" must equal the reference Id in GetOpenApiSecurityRequirement for
                // that requirement to resolve.
                b.AddSecurityDefinition("Bearer", GetOpenApiSecurityScheme());
                // Registered globally, so every operation in both documents is shown as needing
                // the Bearer token.
                b.AddSecurityRequirement(GetOpenApiSecurityRequirement());

                b.UseInlineDefinitionsForEnums();

                // Set the comments path for the Swagger JSON and UI.
                var filePath = Path.Combine(AppContext.BaseDirectory, "CMSApiWeb.xml");
                // The XML comments file is looked up in the application base directory next to the
                // binaries.
                b.IncludeXmlComments(filePath);

                b.EnableAnnotations();

                // Adding each group as a tag in swagger.js, then at app end
                // interrogating the swagger.js for missing tags and overriting with custom
                // definition(s)
                b.TagActionsBy(api =>
                {
                    // An explicit group name takes priority; otherwise the controller name becomes
                    // the tag. For example, an action on OrdersController with no group gets the
                    // tag "Orders".
                    if (api.GroupName != null)
                    {
                        return new[] { api.GroupName };
                    }

                    if (api.ActionDescriptor is ControllerActionDescriptor controllerActionDescriptor)
                    {
                        return new[] { controllerActionDescriptor.ControllerName };
                    }

                    // A non-controller endpoint without a group name stops document generation
                    // with this exception.
                    throw new InvalidOperationException("Unable to determine tag for endpoint.");
                });

                b.DocInclusionPredicate((docName, api) =>
                {
                    // Endpoints not backed by a controller action are left out of both documents.
                    if (api.ActionDescriptor is not ControllerActionDescriptor actionDescriptor)
                    {
                        return false;
                    }

                    var controllerTypeInfo = actionDescriptor.ControllerTypeInfo;

                    // A controller deriving from SoftClientControllerBase appears only in "sc",
                    // one deriving from ThirdPartyControllerBase appears in neither document, and
                    // any other controller appears only in "v1". Any other document name includes
                    // nothing.
                    return docName switch
                    {
                        "sc" => typeof(SoftClientControllerBase).IsAssignableFrom(controllerTypeInfo),
                        "v1" => !typeof(SoftClientControllerBase).IsAssignableFrom(controllerTypeInfo) &&
                                !typeof(ThirdPartyControllerBase).IsAssignableFrom(controllerTypeInfo),
                        _ => false
                    };
                });

                b.DocumentFilter<DescriptionDocumentFilter>();

            });
        }

        public static void UseConfiguredSwaggerUI(this IApplicationBuilder app)
        {
            app.UseSwaggerUI(opts =>
            {
                // All tags and operations start collapsed when the page loads.
                opts.DocExpansion(DocExpansion.None);
                // The paths are relative to the UI's route prefix, so with the default prefix
                // "v1/swagger.json" resolves to /swagger/v1/swagger.json. The segment before
                // /swagger.json must match a SwaggerDoc name.
                opts.SwaggerEndpoint("v1/swagger.json", "Configuration v1");
                opts.SwaggerEndpoint("sc/swagger.json", "SoftClient v1");
                opts.EnableTryItOutByDefault();
            });
        }

        /// <summary>
        /// Gets the OpenApi Specification Information
        /// </summary>
        private static OpenApiInfo GetOpenApiSpecificationInfo(string title, string version)
        {
            // Both documents share the contact block and the x-logo vendor extension. Only the
            // title differs, because both callers pass "v1" as the version.
            return new OpenApiInfo
            {
                Title = title,
                Version = version,
                Contact = new OpenApiContact
                {
                    Name = "Velrarix",
                    Email = "info@velrarix.example"
                },
                Extensions = new Dictionary<string, IOpenApiExtension>
                {
                    { "x-logo", new OpenApiObject { { "url", new OpenApiString("../images/velrarix-logo.svg") }, { "altText", new OpenApiString("Velrarix Technology") } }  }
                }
            };
        }


        /// <summary>
        /// Gets the security scheme used for OpenApi documentation
        /// </summary>
        private static OpenApiSecurityScheme GetOpenApiSecurityScheme()
        {
            // With Type Http and Scheme "Bearer", Swagger UI asks only for the token and adds the
            // Bearer prefix itself. Name and In describe the header that carries it.
            return new OpenApiSecurityScheme
            {
                BearerFormat = "JWT",
                Description =
                    "Authorization header using the Bearer scheme. \r\n\r\n\r\n" +
                    "Example: 'Bearer {{access-token}}'",
                Name = "Authorization",
                In = ParameterLocation.Header,
                Type = SecuritySchemeType.Http,
                Scheme = "Bearer"
            };
        }

        /// <summary>
        /// Gets the security requirement for all protected endpoints
        /// </summary>
        private static OpenApiSecurityRequirement GetOpenApiSecurityRequirement()
        {
            return new OpenApiSecurityRequirement
            {
                {
                    new OpenApiSecurityScheme
                    {
                        // The reference Id ties this requirement to the scheme registered as
                        // "Bearer". The empty list means no scopes are required.
                        Reference = new OpenApiReference
                        {
                            Type = ReferenceType.SecurityScheme,
                            Id = "Bearer"
                        }
                    },
                    new List<string>()
                }
            };
        }
    }
}
