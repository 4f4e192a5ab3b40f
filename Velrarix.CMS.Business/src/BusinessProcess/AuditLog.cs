using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Business-layer wrapper that writes audit entries through the data access AuditLog. Every
    /// Audit method creates an entry and then saves it straight away.
    /// </summary>
    [DataObjectAttribute()]
    public class AuditLog : BusinessProcessUpdater, IAuditLog
    {
        /// <summary>
        /// Created lazily on first use of AuditLogDA. Update and UpdatePreTransaction test this
        /// field, not the property, so they do nothing until an entry has been made.
        /// </summary>
        private Business.DataAccess.AuditLog _auditLogDA;
        protected Velrarix.CMS.Business.DataAccess.AuditLog AuditLogDA
        {
            get
            {
                if (this._auditLogDA == null)
                {
                    // Bound to the handler's connection at the time of first access. Later changes
                    // to the connection do not rebind this object.
                    this._auditLogDA = this.Handler.DataAccess.GetAuditLog(this.Connection);
                }
                return _auditLogDA;
            }
        }

        internal AuditLog(BusinessProcessHandler handler)
            : base(handler)
        {
        }

        #region Standard functions 

        /// <summary>
        ///  Select all records 
        /// </summary>
        /// <returns>ReadOnlyCollection of AuditLog records</returns>
        /// 
        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<Velrarix.CMS.BusinessModel.AuditLog> ListAuditLogs()
        {
            return AuditLogDA.List();
        }

        /// <summary>
        /// Retrieve a specific audit log record
        /// </summary>
        /// <param name="auditLogId">Id selection</param>
        /// <returns>The audit log record, or null when the id is not positive</returns>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public Velrarix.CMS.BusinessModel.AuditLog LoadAuditLog(Int32 auditLogId)
        {
            // Ids of zero or below are never sent to the data layer and give null.
            if (auditLogId > 0)
            {
                return this.AuditLogDA.Load(auditLogId);
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region Function implementation

        /// <summary>
        /// Create a new audit log record with a given action, details and success flag
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog Audit(string ipaddress, string account, string action, string details, bool success, string source)
        {
            // Create only stages the entry. The Update call that follows saves it, so the returned
            // entry is saved before the method returns.
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.Create(ipaddress, account, action, details, success, source);
            // Each of the Audit methods below calls Update right after staging, so every audit
            // entry is saved on its own and is never batched with the next one.
            Update();
            return auditLog;
        }

        /// <summary>
        /// Update an existing audit log record with a result
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update)]
        public Velrarix.CMS.BusinessModel.AuditLog UpdateAuditLog(int Id, string source, bool result)
        {
            // Load is called with no id check, unlike LoadAuditLog. If it returns null for an
            // unknown id, the next line throws a NullReferenceException.
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.Load(Id);
            auditLog.Result = result;
            auditLog.Source = source;

            // The changed Result and Source are saved only by this Update call.
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for creating a new record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditCreateRecord(string ipaddress, string account, string action, bool success, string recordTable, int recordID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditCreateRecord(ipaddress, account, action, success, recordTable, recordID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending an existing record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditAmendRecord(string ipaddress, string account, string action, bool success, string recordTable, int recordID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditAmendRecord(ipaddress, account, action, success, recordTable, recordID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for deleting an existing record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditDeleteRecord(string ipaddress, string account, string action, string recordTable, int recordID, string source)
        {
            // The delete variants take no success flag, unlike the create and amend ones.
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditDeleteRecord(ipaddress, account, action, recordTable, recordID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for copying an existing record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditCopyRecord(string ipaddress, string account, string action, bool success, string recordTable, int recordID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditCopyRecord(ipaddress, account, action, success, recordTable, recordID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for creating a new record item for a parent record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditCreateItemForRecord(string ipaddress, string account, string action, bool success, string itemTable, int itemID, string recordTable, int recordID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditCreateItemForRecord(ipaddress, account, action, success, itemTable, itemID, recordTable, recordID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending a record item for a parent record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditAmendItemForRecord(string ipaddress, string account, string action, bool success, string itemTable, int itemID, string recordTable, int recordID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditAmendItemForRecord(ipaddress, account, action, success, itemTable, itemID, recordTable, recordID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for deleting a record item for a parent record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditDeleteItemForRecord(string ipaddress, string account, string action, string itemTable, int itemID, string recordTable, int recordID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditDeleteItemForRecord(ipaddress, account, action, itemTable, itemID, recordTable, recordID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a record item for a parent record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditItemForRecord(string ipaddress, string account, string action, bool success, string itemTable, int itemID, string recordTable, int recordID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditItemForRecord(ipaddress, account, action, success, itemTable, itemID, recordTable, recordID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for creating number of range of records from a template
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditCreateRecordFromTemplate(string ipaddress, string account, string action, bool result, int recordCount, string templateTable, int templateID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditCreateRecordFromTemplate(ipaddress, account, action, result, recordCount, templateTable, templateID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for creating a template from a record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditCreateTemplateFromRecord(string ipaddress, string account, string action, bool result, string templateTable, int templateID, string recordTable, int recordID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditCreateTemplateFromRecord(ipaddress, account, action, result, templateTable, templateID, recordTable, recordID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for applying a template to an existing a record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditApplyTemplateToRecord(string ipaddress, string account, string action, bool result, string recordTable, int recordID, string templateTable, int templateID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditApplyTemplateToRecord(ipaddress, account, action, result, recordTable, recordID, templateTable, templateID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for enabling/disabling a VLAN on a range of devices
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditVLANDisabled(string ipaddress, string account, string action, bool result, int deviceid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditVLANDisabled(ipaddress, account, action, result, deviceid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for changing a member associaton between two records
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditMembershipChange(string ipaddress, string account, string action, bool success, string record1Table, int record1ID, string record2Table, int record2ID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditMembershipChange(ipaddress, account, action, success, record1Table, record1ID, record2Table, record2ID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a change in permissions between two entities (record and member)
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditPermissionChange(string ipaddress, string account, string action, bool success, string record1Table, int record1ID, string record2Table, int record2ID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditPermissionChange(ipaddress, account, action, success, record1Table, record1ID, record2Table, record2ID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for enabling/disabling user seating on a device
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditUserSeating(string ipaddress, string account, string action, bool result, int userid, int deviceid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditUserSeating(ipaddress, account, action, result, userid, deviceid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a users update of their own call forwarding compliant setting
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditCompliantCallForwardingToggle(string ipaddress, string account, string action, bool result, int userid, int deviceid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditCompliantCallForwardingToggle(ipaddress, account, action, result, userid, deviceid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for an admins update of a users device lock
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditUserUnlockDeviceLogon(string ipaddress, string account, string action, bool result, int userid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditUserUnlockDeviceLogon(ipaddress, account, action, result, userid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a personal directory export
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditPersonalDirectoryExport(string ipaddress, string account, string action, bool result, int userid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditPersonalDirectoryExport(ipaddress, account, action, result, userid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a personal directory import
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditPersonalDirectoryImport(string ipaddress, string account, string action, bool result, int userid, string details, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditPersonalDirectoryImport(ipaddress, account, action, result, userid, details, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a device being updated with feature keys
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditDeviceUpdateFeatureKeys(string ipaddress, string account, string action, bool result, string macAddress, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditDeviceUpdateFeatureKeys(ipaddress, account, action, result, macAddress, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for an device move between storeys
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditMoveDevice(string ipaddress, string account, string action, bool result, int deviceId, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditMoveDevice(ipaddress, account, action, result, deviceId, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for creating an administrator account
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditAdministratorCreate(string ipaddress, string account, string action, bool success, string recordTable, Guid administratorid, string source)
        {
            // Administrator records are keyed by Guid, not by the int ids used for other records.
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditAdministratorCreate(ipaddress, account, action, success, recordTable, administratorid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending an administrator account
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditAdministratorAmend(string ipaddress, string account, string action, bool success, string recordTable, Guid administratorid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditAdministratorAmend(ipaddress, account, action, success, recordTable, administratorid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for deleting an administrator account
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditAdministratorDelete(string ipaddress, string account, string action, string recordTable, Guid administratorid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditAdministratorDelete(ipaddress, account, action, recordTable, administratorid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for unlocking an administrator account
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditAdministratorUnlock(string ipaddress, string account, string action, bool success, Guid administratorid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditAdministratorUnlock(ipaddress, account, action, success, administratorid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending an administrator account password
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditAdministratorAmendPassword(string ipaddress, string account, string action, bool success, Guid administratorid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditAdministratorAmendPassword(ipaddress, account, action, success, administratorid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a changing membership between an Administrator and a Role
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditRoleMembershipChange(string ipaddress, string account, string action, bool success, string record1Table, Guid record1Id, string record2Table, Guid record2Id, string source)
        {
            // Both sides of an administrator to role link are keyed by Guid.
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditRoleMembershipChange(ipaddress, account, action, success, record1Table, record1Id, record2Table, record2Id, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending an existing record of key entry
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditUserTurretAmendKeyLayout(string ipaddress, string account, string action, bool? success, int userid, Int16 keyindex, Int16 pagenumber, KeyEntryType entryType, string source)
        {
            // The key entry type is stored as its UI description string, not as its enum value.
            // Renaming that description changes what new audit entries record.
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditUserTurretAmendKeyLayout(ipaddress, account, action, success, userid, keyindex, pagenumber, UIDescriptionAttribute.GetString(entryType), source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending an existing turret page
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditUserTurretAmendPage(string ipaddress, string account, string action, bool success, int userid, Int16 pagenumber, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditUserTurretAmendPage(ipaddress, account, action, success, userid, pagenumber, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending an existing user speaker page
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditUserTurretAmendSpeakerPage(string ipaddress, string account, string action, bool success, int userid, int pagenumber, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditUserTurretAmendSpeakerPage(ipaddress, account, action, success, userid, pagenumber, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending an existing record of key entry
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditKeyPageAmendKeyLayout(string ipaddress, string account, string action, bool? success, int policyid, Int16 keyindex, KeyEntryType entryType, string source)
        {
            // Same rule as the turret key layout: the entry type is saved as its UI description
            // text.
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditKeyPageAmendKeyLayout(ipaddress, account, action, success, policyid, keyindex, UIDescriptionAttribute.GetString(entryType), source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending an existing key page
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditKeyPageAmendPage(string ipaddress, string account, string action, bool success, int policyid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditKeyPageAmendPage(ipaddress, account, action, success, policyid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for device synchronise
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditDeviceSynchronise(string ipaddress, string account, string action, bool success, int deviceid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditDeviceSynchronise(ipaddress, account, action, success, deviceid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for device firmware download
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditDeviceFirmwareDownload(string ipaddress, string account, string action, bool success, int deviceid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditDeviceFirmwareDownload(ipaddress, account, action, success, deviceid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for device log upload
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditDeviceLogUpload(string ipaddress, string account, string action, bool success, int deviceid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditDeviceLogUpload(ipaddress, account, action, success, deviceid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record for CMS API action
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditCMSAPIAction(string ipAddress, string account, string action, bool success, string details, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditCMSAPIAction(ipAddress, account, action, success, details, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record for device mark out of service
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditOutOfService(string ipAddress, string account, string action, bool success, string recordTable, int deviceID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditOutOfService(ipAddress, account, action, success, recordTable, deviceID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record for device diagnostics configuration
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditDeviceConfigureDiagnostics(String ipaddress, string account, string action, bool success, int deviceid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditDeviceConfigureDiagnostics(ipaddress, account, action, success, deviceid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Unlike its neighbours, this method has no DataObjectMethod attribute, so designers that
        /// look for that attribute will not list it.
        /// </summary>
        public Velrarix.CMS.BusinessModel.AuditLog AuditDeviceCertificateDownload(String ipAddress, string account, string action, bool success, int deviceID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditDeviceCertificateDownload(ipAddress, account, action, success, deviceID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for amending the password for a pbxappearance
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditPBXAppearanceAmendPassword(string ipaddress, string account, string action,  bool result, int pbxappearanceid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditPBXAppearanceAmendPassword(ipaddress, account, action, result, pbxappearanceid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for an pbx appearance account change
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditPBXAppearanceOwnership(string ipaddress, string account, string action, bool result, int pbxappearanceid, int userid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditPBXAppearanceOwnership(ipaddress, account, action, result, pbxappearanceid, userid, source );
            Update();
            return auditLog;
        }

        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditICSConfigurationFilesGeneration(string ipaddress, string account, string action, bool result, int pbxid, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditICSConfigurationFilesGeneration(ipaddress, account, action, result, pbxid, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a policy assignment association between two records
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditPolicyAssignment(string ipaddress, string account, string action, bool success, string record1Table, int record1ID, string record2Table, int record2ID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditPolicyAssignment(ipaddress, account, action, success, record1Table, record1ID, record2Table, record2ID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for clearing a policy assignment from a record
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditClearPolicyAssignment(string ipaddress, string account, string action, bool success, string recordTable, int recordID, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditClearPolicyAssignment(ipaddress, account, action, success, recordTable, recordID, source);
            Update();
            return auditLog;
        }

       

        /// <summary>
        /// Create a new audit log record with a given action for a network device service address assignment association between two records
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditNetworkServiceAddressAssigment(string ipaddress, string account, string action, bool success, string record1Table, int record1ID, string record2Table, int record2ID, string source)
        {
            // The business method name says Assigment but the data access method it calls says
            // Assigned. Both names need to be kept when either one is renamed.
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditNetworkServiceAddressAssigned(ipaddress, account, action, success, record1Table, record1ID, record2Table, record2ID, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a key page policy assignment association between two records
        /// </summary>
        public Velrarix.CMS.BusinessModel.AuditLog AuditKeyPagePolicyAssignment(string ipaddress, string account, string action, bool result, int policyId, Int32 userId, Int16 pageNumber, string source)
        {
            // This method and the next two have no DataObjectMethod attribute either.
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditKeyPagePolicyAssignment(ipaddress, account, action, result, policyId, userId, pageNumber, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for clearing a policy assignment for a key page from a record
        /// </summary>
        public Velrarix.CMS.BusinessModel.AuditLog AuditClearKeyPagePolicyAssignment(string ipaddress, string account, string action, bool result, Int32 userId, Int16 pageNumber, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditClearKeyPagePolicyAssignment(ipaddress, account, action, result, userId, pageNumber, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for a cloudbase server sync operation between two records
        /// </summary>
        public Velrarix.CMS.BusinessModel.AuditLog AuditSB534NUserResynchronisation(string ipaddress, string account, string action, string details, bool result, int[] userIds, string source)
        {
            // All the given user ids go into a single audit entry, not one entry per user.
            Velrarix.CMS.BusinessModel.AuditLog auditLog = AuditLogDA.AuditSB534NUserResynchronisation(ipaddress, account, action, details, result, userIds, source);
            Update();
            return auditLog;
        }

        /// <summary>
        /// Create a new audit log record with a given action for device cloud server synchronisation
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert)]
        public Velrarix.CMS.BusinessModel.AuditLog AuditCloudBaseServerSynchronise(string ipaddress, string account, string action, bool success, int serverId, string source)
        {
            Velrarix.CMS.BusinessModel.AuditLog auditLog =
                AuditLogDA.AuditCloudBaseServerSynchronise(ipaddress, account, action, success, serverId, source);
            Update();
            return auditLog;
        }


        #endregion

        #region Transaction control

        /// <summary>
        /// Passes the update on to the data access object when it has been created
        /// </summary>
        public override void Update(DbTransaction transaction)
        {
            // Skipped when no audit entry has been made in this instance, because there is nothing
            // staged to write.
            if (this._auditLogDA != null)
            {
                this._auditLogDA.Update(transaction);
            }
        }

        /// <summary>
        /// Passes the pre-transaction update on to the data access object when it has been created
        /// </summary>
        public override void UpdatePreTransaction()
        {
            // Same rule as Update: nothing happens until AuditLogDA has been used.
            if (this._auditLogDA != null)
            {
                this._auditLogDA.UpdatePreTransaction();
            }
        }

        /// <summary>
        /// Goes through the property, so this creates the data access object if it does not exist
        /// yet. After that, Update and UpdatePreTransaction will pass the call on.
        /// </summary>
        public override void AddToTransaction(DbTransaction transaction)
        {
            this.AuditLogDA.AddToTransaction(transaction);
        }
        #endregion
    }
}
