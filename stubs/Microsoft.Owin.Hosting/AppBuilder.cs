// Part of the stand-in for the package Microsoft.Owin.Hosting: the pipeline builder the host hands to
// the start-up class. The packages take Microsoft.Owin.Builder.AppBuilder from Microsoft.Owin, which
// implements the IAppBuilder of the unserved package Owin; this one implements the stand-in's.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Owin;

namespace Microsoft.Owin.Hosting
{
    /// <summary>
    /// Chains OwinMiddleware types in the order they are added; a request that no middleware
    /// answers gets 404.
    /// </summary>
    public class AppBuilder : IAppBuilder
    {
        private readonly List<Tuple<Type, object[]>> _middleware = new List<Tuple<Type, object[]>>();

        public AppBuilder()
        {
            Properties = new Dictionary<string, object>(StringComparer.Ordinal);
        }

        public IDictionary<string, object> Properties { get; private set; }

        public IAppBuilder Use(object middleware, params object[] args)
        {
            Type middlewareType = middleware as Type;
            if (middlewareType == null || !typeof(OwinMiddleware).IsAssignableFrom(middlewareType))
            {
                throw new NotSupportedException("Only OwinMiddleware types can be added to this pipeline.");
            }
            _middleware.Add(Tuple.Create(middlewareType, args));
            return this;
        }

        public object Build(Type returnType)
        {
            if (returnType != typeof(Func<IDictionary<string, object>, Task>))
            {
                throw new NotSupportedException("The pipeline can only be built as an OWIN application function.");
            }

            OwinMiddleware next = new NotFound();
            for (int i = _middleware.Count - 1; i >= 0; i--)
            {
                object[] args = new object[_middleware[i].Item2.Length + 1];
                args[0] = next;
                Array.Copy(_middleware[i].Item2, 0, args, 1, _middleware[i].Item2.Length);
                next = (OwinMiddleware)Activator.CreateInstance(_middleware[i].Item1, args);
            }

            OwinMiddleware first = next;
            return new Func<IDictionary<string, object>, Task>(environment => first.Invoke(new OwinContext(environment)));
        }

        private sealed class NotFound : OwinMiddleware
        {
            public NotFound()
                : base(null)
            {
            }

            public override Task Invoke(IOwinContext context)
            {
                context.Response.StatusCode = 404;
                return Task.FromResult<object>(null);
            }
        }
    }
}
