using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business.RequestBuilding.DataAccess;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.RequestBuilding.Contributors.Profiles;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.RequestBuilding
{
    /// <summary>
    /// Tracks backup devices to resync after the transaction and builds reduced profiles for
    /// primary and hot standby devices.
    /// </summary>
    class RedundancyHandler: BusinessProcessBase
    {
        private DeviceDataAccess _deviceDataAccess;
        /// <summary>
        /// Keyed by device id; the bool value is never read.
        /// </summary>
        private Dictionary<int, bool> _backupDevicesToSync;

        public RedundancyHandler(BusinessProcessHandler handler, DeviceDataAccess deviceDataAccess):
            base(handler)
        {
            _deviceDataAccess = deviceDataAccess;
            _backupDevicesToSync = new Dictionary<int, bool>();
        }

        #region External Domain Event Handling Methods

        public void OnBackupDeviceConfigured(int deviceId)
        {
            AddBackupDeviceToSync(deviceId);
        }

        public void OnBackupDeviceRemoved (int deviceId)
        {
            // Don't really need to sync now the backup device has been uninstalled but we do so it's
            // made more obvious (i.e. in the logs) that we've got the correct profile on the backup device
            AddBackupDeviceToSync(deviceId);
        }

        /// <summary>
        /// Removing the id keeps SynchroniseBackupDevices from loading a deleted device.
        /// </summary>
        public void OnDeviceDeleted(int deviceId)
        {
            // If the devices installer has just clicked Delete on the dashboard or Redundant Gateway tabs
            // we no longer need to send the profile download request on post transaction completion as we're
            // removing the device from the system
            if(_backupDevicesToSync.ContainsKey(deviceId))
            {
                _backupDevicesToSync.Remove(deviceId);
            }
        }

        #endregion

        #region Post Transaction Completion Methods

        /// <summary>
        /// Runs after the transaction completes; one profile download request per recorded backup
        /// device.
        /// </summary>
        public void SynchroniseBackupDevices()
        {
            foreach(int deviceId in _backupDevicesToSync.Keys)
            {
                // Use the loaded Device object to send the ProfileDownload, rather than DeviceDetails as there
                // is a lot of data to load for the new backup device 
                Device device = Domains.Device.LoadByID(deviceId);
                // This will also synchronise all the backup devices profiles
                Handler.Factory.CommsRequest.CreateProfileDownloadRequest(device);
            }
        }

        #endregion

        #region Build Comms Request Methods

        // Create a modified version of the existing request so that we can send a reduced set of parameters to the devices hosting the backup device profiles
        public void GenerateProfileDownloadRequests(DeviceDetails deviceDetails, StringBuilder xmlProfile)
        {
            // Stays true for devices without a primary, so their full profile is always sent.
            bool validProfile = true;
            string fullProfile = xmlProfile.ToString();

            // Output profile sent to the Hot Standby device, which has a suffix of "_HotStandby"
            if(deviceDetails.PrimaryDeviceId != null)
            {
                // A hot standby profile is sent only if at least one copied element is
                // configurable for backup devices; the buffer is rewritten in place.
                validProfile = false;

                CopyElementDelegate copyElementDelegate = ((string tag) =>
                                                            {
                                                                if(IG330BackupProfile.IsTagConfigurableForBackupDevice(tag) == true)
                                                                {
                                                                    validProfile = true;
                                                                    return true;
                                                                }
                                                                
                                                                return false;
                                                            });

                CreateBackupDeviceProfile(xmlProfile, copyElementDelegate);
            }
            
            if(validProfile == true)
            {
                // Sends whatever the buffer holds at this point: the full profile, or the hot
                // standby reduction if one was made.
                Handler.Factory.CommsRequest.CreateNewProfileDownloadRequest(deviceDetails, xmlProfile.ToString());
            }

            // Output profile sent to the Primary device, which has a suffix of "_Primary"
            if(deviceDetails.BackupDeviceId != null)
            {
                // Skipped when the backup device is already queued for sync, since that sync also
                // sends this profile.
                if(IsBackupDeviceBeingSynchronised((int) deviceDetails.BackupDeviceId) == false)
                {
                    // The primary reduction keeps only elements that are neither
                    // backup-configurable nor RED_GW_PRIORITY. It always filters the full
                    // profile, restored into the buffer here.
                    validProfile = false;
                    xmlProfile.Length = 0;
                    xmlProfile.Append(fullProfile);

                    CopyElementDelegate copyElementDelegate = ((string tag) => 
                                                                {
                                                                    if(tag == "RED_GW_PRIORITY" ||
                                                                        IG330BackupProfile.IsTagConfigurableForBackupDevice(tag) == true)
                                                                    {
                                                                        return false;
                                                                    }
                                                                    
                                                                    validProfile = true;
                                                                    return true;
                                                                });

                    CreateBackupDeviceProfile(xmlProfile, copyElementDelegate);
                
                    if(validProfile == true)
                    {
                        // We need the DeviceDetails for the backup devices in order so we can check the software and firmware versions
                        DeviceDetails backupDeviceDetails = _deviceDataAccess.GetDeviceDetails((int)deviceDetails.BackupDeviceId);
                        // The request is addressed to the backup device's details rather than
                        // those of the device being built.
                        Handler.Factory.CommsRequest.CreateNewProfileDownloadRequest(backupDeviceDetails, xmlProfile.ToString());
                    }
                }
            }
        }

        #endregion

        #region Clear Data Method

        public void ClearData()
        {
            _backupDevicesToSync = new Dictionary<int, bool>();
        }

        #endregion

        #region Utility Methods
        
        /// <summary>
        /// Throws if the same backup device is queued twice in one transaction, which also covers
        /// configure followed by remove.
        /// </summary>
        void AddBackupDeviceToSync(int deviceId)
        {
            if(_backupDevicesToSync.ContainsKey(deviceId) == true)
            {
                throw new BadLogicException("Not expecting to be adding backup devices to sync twice");
            }

            _backupDevicesToSync.Add(deviceId, true);
        }

        bool IsBackupDeviceBeingSynchronised(int deviceId)
        {
            if(_backupDevicesToSync.ContainsKey(deviceId) == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Rewrites xmlProfile in place, keeping M_PROFILE and the elements the delegate accepts
        /// and skipping the rest. The text is read into the reader before the buffer is cleared, so
        /// clearing cannot lose input.
        /// </summary>
        void CreateBackupDeviceProfile(StringBuilder xmlProfile, CopyElementDelegate copyElementDelegate)
        {
            using(StringReader stringReader = new StringReader(xmlProfile.ToString()))
            {
                using(XmlReader reader = XmlReader.Create(stringReader))
                {
                    // Cleared only after the StringReader holds a copy of the old contents.
                    xmlProfile.Length = 0;

                    // Omit the Xml Declaration to ensure we can use the data without any conversion
                    XmlWriterSettings writerSettings = new XmlWriterSettings();
                    writerSettings.OmitXmlDeclaration = true;

                    using(XmlWriter writer = XmlWriter.Create(xmlProfile, writerSettings))
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    {
                                        if(reader.LocalName == "M_PROFILE" ||
                                           copyElementDelegate(reader.LocalName) == true)
                                        {
                                            writer.WriteStartElement(reader.Prefix,reader.LocalName,reader.NamespaceURI);
                                            writer.WriteAttributes(reader,true);
    
					                        // An empty element has no EndElement node, so it is
					                        // closed here to keep the output balanced.
					                        if (reader.IsEmptyElement)
					                        {
						                        writer.WriteEndElement();
					                        }
                                        }
                                        else
                                        {
                                            // Skips to the next end element, which drops a
                                            // rejected element with only text inside; rejected
                                            // elements must not contain child elements.
                                            while((reader.IsEmptyElement == false) &&
                                                  (reader.NodeType != XmlNodeType.EndElement) &&
                                                  (reader.Read() == true))
                                            {
                                            }
                                        }
                                    }
                                    break;
                                case XmlNodeType.Text:
                                    {
                                        writer.WriteString(reader.Value);
                                    }
                                    break;
                                case XmlNodeType.EndElement:
                                    {
                                        writer.WriteFullEndElement();
                                    }
                                    break;
                                default:
                                    // Only elements, text and end elements are expected; any other
                                    // node, such as whitespace or a comment, throws.
                                    throw new BadLogicException("Unexpected node type in CreateBackupDeviceProfile");
                            }
                        }
                    }
                }
            }
        }
        
        private delegate bool CopyElementDelegate(string tag);

        #endregion
    }
}
