using System;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Describes the <see cref="CommsClientType"/> that the specified Enum pertains to. 
    /// When using <see cref="CommsClientType.Unknown"/> this can apply to multiple enums, 
    /// as we use the Unknown client type for certain sensor types. 
    /// When used with an MACAddressRangeType this is used to find a corresponding CommsClientType enum value.
    /// When used with an EndPointType this is used to find a corresponding CommsClientType enum value.
    /// When used with an EndPointDeviceType this is used to find a corresponding CommsClientType enum value.
    /// 
    /// Encapsulating this as an attribute means that we can ensure that a specific enum has the correct meaning 
    /// when converting. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class CommsClientTypeAttribute : Attribute
    {
        #region Private Member Variables
        /// <summary>
        /// The type 
        /// </summary>
        private readonly CommsClientType _type;
        #endregion
        ///<summary>
        /// Contructor
        /// </summary>
        ///<param name="theType">The comms client type</param>
        public CommsClientTypeAttribute(CommsClientType theType)
        {
            _type = theType;
        }
        #region Public Methods
        /// <summary>
        /// Find the attribute which describes what the comms client type actually means. 
        /// </summary>
        public static CommsClientType GetCommsClientType(Enum en)
        {
            Type type = en.GetType();
            // The lookup uses the member name from ToString; a combined or undefined value has no
            // matching field and ends in the exception below.
            var memInfo = type.GetMember(en.ToString());
            if (memInfo != null && memInfo.Length > 0)
            {
                // Only the first matching attribute is used; AllowMultiple is false, so a field
                // carries at most one.
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(CommsClientTypeAttribute), false);
                if (attrs.Length > 0)
                {
                    return ((CommsClientTypeAttribute)attrs[0])._type;
                }
            }

            // An enum value without the attribute is treated as a logic error rather than being
            // given a default client type.
            throw new BadLogicException($"Failed to get CommsClientType for {type.Name} enum value {en.ToString()}");
        }
        #endregion
    }
}
