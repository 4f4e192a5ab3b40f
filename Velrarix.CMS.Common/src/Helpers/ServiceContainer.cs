/*
 * Static service locator over a single IServiceProvider. Init must run before any Resolve call,
 * because the provider field is null until then. Resolve throws when no registration exists, and
 * ResolveAll returns every registration of T.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.Common.Helpers
{
    public static class ServiceContainer
    {
        private static IServiceProvider _serviceProvider;

        public static void Init(IServiceProvider serviceProvider) => _serviceProvider = serviceProvider;

        public static T Resolve<T>() => _serviceProvider.GetRequiredService<T>();

        public static IEnumerable<T> ResolveAll<T>() => _serviceProvider.GetServices<T>();

        public static object Resolve(Type type) => _serviceProvider.GetRequiredService(type);
    }
}
