using System;
using System.Collections.Generic;
using System.Resources;

namespace Velrarix.CMS.Web
{
    /// <summary>
    /// The display text of an enum member, taken from the site's global resources: the class key names the
    /// resource class (for example "iManager" for Resources.iManager) and the resource key the string in it.
    /// The text is read in the UI culture at the time of the lookup (see WebCommon.GetTextFromAttributeByEnum).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    public class UITextAttribute : Attribute
    {
        private static readonly Dictionary<string, ResourceManager> _resourceManagers = new Dictionary<string, ResourceManager>();

        private readonly string _classKey;
        private readonly string _resourceKey;

        public UITextAttribute(string classKey, string resourceKey)
        {
            _classKey = classKey;
            _resourceKey = resourceKey;
        }

        /// <summary>The localised text.</summary>
        public override string ToString()
        {
            ResourceManager resourceManager;
            lock (_resourceManagers)
            {
                if (!_resourceManagers.TryGetValue(_classKey, out resourceManager))
                {
                    // The global resources (App_GlobalResources) are named Resources.<class key>.
                    resourceManager = new ResourceManager("Resources." + _classKey, typeof(global::Resources.iManager).Assembly);
                    _resourceManagers.Add(_classKey, resourceManager);
                }
            }
            return resourceManager.GetString(_resourceKey);
        }
    }
}
