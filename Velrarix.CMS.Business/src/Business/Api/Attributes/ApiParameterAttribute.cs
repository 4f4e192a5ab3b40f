/*
 * Repeatable field or property marker that adds an untyped default value to the named-property
 * settings.
 */
using System;

namespace Velrarix.CMS.Business.Api.Attributes
{
    [AttributeUsage( AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true, Inherited = false )]
    public class ApiParameterAttribute : ApiNamedPropertyAttribute
    {
        public object DefaultOptionalValue { get; set; }
    }
}
