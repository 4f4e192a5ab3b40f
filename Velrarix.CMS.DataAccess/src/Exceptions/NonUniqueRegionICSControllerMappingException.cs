/*
 * Wraps the underlying exception when a region's ICS controller mapping is not unique, with a
 * fixed localised message.
 */
using Velrarix.CMS.DataAccess.Localisation;
using System;

namespace Velrarix.CMS.DataAccess.Exceptions
{
    public class NonUniqueRegionICSControllerMappingException : DataAccessException
    {
        public NonUniqueRegionICSControllerMappingException(Exception innerException) : base(Resources.UniqueRegionICSControllerMapping, innerException)
        {
        }
    }
}
