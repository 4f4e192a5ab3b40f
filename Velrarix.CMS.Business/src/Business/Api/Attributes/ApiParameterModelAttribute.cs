/*
 * Class-only marker, once per class, not inherited; has the same members as
 * ApiObjectModelAttribute.
 */
using System;

namespace Velrarix.CMS.Business.Api.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ApiParameterModelAttribute : ApiNamedObjectModelAttribute
    { }
}
