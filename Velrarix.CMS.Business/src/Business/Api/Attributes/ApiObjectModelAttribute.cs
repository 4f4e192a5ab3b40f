/*
 * Class-only marker, usable once per class and not inherited by subclasses.
 */
using System;

namespace Velrarix.CMS.Business.Api.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ApiObjectModelAttribute : ApiNamedObjectModelAttribute
    { }
}
