using System;
using Velrarix.CMS.Business.DataAccess;

namespace Velrarix.CMS.Business.Api.Attributes
{
    /// <summary>
    /// Common base for the API mapping attributes; the internal constructor means only this
    /// assembly can derive from it.
    /// </summary>
    public abstract class ApiNamedAttribute : Attribute
    {
        /// <summary>
        /// Internal so outside assemblies cannot add their own kinds of API mapping attribute.
        /// </summary>
        internal ApiNamedAttribute()
        { }

        public string Name { get; set; }
    }

    public abstract class ApiNamedObjectModelAttribute : ApiNamedAttribute
    {
        internal ApiNamedObjectModelAttribute()
        { }

        /// <summary>
        /// Specify this to return the instantiation of this model on a TableForeign change
        /// </summary>
        public Type DataAccessModel { get; set; }
    }
    
    public abstract class ApiNamedPropertyAttribute : ApiNamedAttribute
    {
        internal ApiNamedPropertyAttribute()
        { }

        /// <summary>
        /// Either argument may be null; passing no data access property leaves it null, as the
        /// parameterless constructor does.
        /// </summary>
        internal ApiNamedPropertyAttribute( string modelName, string dataAccessProperty = null )
        {
            ModelName = modelName;
            DataAccessProperty = dataAccessProperty;
        }

        /// <summary>
        /// Null unless set, either by the named property or by the second constructor argument.
        /// </summary>
        public string DataAccessProperty { get; set; }

        /// <summary>
        /// Defaults to false; set only on the property carrying the row version.
        /// </summary>
        public bool IsRowVersion { get; set; } = false;

        public string JsonPropertyName { get; set; }

        /// <summary>
        /// If Accessing a Property via Navigation Property use this to specify the Navigation Property this attribute needs to convert to/from
        /// e.g. If the User API class has a AccountCode value which is held in UserSettings table and it has a navigation property on the User class named 'Settings'
        /// DataAccessModel.AccountCode would be used and DataAccessNavigationProperty would be 'Settings'
        /// </summary>
        public string DataAccessNavigationProperty { get; set; }

        /// <summary>
        /// Defaults to false, so the navigation property is treated as non-nullable unless this is
        /// set.
        /// </summary>
        public bool NullableDataAccessNavigationProperty { get; set; } = false;

        public string JsonGroup { get; set; }

        /// <summary>
        /// Used for models sharing a property name (e.g. CreatorUserAccountCode vs UpdatorUserAccountCode) - should be a static string public value in the class (e.g. public class CreatorUserAccountCode)
        /// </summary>
        public string ModelName { get; set; }


        /// <summary>
        /// Used for generics (e.g. SettingCollection) and fields that are going to have a Save Function (e.g. DeviceAdministrationPassword)
        /// </summary>
        public Type ReturnType { get; set; }

        /// <summary>
        /// Works in conjunction with ClassTypes to control if a property is optional or (default) mandatory.
        /// Mandatory properties rely on the general Api::GetIsOptional to emit the property or not.
        /// Optional properties can have an attribute name of 'OmitReturnValue' with an int value as required to control the emission,
        /// </summary>
        public bool IsOptional { get; set; } = false;

    }
}
