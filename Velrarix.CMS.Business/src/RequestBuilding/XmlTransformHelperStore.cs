/*
 * Keeps one XmlTransformHelper per transform file and location for the process, so each helper is
 * constructed once per key and reused by every later file build. Callers reach the store through
 * Instance, then ask for a helper by file and location or, for device profiles, by device type.
 * Helpers are created on first request inside a lock and returned from the dictionary after that.
 */
using System.Collections.Generic;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.RequestBuilding
{
    internal class XmlTransformHelperStore
    {
        /// <summary>
        /// Created by the first Instance call and returned to every later one.
        /// </summary>
        private static XmlTransformHelperStore _instance;

        private Dictionary<string, XmlTransformHelper> _transformHelpers;
        /// <summary>
        /// Guards the dictionary, so a lookup and the add that may follow act as one step.
        /// </summary>
        private readonly object _transformHelpersLock = new object();

        private XmlTransformHelperStore()
        {
            _transformHelpers = new Dictionary<string, XmlTransformHelper>();
        }

        public static XmlTransformHelperStore Instance()
        {
            if (_instance == null)
            {
                _instance = new XmlTransformHelperStore();
            }

            return _instance;
        }

        /// <summary>
        /// Maps a device type to its profile transform under the Profiles location. The six types
        /// in the first group share iSeriesProfile.xslt, and each other listed type has its own
        /// file. Any unlisted type throws BadLogicException.
        /// </summary>
        public XmlTransformHelper GetDeviceProfileTransformHelper( BusinessModel.DeviceType deviceType)
        {
            string fileLocation = "Velrarix.CMS.Business.Resources.XSLT.Profiles";

            switch (deviceType)
            {
                case DeviceType.ID114:
                case DeviceType.IG114:
                case DeviceType.IG124:
                case DeviceType.IG214:
                case DeviceType.ID101:
                case DeviceType.ID100:
                    return GetTransformHelper("iSeriesProfile.xslt", fileLocation);
                case DeviceType.ID808:
                    return GetTransformHelper("TurretProfile.xslt", fileLocation);
                case DeviceType.ID924:
                    return GetTransformHelper("iD924Profile.xslt", fileLocation);
                case DeviceType.IDUCX:
                    return GetTransformHelper("iDUCXProfile.xslt", fileLocation);
                case DeviceType.ID712:
                    return GetTransformHelper("ID712Profile.xslt", fileLocation);
                case DeviceType.SE708:
                    return GetTransformHelper("SE708Profile.xslt", fileLocation);
                case DeviceType.ID704:
                    return GetTransformHelper("iD704Profile.xslt", fileLocation);
                case DeviceType.IG330:
                    return GetTransformHelper("IG330Profile.xslt", fileLocation);
                case DeviceType.ICB:
                    return GetTransformHelper("iCBProfile.xslt", fileLocation);
                default:
                    throw new BadLogicException("Failed to get new transform helper");
            }
        }

        public XmlTransformHelper GetTransformHelper(string transformFile, string transformFilelocation)
        {
            // The key joins location and file name. For example,
            // "Velrarix.CMS.Business.Resources.XSLT.Turret" with "Channels.xslt" gives
            // "...XSLT.Turret.Channels.xslt", so the same file name under another location gets
            // its own entry.
            string tansformHelperKey = transformFilelocation + "." + transformFile;

            lock (_transformHelpersLock)
            {
                // A second request for the same key returns the helper made the first time, so
                // every caller shares one instance.
                if (_transformHelpers.ContainsKey(tansformHelperKey))
                {
                    return _transformHelpers[tansformHelperKey];
                }

                XmlTransformHelper transformHelper = new XmlTransformHelper(transformFile, transformFilelocation);
                // Adding inside the lock keeps two threads from both missing the key and both
                // calling Add, which would throw on the duplicate.
                _transformHelpers.Add(tansformHelperKey, transformHelper);

                return transformHelper;
            }
        }
    }
}
