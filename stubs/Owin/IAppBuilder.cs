// A stand-in for the package Owin (Owin.dll, the IAppBuilder interface of the OWIN start-up convention),
// which no package registry here serves. Only the members its callers use.
using System;
using System.Collections.Generic;

namespace Owin
{
    /// <summary>
    /// Builds an OWIN pipeline: a start-up class adds its middleware with Use, the host takes the
    /// finished application with Build.
    /// </summary>
    public interface IAppBuilder
    {
        /// <summary>
        /// Values shared between the host and the middleware (the host's addresses, the
        /// application's shutdown token, ...).
        /// </summary>
        IDictionary<string, object> Properties { get; }

        /// <summary>
        /// Adds a middleware: a type whose constructor takes the next component first and then
        /// <paramref name="args"/>.
        /// </summary>
        IAppBuilder Use(object middleware, params object[] args);

        /// <summary>
        /// Returns the pipeline as an instance of <paramref name="returnType"/>.
        /// </summary>
        object Build(Type returnType);
    }
}
