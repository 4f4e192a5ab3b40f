/*
 * Maps a comms string back to the enum member whose CommsValueAttribute string equals it, scanning
 * values in Enum.GetValues order.
 */
using Velrarix.CMS.BusinessModel;
using System;
using System.Text;

namespace Velrarix.CMS.Common
{
    public class CommsAttributeHelper
    {
        /// <summary>
        /// On no match, returnedValue keeps its incoming value and false comes back; if two members
        /// share a string, the first one found wins.
        /// </summary>
        public static bool GetEnumValueForCommsValueString<T>(string givencommsstring, ref T returnedValue)
        {            
            bool isSuccess = false;            
            var dictionary = Enum.GetValues(typeof(T));
            string currentString = string.Empty;
            foreach (T type in dictionary)
            {
                currentString = CommsValueAttribute.GetString(type as Enum);
                // Case-sensitive, culture-aware comparison of the whole string.
                if (string.Compare(givencommsstring,currentString)==0)
                {
                    returnedValue = type;
                    isSuccess = true;
                    break;
                }
            }
            return isSuccess;
        }
    }
}
