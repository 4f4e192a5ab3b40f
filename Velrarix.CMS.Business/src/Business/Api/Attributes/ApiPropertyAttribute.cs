/*
 * Repeatable field or property marker that adds an IsNullable flag, which is false unless set.
 */
using System;

namespace Velrarix.CMS.Business.Api.Attributes
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true, Inherited = false)]
    public class ApiPropertyAttribute : ApiNamedPropertyAttribute
    {
        public bool IsNullable { get; set; } = false;
    }
}
