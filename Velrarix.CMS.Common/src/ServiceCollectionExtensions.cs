using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;
using System.Reflection;

namespace Velrarix.CMS.Common
{
    /// <summary>
    /// Marks a class for registration by AddServices with the given lifetime.
    /// </summary>
    public class ServiceAttribute : Attribute
    {
        public ServiceAttribute(
            ServiceLifetime serviceLifetime,
            Type serviceInterface = null)
        {
            ServiceLifetime = serviceLifetime;
            ServiceInterface = serviceInterface;
        }

        public ServiceLifetime ServiceLifetime { get; }

        public Type ServiceInterface { get; }

        /// <summary>
        /// Never set by the constructor, so it is always false and AddServices does not read it.
        /// </summary>
        public bool FindAllInterfaces { get; }
    }

    public static class ServiceAttributeExtensions
    {
        /// <summary>
        /// Registers every type in the assembly carrying ServiceAttribute. With an explicit
        /// interface only that mapping is added; otherwise the type itself plus each interface in
        /// an Velrarix.CMS namespace, minus excluded simple names.
        /// </summary>
        public static IServiceCollection AddServices(this IServiceCollection services, Assembly assembly, string[] excludeInterfaces = null)
        {
            excludeInterfaces = (excludeInterfaces == null) ? new string[0] : excludeInterfaces;
            var taggedTypes = from type in assembly.GetTypes()
                              where type.GetCustomAttribute<ServiceAttribute>() != null
                              select type;
            foreach (var type in taggedTypes)
            {
                var attr = type.GetCustomAttribute<ServiceAttribute>();
                if (attr.ServiceInterface != null)
                {
                    services.Add(new ServiceDescriptor(attr.ServiceInterface, type, attr.ServiceLifetime));
                }
                else
                {
                    services.Add(new ServiceDescriptor(type, type, attr.ServiceLifetime));
                    var allInterfaces = from inter in type.GetInterfaces()
                                        where inter.Namespace.StartsWith("Velrarix.CMS")
                                        where !excludeInterfaces.Contains(inter.Name)
                                        select inter;
                    foreach (var inter in allInterfaces)
                    {
                        // With a singleton lifetime each interface forwards to the concrete type's
                        // registration, so all of them resolve to the same instance.
                        if (attr.ServiceLifetime == ServiceLifetime.Singleton)
                        {
                            services.Add(new ServiceDescriptor(inter, sp => sp.GetRequiredService(type), attr.ServiceLifetime));
                        }
                        else
                        {
                            services.Add(new ServiceDescriptor(inter, type, attr.ServiceLifetime));
                        }
                    }
                }
            }
            return services;
        }
    }
}
