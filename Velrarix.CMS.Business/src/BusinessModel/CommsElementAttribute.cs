using System;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Tags a property with the name of the comms profile element (tag) its value is sent as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class CommsElementAttribute : Attribute
    {
        private string _element;

        public CommsElementAttribute(string element)
        {
            _element = element;
        }

        public override string ToString()
        {
            return _element;
        }
    }
}
