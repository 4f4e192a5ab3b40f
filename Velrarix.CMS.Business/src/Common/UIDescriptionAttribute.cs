using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;

namespace Velrarix.CMS.Common
{
	/// <summary> Attribute to associate a localised display text with an enum value. The text is the
	/// resource named by the key, read from the given resource class (or resource base name) in the
	/// UI culture at the time of the lookup. </summary>
	[AttributeUsage(AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
	public class UIDescriptionAttribute : Attribute
	{
		private static readonly Dictionary<string, ResourceManager> _resourceManagers = new Dictionary<string, ResourceManager>();

		private readonly string _resourceBaseName;
		private readonly Type _resourceType;
		private readonly string _resourceKey;

		/// <summary>
		/// Returns the localised text of the enum member, looked up through AttributeDescriptions; a
		/// member without this attribute gives its name.
		/// </summary>
		public static string GetString(Enum en)
		{
			return AttributeDescriptions.GetDescription(typeof(UIDescriptionAttribute), en);
		}

		/// <summary> Constructor. </summary>
		/// <param name="theResourceBaseName"> Base name of the resources, e.g. "Velrarix.CMS.Business.Properties.Resources". </param>
		/// <param name="theResourceKey"> Name of the string resource. </param>
		public UIDescriptionAttribute(string theResourceBaseName, string theResourceKey)
		{
			_resourceBaseName = theResourceBaseName;
			_resourceKey = theResourceKey;
		}

		/// <summary> Constructor. </summary>
		/// <param name="theResourceType"> The strongly typed resource class. </param>
		/// <param name="theResourceKey"> Name of the string resource. </param>
		public UIDescriptionAttribute(Type theResourceType, string theResourceKey)
		{
			_resourceType = theResourceType;
			_resourceBaseName = theResourceType.FullName;
			_resourceKey = theResourceKey;
		}

		/// <summary>
		/// The localised text, read by the shared description lookup.
		/// </summary>
		public override string ToString()
		{
			return GetResourceManager().GetString(_resourceKey);
		}

		private ResourceManager GetResourceManager()
		{
			lock (_resourceManagers)
			{
				ResourceManager resourceManager;
				if (!_resourceManagers.TryGetValue(_resourceBaseName, out resourceManager))
				{
					Assembly assembly = _resourceType != null ? _resourceType.Assembly : FindResourceAssembly(_resourceBaseName);
					resourceManager = new ResourceManager(_resourceBaseName, assembly);
					_resourceManagers.Add(_resourceBaseName, resourceManager);
				}
				return resourceManager;
			}
		}

		/// <summary>
		/// The assembly that embeds the named resources: this one, or another loaded assembly (the
		/// web site and the API library name their own resources).
		/// </summary>
		private static Assembly FindResourceAssembly(string theResourceBaseName)
		{
			string manifestName = theResourceBaseName + ".resources";
			Assembly thisAssembly = typeof(UIDescriptionAttribute).Assembly;
			if (thisAssembly.GetManifestResourceNames().Contains(manifestName))
			{
				return thisAssembly;
			}
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (!assembly.IsDynamic && assembly.GetManifestResourceNames().Contains(manifestName))
				{
					return assembly;
				}
			}
			return thisAssembly;
		}
	}
}
