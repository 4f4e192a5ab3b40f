/*
 * Sets up the web API host in two phases. ConfigureServices registers CORS, JSON settings, MVC,
 * Identity, the authentication schemes and authorization policies, Swagger and the
 * assembly-scanned application services; Configure then builds the request pipeline from them.
 * Authentication goes through one policy scheme, MultiAuthSchemes, which is the default for
 * authenticate and challenge and chooses among the JWT bearer, OpenID Connect, Basic, BasicEx and
 * Anonymous schemes. Most authorization policies pin the scheme of the same name. A single
 * JwtSettings object read from configuration is shared by the DI singleton and by every scheme
 * builder that takes it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Security.Claims;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Serilog;
using Newtonsoft.Json;
using Velrarix.CMS.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Swagger;
using Swashbuckle.AspNetCore.SwaggerGen;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Helpers;
using Velrarix.CMS.ApiLibrary.Libraries;
using Velrarix.CMS.ApiWeb;
using Microsoft.IdentityModel.Tokens;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Cors;
using System.Reflection;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Velrarix.CMS.ApiWeb.Data;
using Velrarix.CMS.ApiWeb.Data.Entities;
using Velrarix.CMS.ApiWeb.Helpers;
using Velrarix.CMS.ApiWeb.Helpers.Authentication;
using Velrarix.CMS.ApiWeb.Helpers.Swagger;
using Velrarix.CMS.DataAccess.Users;
using Velrarix.CMS.DataAccess.Models;
using Microsoft.Extensions.FileProviders;
using Microsoft.AspNetCore.Http.Features;
using Velrarix.CMS.BusinessProcess;
using System.Net;
using System.Net.Http;
using Serilog.Events;
using Microsoft.OpenApi.Models;
using Microsoft.Identity.Web;
using Microsoft.AspNetCore.Routing;

namespace Velrarix.CMS.ApiWeb
{
    /// <summary>
    /// The host builds this with the app configuration, and calls ConfigureServices before
    /// Configure.
    /// </summary>
    public class Startup
    {
        public Startup(IConfiguration configuration)
        {
            Configuration = configuration;
        }
        public IConfiguration Configuration { get; }

        private const string AllowAllCorsPolicyName = "AllowAll";

        public void ConfigureServices(IServiceCollection services)
        {
            JwtSettings jwtSettings = new JwtSettings();
            // Bound once here so the same instance serves both the singleton registration and the
            // scheme builders below; keys missing under JwtSettings leave the object's own
            // defaults.
            Configuration.Bind("JwtSettings", jwtSettings);

            // The factory returns the already-bound instance, so every resolve of IJwtSettings
            // yields that one object.
            services.AddSingleton<IJwtSettings, JwtSettings>(sp => jwtSettings);

            services.AddCors(options =>
            {
                // Any origin, header and method is accepted; the policy only takes effect where
                // UseCors names it in Configure.
                options.AddPolicy(AllowAllCorsPolicyName,
                    builder =>
                    {
                        builder
                            .AllowAnyOrigin()
                            .AllowAnyHeader()
                            .AllowAnyMethod();
                    });

            });

            // Sets the process-wide defaults used by JsonConvert calls that pass no settings;
            // MVC's serializer gets its camel-case resolver separately below, so the two are
            // configured independently. TypeNameHandling.None keeps $type metadata out of the
            // output and unused on input.
            JsonConvert.DefaultSettings = () => new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                TypeNameHandling = TypeNameHandling.None,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };

            services.AddControllers(opt =>
            {
                // With this set, a request whose Accept header lists only formats no output
                // formatter can write gets 406 instead of a JSON fallback.
                opt.ReturnHttpNotAcceptable = true;
                opt.Conventions.Add(new ControllerVisibility());
                // These add 400 and 500 ProblemDetails responses to every action's API
                // description, which is what Swagger documents.
                opt.Filters.Add(new Microsoft.AspNetCore.Mvc.ProducesResponseTypeAttribute(typeof(ProblemDetails), 400));

                opt.Filters.Add(new ProducesResponseTypeAttribute(typeof(ProblemDetails), 500));
            })
                .AddNewtonsoftJson(
                setupAction => { setupAction.SerializerSettings.ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver(); }
                );

            services.AddIdentity<ApplicationUser, IdentityRole>()
                .AddEntityFrameworkStores<ApplicationDbContext>()
                .AddDefaultTokenProviders();


            services.Configure<IdentityOptions>(opt =>
            {
                // Five failed sign-ins lock an account for 15 minutes, and new accounts are
                // subject to lockout from the start.
                opt.Lockout.DefaultLockoutTimeSpan = TimeSpan.FromMinutes(15);
                opt.Lockout.MaxFailedAccessAttempts = 5;
                opt.Lockout.AllowedForNewUsers = true;
            });

            services.AddAuthentication(options =>
            {
                // All three defaults name the policy scheme, so any request not tied to a specific
                // scheme is authenticated and challenged through its forwarding logic.
                options.DefaultAuthenticateScheme = "MultiAuthSchemes";
                options.DefaultChallengeScheme = "MultiAuthSchemes";
                options.DefaultScheme = "MultiAuthSchemes";
            })
            //Internal JwtBearer Schemes
                .AddPolicyScheme("MultiAuthSchemes",
                               "Smart Multiple Authentication Scheme",
                               AuthenticationPolicySchemes.ConfigureMultiAuthPolicyScheme(jwtSettings))
                .AddJwtBearer("Configuration",
                              AuthenticationPolicySchemes.ConfigureJwtBearerAuthenticationScheme(jwtSettings))
                .AddJwtBearer("SoftClient",
                              AuthenticationPolicySchemes.ConfigureJwtBearerAuthenticationScheme(jwtSettings))
                .AddJwtBearer("CtiClient",
                              AuthenticationPolicySchemes.ConfigureJwtBearerAuthenticationScheme(jwtSettings))
                .AddJwtBearer("OpenIdConnect",
                              AuthenticationPolicySchemes.ConfigureOidcAuthenticationScheme(services, jwtSettings))
                .AddScheme<BasicAuthenticationOptions, BasicAuthenticationHandler>("Basic", options =>
                {
                })
                .AddScheme<BasicAuthenticationOptions, ExtendedBasicAuthenticationHandler>("BasicEx", options =>
                {
                })
                .AddScheme<AnonymousAuthenticationOptions, AnonymousAuthenticationHandler>("Anonymous", options =>
                 {
                 });

            services.AddAuthorization(options =>
            {
                //Internal JwtBearer Policies
                options.AddPolicy("Configuration",
                                  AuthenticationPolicySchemes.ConfigureJwtBearerAuthorizationPolicy("Configuration", "Configuration", ""));
                // Each JWT policy passes its own name as the first two arguments to the shared
                // builder. Configuration becomes the default policy at the end, so an authorize
                // requirement with no policy name uses it.
                options.AddPolicy("SoftClient",
                                  AuthenticationPolicySchemes.ConfigureJwtBearerAuthorizationPolicy("SoftClient", "SoftClient", ""));
                options.AddPolicy("CtiClient",
                                  AuthenticationPolicySchemes.ConfigureJwtBearerAuthorizationPolicy("CtiClient", "CtiClient", ""));


                //OpenID Connect Basic Policies
                options.AddPolicy("OpenIdConnect", policy =>
                {
                    policy.AddAuthenticationSchemes("OpenIdConnect");
                    policy.RequireAuthenticatedUser();
                });

                //Generic Auth Policies
                options.AddPolicy("Basic", policy =>
                {
                    policy.AddAuthenticationSchemes("Basic");
                    policy.RequireAuthenticatedUser();
                });

                options.AddPolicy("BasicEx", policy =>
                {
                    policy.AddAuthenticationSchemes("BasicEx");
                    policy.RequireAuthenticatedUser();
                });

                options.AddPolicy("Anonymous", policy =>
                {
                    policy.AddAuthenticationSchemes("Anonymous");
                    // With an assertion that always holds, no authenticated user is required; the
                    // policy only selects the Anonymous scheme.
                    policy.RequireAssertion(x => x == x); //set this to it always returns true
                });


                // GetPolicy finds Configuration only because it was added above; moving this line
                // before that AddPolicy would give a null default.
                options.DefaultPolicy = options.GetPolicy("Configuration");
            });

            services.AddRequiredScopeAuthorization();

            services.ConfigureSwagger();

            services.ConfigureSwaggerGen(ConfigureSwaggerGenOptions());

            // Each AddServices call scans the assembly that holds the given marker type, skipping
            // the types listed in DependencyInjectionExclusions.exclude.
            services
                .AddWebApiServices(Configuration)
                .AddServices(Assembly.GetAssembly(typeof(ApiLibraryBase)), DependencyInjectionExclusions.exclude)
                .AddServices(Assembly.GetAssembly(typeof(CmsDbContext)), DependencyInjectionExclusions.exclude)
                .AddHttpContextAccessor()
                .AddServices(Assembly.GetAssembly(typeof(DependancyAggregate)), DependencyInjectionExclusions.exclude);
        }


        // This method gets called by the runtime. Use this method to configure the HTTP request pipeline.
        public void Configure(IApplicationBuilder app,
                              IWebHostEnvironment env,
                              IServiceProvider serviceProvider)
        {
            // Hands the provider passed to Configure to ServiceContainer before any middleware is
            // added.
            ServiceContainer.Init(serviceProvider);

            // The swagger.json document is always served; only the interactive UI depends on
            // appSettings:cmsApiEnableSwagger, and ReDoc below reads the same document.
            app.UseSwagger();

            if (GetCmsApiEnableSwagger())
                app.UseConfiguredSwaggerUI();

            if (env.IsDevelopment())
            {
                app.UseDeveloperExceptionPage();
            }
            else
            {
                // Outside Development, unhandled exceptions re-execute the request at /error.
                app.UseExceptionHandler("/error");
            }

            app.UseReDoc(b =>
            {
                b.DocumentTitle = "iCMS API Documentation";
                // A relative URL, resolved against the ReDoc page's own location, reaching the v1
                // document that UseSwagger serves.
                b.SpecUrl = "../swagger/v1/swagger.json";
                b.HideHostname();
                b.HideDownloadButton();
                b.ExpandResponses("");
            });

            // Cookies are marked Secure whatever the request scheme.
            app.UseCookiePolicy(new CookiePolicyOptions()
            {
                Secure = CookieSecurePolicy.Always,
            });

            // Applies the AllowAll policy to every request, ahead of static files and routing.
            app.UseCors(AllowAllCorsPolicyName);

            app.UseStaticFiles();

            // Placed after UseStaticFiles, so requests answered by a static file end before
            // reaching this logging.
            app.UseSerilogRequestLogging();


            app.UseRouting();

            // Authentication comes after UseRouting, so the selected endpoint is known, and before
            // UseAuthorization, which checks the resulting user. The CMS middleware runs after
            // both.
            app.UseAuthentication();

            app.UseAuthorization();
            app.UseCMSApiMiddleware(env);

            app.UseEndpoints(endpoints =>
            {
                endpoints.MapControllers();
                // Besides attribute-routed controllers, the conventional
                // {controller=Home}/{action=Index}/{id?} route is mapped.
                endpoints.MapDefaultControllerRoute();
            });

        }
       
        private bool GetCmsApiEnableSwagger()
        {
            // A missing key reads as false, leaving the Swagger UI off.
            return Configuration.GetValue<bool>("appSettings:cmsApiEnableSwagger");
        }

        private Action<SwaggerGenOptions> ConfigureSwaggerGenOptions()
        {
            return options =>
            {
                options.AddSecurityDefinition("Basic", new OpenApiSecurityScheme
                {
                    Description = "Basic auth added to authorization header",
                    Name = "Authorization",
                    In = ParameterLocation.Header,
                    Scheme = "Basic",
                    Type = SecuritySchemeType.Http
                });

                options.AddSecurityDefinition("BasicEx", new OpenApiSecurityScheme
                {
                    Description = "Basic auth added to authorization header",
                    Name = "Authorization",
                    In = ParameterLocation.Header,
                    Scheme = "BasicEx",
                    Type = SecuritySchemeType.Http
                });
                // Only Basic is added as a global requirement, so the generated document lists
                // Basic for every operation; BasicEx is defined but is attached to no operation
                // here.
                options.AddSecurityRequirement(new OpenApiSecurityRequirement
                        {
                            {
                                new OpenApiSecurityScheme
                                {
                                    Reference = new OpenApiReference
                                    {
                                        Type = ReferenceType.SecurityScheme,
                                        Id = "Basic"
                                    }
                                },
                                new List<string>()
                            }
                        });
            };
        }
    }
}
