/*
 * Supplies the property names that each kind of request body must carry, ready to hand to
 * JsonValidator, which checks each name in order for presence and a non-empty value. Every call
 * builds a new list, so a caller that changes the returned list does not affect later calls. Order
 * matters: the validator reports only the first failing name, so for a body missing both userId
 * and deviceId an unseat check reports userId.
 */
using System.Collections.Generic;

namespace Velrarix.CMS.CMSIntegrationLibrary.CmsApi.JsonValidators
{
    public class JsonProperties
    {
        public static List<string> UnseatProperties()
        {
            return new List<string>
            {
                "userId",
                "deviceId"
            };
        }

        /// <summary>
        /// The unseat list with browserSessionId added.
        /// </summary>
        public static List<string> UnseatV2Properties()
        {
            return new List<string>
            {
                "userId",
                "deviceId",
                "browserSessionId"
            };
        }

        public static List<string> SeatAtIducxProperties()
        {
            return new List<string>
            {
                "userId",
                "logonName",
                "cloudBaseCollectionId"
            };
        }

        /// <summary>
        /// Unlike the other seat lists, this one needs neither userId nor cloudBaseCollectionId.
        /// </summary>
        public static List<string> SeatAtITurretProperties()
        {
            return new List<string>
            {
                "logonName",
                "signinName",
                "signinType"
            };
        }

        /// <summary>
        /// The iducx seat list plus thinClientMACAddress.
        /// </summary>
        public static List<string> SeatAtThinClientProperties()
        {
            return new List<string>
            {
                "userId",
                "logonName",
                "cloudBaseCollectionId",
                "thinClientMACAddress"
            };
        }

        /// <summary>
        /// Differs from the iducx unlock list only by requiring thinClientMACAddress.
        /// </summary>
        public static List<string> UnlockAtThinClientProperties()
        {
            return new List<string>
            {
                "logonName",
                "thinClientMACAddress",
                "browserSessionId",
                "unlockPassword",
                "authenticationType"
            };
        }

        public static List<string> UnlockAtIducxProperties()
        {
            return new List<string>
            {
                "logonName",
                "browserSessionId",
                "unlockPassword",
                "authenticationType"
            };
        }

        /// <summary>
        /// The only list here that requires address.
        /// </summary>
        public static List<string> BrowserSessionProperties()
        {
            return new List<string>
            {
                "address",
                "browserSessionId",
                "userId",
                "deviceId"
            };
        }
    }
}
