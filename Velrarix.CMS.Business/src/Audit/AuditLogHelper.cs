/*
 * Records audit-log entries for CMS actions through static helper methods. Each auditing method
 * either opens its own RequestSettings in a using block or hands off to one that does. It gets the
 * audit log domain from those settings, builds the action text and passes that text, the caller's
 * IP address, account and source, and the affected table names and IDs to a matching domain call.
 * The action text is usually made by FormatActionTextForAuditLog, which fills a format string with
 * the UI descriptions of one or more record types. Only AuditLogException is caught; it is written
 * to CMSBusinessLogger and swallowed, so that exception does not reach the caller, but any other
 * exception does. Methods returning int hand back the new entry's Id, or -1 after a caught
 * AuditLogException, and UpdateAuditLog ignores -1, so an Id from a delete-style call can later be
 * passed there together with the outcome.
 */
using System;
using System.Linq;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Business.Common;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Exceptions;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Audit
{
    /// <summary>
    /// Holds no instance state: the only field is a constant and every member is static, so callers
    /// use the class without creating an instance.
    /// </summary>
    public class AuditLogHelper
    {    
        /// <summary>
        /// Message prefix for the error log, used by every catch block except the one in
        /// UpdateAuditLog, which has its own wording.
        /// </summary>
        private const string StandardAuditLogExceptionMessage = "Exception caught whilst creating an audit log: ";

        /// <summary>
        /// Builds the human-readable action text that most audit methods store. Each record type is
        /// turned into its UI description, and the descriptions fill the placeholders of the format
        /// string in the order the types are passed. For example, a format such as "Created {0} for
        /// {1}" called with an item type and then a record type puts the item's description at {0}
        /// and the record's description at {1}. Callers must therefore pass the types in
        /// placeholder order, and the comments below note which type fills which slot.
        /// </summary>
        public static string FormatActionTextForAuditLog(string theActionFormatString, params CMSRecordType[] theRecordTypes)
        {
            // Select keeps the order of the params array, so element n of the result always lines
            // up with placeholder {n}. A null array makes Select throw ArgumentNullException
            // before any formatting happens.
            string[] aRecordDescriptionsArray = theRecordTypes.Select(recordType => UIDescriptionAttribute.GetString(recordType)).ToArray();
            // The string array becomes the argument list, one element per placeholder. If the
            // format string refers to a higher index than there are descriptions, String.Format
            // throws FormatException; callers catch only AuditLogException, so that exception
            // propagates. Surplus descriptions are ignored. RemoveTag runs after formatting, so it
            // acts on the inserted descriptions as well as on the format text itself.
            return String.Format(theActionFormatString, aRecordDescriptionsArray).RemoveTag("i");
        }

        /// <summary>
        /// Writes a general entry whose action and details are stored exactly as given, with no
        /// record-type formatting. AuditSecurityEvent, AuditBulkMoveDevices and the voice recorder
        /// port override methods build their text and then call this method.
        /// </summary>
        public static void Audit(string theAction, string theDetails, bool theResult, string ipAddress, string account, string source)
        {
            // A new RequestSettings is created for every call and disposed when the block ends,
            // including after a caught exception. No settings object is shared between calls.
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    // The domain method takes ipAddress and account first and the action after
                    // them, which is the reverse of this helper's parameter order; keep this
                    // mapping in mind when adding parameters.
                    aRequestSettings.GetAuditLogDomain().Audit(ipAddress, account, theAction, theDetails, theResult, source);
                }
                catch (AuditLogException anException)
                {
                    // After logging, the method returns normally, so the caller cannot tell that
                    // the entry was not written.
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Completes an entry created earlier, such as one returned by AuditDeleteRecord or
        /// AuditDeleteItemForRecord, by recording its outcome. This lets a caller log a delete
        /// before doing it and then add the result afterwards.
        /// </summary>
        public static void UpdateAuditLog(int theAuditLogID, bool theResult, string source)
        {
            // -1 is the value the int-returning audit methods give back after a caught
            // AuditLogException. For example, if AuditDeleteRecord fails and returns -1, passing
            // that value here returns at once without opening RequestSettings or calling the
            // domain.
            if (theAuditLogID == -1)
                return;

            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    // The domain call takes source before the result, the opposite of this
                    // method's own parameter order.
                    aRequestSettings.GetAuditLogDomain().UpdateAuditLog(theAuditLogID, source, theResult);
                }
                catch (AuditLogException anException)
                {
                    // This is the only catch block in the class that logs a message of its own
                    // instead of StandardAuditLogExceptionMessage.
                    CMSBusinessLogger.Log.Error("Exception caught whilst updating an audit log: ", anException);
                }
            }
        }

        /// <summary>
        /// Logs creation of a single record. The record is identified by the SQL table name of its
        /// type together with its ID, and the action text is AuditLog.CreatedRecord with the type's
        /// description in {0}.
        /// </summary>
        public static void AuditCreateRecord(bool theResult, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditCreateRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.CreatedRecord, theRecordType), theResult, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Same shape as AuditCreateRecord but with the amended-record action text and the domain's
        /// AuditAmendRecord call.
        /// </summary>
        public static void AuditAmendRecord(bool theResult, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditAmendRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.AmendedRecord, theRecordType), theResult, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs a record deletion and takes no result parameter. It returns the new entry's Id so
        /// that the caller can record the outcome later through UpdateAuditLog.
        /// </summary>
        public static int AuditDeleteRecord(CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    // The Id of the entry object returned by the domain is the value handed back
                    // to the caller.
                    return aRequestSettings.GetAuditLogDomain().AuditDeleteRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.DeletedRecord, theRecordType), theRecordType.GetSQLTable(), theRecordID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    // Returning -1 matches the guard in UpdateAuditLog, so a follow-up update call
                    // becomes a no-op.
                    return -1;
                }
            }
        }

        /// <summary>
        /// Logs a record copy. Only the ID passed in is recorded; no second ID for the new copy is
        /// given to the domain.
        /// </summary>
        public static void AuditCopyRecord(bool theResult, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditCopyRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.CopiedRecord, theRecordType), theResult, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs generation of an activation code for a record through the domain's
        /// AuditAmendItemForRecord. The item table is the product key type's table, and the action
        /// text receives only the record type, in {0}.
        /// </summary>
        public static void AuditGenerateActivationCodeForRecord(bool theResult, CMSRecordType theProductKeyType, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    // The item-ID position is filled with -1 rather than an ID, so only the
                    // product-key table name and the record's table and ID come from the caller's
                    // arguments.
                    aRequestSettings.GetAuditLogDomain().AuditAmendItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.GeneratedActivationCodeForRecord, theRecordType), theResult, theProductKeyType.GetSQLTable(), -1, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Same call shape as AuditGenerateActivationCodeForRecord, including the -1 item ID; only
        /// the action text constant differs.
        /// </summary>
        public static void AuditApplyProductKeyForRecord(bool theResult, CMSRecordType theProductKeyType, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditAmendItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.ProductKeyAppliedForRecord, theRecordType), theResult, theProductKeyType.GetSQLTable(), -1, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Same call shape as the two methods above, with the cleared-activation-code action text.
        /// </summary>
        public static void AuditClearActivationCodeForRecord(bool theResult, CMSRecordType theProductKeyType, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditAmendItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.ProductKeyClearedActivationCodeForRecord, theRecordType), theResult, theProductKeyType.GetSQLTable(), -1, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs creation of a child item within a record. The item type fills {0} and the record
        /// type fills {1}, and both table/ID pairs are passed to the domain: the item first, then
        /// the record.
        /// </summary>
        public static void AuditCreateItemForRecord(bool theResult, CMSRecordType theItemType, int theItemID, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditCreateItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.CreatedItemForRecord, theItemType, theRecordType), theResult, theItemType.GetSQLTable(), theItemID, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Uses the same domain method as AuditCreateItemForRecord, so the two kinds of entry
        /// differ only in their action text (InsertedItemForRecord here).
        /// </summary>
        public static void AuditInsertItemForRecord(bool theResult, CMSRecordType theItemType, int theItemID, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditCreateItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.InsertedItemForRecord, theItemType, theRecordType), theResult, theItemType.GetSQLTable(), theItemID, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs an amendment to an item within a record, with the item type in {0} and the record
        /// type in {1}.
        /// </summary>
        public static void AuditAmendItemForRecord(bool theResult, CMSRecordType theItemType, int theItemID, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditAmendItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.AmendedItemForRecord, theItemType, theRecordType), theResult, theItemType.GetSQLTable(), theItemID, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// A move is stored through the domain's AuditAmendItemForRecord call, so it is told apart
        /// from an amendment only by the MovedItemForRecord action text.
        /// </summary>
        public static void AuditMoveItemForRecord(bool theResult, CMSRecordType theItemType, int theItemID, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditAmendItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.MovedItemForRecord, theItemType, theRecordType), theResult, theItemType.GetSQLTable(), theItemID, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs deletion of an item within a record and returns the entry Id, or -1 after a caught
        /// AuditLogException, for a later UpdateAuditLog call.
        /// </summary>
        public static int AuditDeleteItemForRecord(CMSRecordType theItemType, int theItemID, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditDeleteItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.DeletedItemForRecord, theItemType, theRecordType), theItemType.GetSQLTable(), theItemID, theRecordType.GetSQLTable(), theRecordID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Hands off to the private AuditItemForRecord with the reset action text; the other
        /// arguments pass through unchanged.
        /// </summary>
        public static void AuditResetItemForRecord(bool theResult, CMSRecordType theItemType, int theItemID, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            AuditItemForRecord(AuditLog.ResetItemForRecord, theResult, theItemType, theItemID, theRecordType, theRecordID, ipAddress, account, source);
        }

        /// <summary>
        /// Shared body for item-within-record actions whose format string is supplied by the
        /// caller. It calls the domain's general AuditItemForRecord method rather than a create,
        /// amend or delete variant.
        /// </summary>
        private static void AuditItemForRecord(string theActionFormatString, bool theResult, CMSRecordType theItemType, int theItemID, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditItemForRecord(ipAddress, account, FormatActionTextForAuditLog(theActionFormatString, theItemType, theRecordType), theResult, theItemType.GetSQLTable(), theItemID, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs bulk creation of records from a template. The parameters list the template before
        /// the record type, but the action text puts the record type in {0} and the template type
        /// in {1}. The domain gets the count instead of record IDs, so creating 5 records gives one
        /// entry with a count of 5 that refers to the template's table and ID.
        /// </summary>
        public static void AuditCreateRecordFromTemplate(bool theResult, int theRecordCount, CMSRecordType theTemplateType, int theTemplateID, CMSRecordType theRecordType, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditCreateRecordFromTemplate(ipAddress, account, FormatActionTextForAuditLog(AuditLog.CreatedRecordFromTemplate, theRecordType, theTemplateType), theResult, theRecordCount, theTemplateType.GetSQLTable(), theTemplateID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs creation of a template from an existing record. The template type fills {0} and the
        /// record type fills {1}, and both table/ID pairs are passed, the template first.
        /// </summary>
        public static void AuditCreateTemplateFromRecord(bool theResult, CMSRecordType theTemplateType, int theTemplateID, CMSRecordType theRecordType, int theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditCreateTemplateFromRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.CreatedTemplateFromRecord, theTemplateType, theRecordType), theResult, theTemplateType.GetSQLTable(), theTemplateID, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// The action text has the template type in {0} and the record type in {1}, while the
        /// domain receives the record's table and ID before the template's; parameter, text and
        /// domain orders differ, so check each one when editing.
        /// </summary>
        public static void AuditApplyTemplateToRecord(bool theResult, CMSRecordType theRecordType, int theRecordID, CMSRecordType theTemplateType, int theTemplateID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditApplyTemplateToRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.ApplyTemplateToRecord, theTemplateType, theRecordType), theResult, theRecordType.GetSQLTable(), theRecordID, theTemplateType.GetSQLTable(), theTemplateID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// The caller supplies the format string. Record 1's type fills {0} and record 2's fills
        /// {1}, and both table/ID pairs are passed in that same order.
        /// </summary>
        public static void AuditMembershipChange(string theAction, bool theResult, CMSRecordType theRecord1Type, int theRecord1ID, CMSRecordType theRecord2Type, int theRecord2ID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditMembershipChange(ipAddress, account, FormatActionTextForAuditLog(theAction, theRecord1Type, theRecord2Type), theResult, theRecord1Type.GetSQLTable(), theRecord1ID, theRecord2Type.GetSQLTable(), theRecord2ID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Same shape as AuditMembershipChange, but the action text is fixed to
        /// AuditLog.PermissionChanged.
        /// </summary>
        public static void AuditPermissionChange(bool theResult, CMSRecordType theRecord1Type, int theRecord1ID, CMSRecordType theRecord2Type, int theRecord2ID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditPermissionChange(ipAddress, account, FormatActionTextForAuditLog(AuditLog.PermissionChanged, theRecord1Type, theRecord2Type), theResult, theRecord1Type.GetSQLTable(), theRecord1ID, theRecord2Type.GetSQLTable(), theRecord2ID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Stores the caller's action text verbatim and identifies the user and the device by ID
        /// alone, without table names.
        /// </summary>
        public static void AuditUserSeating(string theAction, bool theResult, int theUserID, int theDeviceID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditUserSeating(ipAddress, account, theAction, theResult, theUserID, theDeviceID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Uses the fixed UserLogonUnlocked action text; only the user ID identifies the subject.
        /// </summary>
        public static void AuditUserUnlockDeviceLogon(bool theResult, int theUserID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditUserUnlockDeviceLogon(ipAddress, account, AuditLog.UserLogonUnlocked, theResult, theUserID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs a personal directory export for one user with the fixed PersonalDirectoryExport
        /// text.
        /// </summary>
        public static void AuditPersonalDirectoryExport(bool theResult, int theUserID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditPersonalDirectoryExport(ipAddress, account, AuditLog.PersonalDirectoryExport, theResult, theUserID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Like the export method, but it also passes caller-supplied details, which the domain
        /// receives after the user ID.
        /// </summary>
        public static void AuditPersonalDirectoryImport(bool theResult, int theUserID, string theDetails,string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditPersonalDirectoryImport(ipAddress, account, AuditLog.PersonalDirectoryImport, theResult, theUserID, theDetails, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// The device is identified by its MAC address string rather than by a numeric ID.
        /// </summary>
        public static void AuditDeviceUpdateFeatureKeys(bool theResult, string theMACAddress, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditDeviceUpdateFeatureKeys(ipAddress, account, AuditLog.DeviceFeatureKeysUpdated, theResult, theMACAddress, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs a single device move with the fixed DeviceMoved text; AuditBulkMoveDevices covers
        /// moves of many devices.
        /// </summary>
        public static void AuditMoveDevice(bool theResult, int theDeviceID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditMoveDevice(ipAddress, account, AuditLog.DeviceMoved, theResult, theDeviceID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs a bulk device move as a single general entry and not one entry per device.
        /// </summary>
        public static void AuditBulkMoveDevices(bool theResult, int noOfDevicesMoved, int noOfDevicesNotMoved, string sourceRegionName, string destinationRegionName, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain();
                    // The details format receives the source region, the destination region, the
                    // moved count and the not-moved count as {0} to {3}; for example, 12 moved and
                    // 3 not moved fill {2} with 12 and {3} with 3. The entry is written through
                    // Audit, which opens a second RequestSettings of its own and handles its own
                    // AuditLogException.
                    Audit(AuditLog.BulkMoveDevices, string.Format(AuditLog.BulkMoveDevicesDetails, sourceRegionName, destinationRegionName, noOfDevicesMoved, noOfDevicesNotMoved), theResult, ipAddress,account, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Administrator variant of AuditCreateRecord: the record ID is a Guid instead of an int,
        /// and the CreatedRecord action text is reused.
        /// </summary>
        public static void AuditAdministratorCreate(bool theResult, CMSRecordType theRecordType, Guid theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditAdministratorCreate(ipAddress, account, FormatActionTextForAuditLog(AuditLog.CreatedRecord, theRecordType), theResult, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Guid-keyed counterpart of AuditAmendRecord, reusing the AmendedRecord action text.
        /// </summary>
        public static void AuditAdministratorAmend(bool theResult, CMSRecordType theRecordType, Guid theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditAdministratorAmend(ipAddress, account, FormatActionTextForAuditLog(AuditLog.AmendedRecord, theRecordType), theResult, theRecordType.GetSQLTable(), theRecordID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Guid-keyed counterpart of AuditDeleteRecord. It returns the entry Id, or -1 after a
        /// caught AuditLogException, for use with UpdateAuditLog.
        /// </summary>
        public static int AuditAdministratorDelete(CMSRecordType theRecordType, Guid theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditAdministratorDelete(ipAddress, account, FormatActionTextForAuditLog(AuditLog.DeletedRecord, theRecordType), theRecordType.GetSQLTable(), theRecordID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Takes no record type, so the action text is the fixed AdministratorUnlock constant with
        /// nothing formatted into it; it returns the entry Id or -1.
        /// </summary>
        public static int AuditAdministratorUnlock(bool theResult, Guid theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditAdministratorUnlock(ipAddress,account, AuditLog.AdministratorUnlock, theResult, theRecordID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Logs an administrator password change by Guid with fixed action text and returns the
        /// entry Id or -1.
        /// </summary>
        public static int AuditAdministratorAmendPassword(bool theResult, Guid theRecordID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditAdministratorAmendPassword(ipAddress, account, AuditLog.AdministratorPasswordAmended, theResult, theRecordID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Guid-keyed counterpart of AuditMembershipChange: record 1's type fills {0} and record
        /// 2's fills {1}.
        /// </summary>
        public static void AuditRoleMembershipChange(string theAction, bool theResult, CMSRecordType theRecord1Type, Guid theRecord1Id, CMSRecordType theRecord2Type, Guid theRecord2Id, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditRoleMembershipChange(ipAddress, account, FormatActionTextForAuditLog(theAction, theRecord1Type, theRecord2Type), theResult, theRecord1Type.GetSQLTable(), theRecord1Id, theRecord2Type.GetSQLTable(), theRecord2Id, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// The result is a nullable bool and is handed to the domain unchanged, so a null result
        /// can be recorded. The caller's format receives only the user type, in {0}. The key index,
        /// page number and entry type locate the key that was changed. It returns the entry Id or
        /// -1.
        /// </summary>
        public static int AuditUserTurretAmendKeyLayout(string theAction, bool? theResult, CMSRecordType theUserType, int theUserID, short theKeyIndex, short thePageNumber, KeyEntryType theEntryType, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditUserTurretAmendKeyLayout(ipAddress, account, FormatActionTextForAuditLog(theAction, theUserType), theResult, theUserID, theKeyIndex, thePageNumber, theEntryType, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Logs an amendment to a whole page of a user's or template's turret layout and returns
        /// the entry Id or -1.
        /// </summary>
        public static int AuditUserTurretAmendPage(bool theResult, int theUserID, bool isTemplate, short thePageNumber, TurretLayoutType layoutType,string ipAddress, string account, string source)
        {
            // Only TileLayout selects the tile-layout text; every other layout type falls through
            // to the iTurret text.
            var auditAction = layoutType == TurretLayoutType.TileLayout ? AuditLog.TileLayoutAmendPage : AuditLog.iTurretAmendPage;

            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    // isTemplate decides which description fills {0}: UserTemplate when true and
                    // User when false. The user ID is passed either way.
                    return aRequestSettings.GetAuditLogDomain().AuditUserTurretAmendPage(ipAddress, account, FormatActionTextForAuditLog(auditAction, isTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User), theResult, theUserID, thePageNumber, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Unlike AuditUserTurretAmendPage, the caller passes the user type directly, and the page
        /// number is an int rather than a short. The layout type chooses the action text in the
        /// same way: TileLayout or otherwise.
        /// </summary>
        public static int AuditUserTurretAmendSpeakerPage(bool theResult, CMSRecordType theUserType, int theUserID, int thePageNumber, TurretLayoutType layoutType,string ipAddress, string account, string source)
        {
            var auditAction = layoutType == TurretLayoutType.TileLayout ? AuditLog.TileLayoutAmendSpeakerPage : AuditLog.iTurretAmendSpeakerPage;

            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditUserTurretAmendSpeakerPage(ipAddress, account, FormatActionTextForAuditLog(auditAction, theUserType), theResult, theUserID, thePageNumber, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Key-page counterpart of AuditUserTurretAmendKeyLayout. The description in {0} is always
        /// that of KeyPage, and the policy ID identifies the key page in place of a user ID.
        /// </summary>
        public static int AuditKeyPageAmendKeyLayout(string theAction, bool? theResult, int thePolicyId, short theKeyIndex, KeyEntryType theEntryType, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditKeyPageAmendKeyLayout(ipAddress, account, FormatActionTextForAuditLog(theAction, CMSRecordType.KeyPage), theResult, thePolicyId, theKeyIndex, theEntryType, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Has no layout parameter, so key-page page amendments always use the iTurretAmendPage
        /// text with the KeyPage description in {0}.
        /// </summary>
        public static int AuditKeyPageAmendPage(bool theResult, int thePolicyId, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditKeyPageAmendPage(ipAddress, account, FormatActionTextForAuditLog(AuditLog.iTurretAmendPage, CMSRecordType.KeyPage), theResult, thePolicyId, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// The action text depends on theSyncWithReset: true gives DeviceSynchronised and false
        /// gives DeviceSynchronisedNoReset. The entry Id or -1 is returned.
        /// </summary>
        public static int AuditDeviceSynchronise(bool theResult, int theDeviceID, bool theSyncWithReset, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditDeviceSynchronise(ipAddress, account, theSyncWithReset ? AuditLog.DeviceSynchronised : AuditLog.DeviceSynchronisedNoReset, theResult, theDeviceID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Logs a firmware download to a device and returns the entry Id or -1.
        /// </summary>
        public static int AuditDeviceFirmwareDownload(bool theResult, int theDeviceID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditDeviceFirmwareDownload(ipAddress, account, AuditLog.DeviceFirmwareDownload, theResult, theDeviceID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Logs a device log upload and returns the entry Id or -1.
        /// </summary>
        public static int AuditDeviceLogUpload(bool theResult, int theDeviceID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditDeviceLogUpload(ipAddress, account, AuditLog.DeviceLogUpload, theResult, theDeviceID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Each of the CMS API methods from here on differs only in the action constant it passes
        /// to AuditCMSAPIAction, which does the actual work.
        /// </summary>
        public static int AuditCMSAPIChangePassword(string ipAddress, string account, bool result, string details, string source)
        {
            return AuditCMSAPIAction(ipAddress, account, AuditLog.CMSAPIChangePassword, result, details, source);
        }

        public static int AuditCMSAPIDeleteUser(string ipAddress, string account, bool result, string details, string source)
        {
            return AuditCMSAPIAction(ipAddress, account, AuditLog.CMSAPIDeleteUser, result, details, source);
        }

        public static int AuditCMSAPIRegisterUser(string ipAddress, string account, bool result, string details, string source)
        {
            return AuditCMSAPIAction(ipAddress, account, AuditLog.CMSAPIRegisterUser, result, details, source);
        }

        public static int AuditCMSAPIUnlockUser(string ipAddress, string account, bool result, string details, string source)
        {
            return AuditCMSAPIAction(ipAddress, account, AuditLog.CMSAPIUnlockUser, result, details, source);
        }

        public static int AuditCMSAPIUpdateUserDetails(string ipAddress, string account, bool result, string details, string source)
        {
            return AuditCMSAPIAction(ipAddress, account, AuditLog.CMSAPIUpdateUserDetails, result, details, source);
        }

        /// <summary>
        /// Shared body for the CMS API methods. The action constant is stored verbatim with no
        /// record-type formatting, the details are free text from the caller, and the Id, or -1
        /// after a caught AuditLogException, is returned to the wrapper.
        /// </summary>
        private static int AuditCMSAPIAction(string ipAddress, string account, string action, bool result, string details, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditCMSAPIAction(ipAddress, account, action, result, details, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Logs a device being put out of service. The value stored as the action is built from the
        /// formatted text and the connectable state together.
        /// </summary>
        public static int AuditOutOfService(bool theResult, CMSRecordType theRecordType, DeviceConnectable deviceConnectable, int theDeviceID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    // The text is the formatted OutOfService string followed by the string form of
                    // deviceConnectable in parentheses; for a formatted text X and a state S the
                    // result is "X (S)".
                    var details = $"{FormatActionTextForAuditLog(AuditLog.OutOfService, theRecordType)} ({deviceConnectable})";
                    // The combined string goes in the action position, and the record type's table
                    // and the device ID identify the device.
                    return aRequestSettings.GetAuditLogDomain().AuditOutOfService(ipAddress, account, details, theResult, theRecordType.GetSQLTable(), theDeviceID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Logs configuration of device diagnostics and returns the entry Id or -1.
        /// </summary>
        public static int AuditDeviceConfigureDiagnostics(bool theResult, int theDeviceID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditDeviceConfigureDiagnostics(ipAddress, account, AuditLog.DeviceConfigureDiagnostics, theResult, theDeviceID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Logs a certificate download to a device and returns the entry Id or -1.
        /// </summary>
        public static int AuditDeviceCertificateDownload(bool result, int deviceID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return
                        aRequestSettings.GetAuditLogDomain().AuditDeviceCertificateDownload
                            (ipAddress, account, AuditLog.DeviceCertificateDownload, result, deviceID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Logs a password change on a PBX appearance, identified by its ID, with fixed action
        /// text.
        /// </summary>
        public static void AuditPBXAppearanceAmendPassword(bool theResult, int thePBXAppearanceID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditPBXAppearanceAmendPassword(ipAddress, account, AuditLog.PBXAppearancePasswordAmended, theResult, thePBXAppearanceID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// The caller supplies the action text verbatim; both the PBX appearance ID and the user ID
        /// are passed so that the entry links the two.
        /// </summary>
        public static void AuditPBXAppearanceOwnership(string theAction, bool theResult, int thePBXAppearanceID, int theUserID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditPBXAppearanceOwnership(ipAddress, account, theAction, theResult, thePBXAppearanceID, theUserID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Routes through Audit with the result fixed at true; only the caller's details vary
        /// between security events.
        /// </summary>
        public static void AuditSecurityEvent(string theDetails, string ipAddress, string account, string source)
        {
            Audit(AuditLog.SecurityEvent, theDetails, true, ipAddress, account, source);
        }

        /// <summary>
        /// AuditICSExport and AuditICSSynchronise call the same domain method and differ only in
        /// their action constant.
        /// </summary>
        public static void AuditICSExport(bool theResult, int thePbxId, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditICSConfigurationFilesGeneration(ipAddress, account, AuditLog.ICSExport, theResult, thePbxId, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Same domain call as AuditICSExport, with the ICSSynchronise action text.
        /// </summary>
        public static void AuditICSSynchronise(bool theResult, int thePbxId, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditICSConfigurationFilesGeneration(ipAddress, account, AuditLog.ICSSynchronise, theResult, thePbxId, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// The caller's format receives record 1's type in {0} and record 2's in {1}; both table/ID
        /// pairs are passed in that order.
        /// </summary>
        public static void AuditPolicyAssignment(string theAction, bool theResult, CMSRecordType theRecord1Type, int theRecord1ID, CMSRecordType theRecord2Type, int theRecord2ID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditPolicyAssignment(ipAddress, account, FormatActionTextForAuditLog(theAction, theRecord1Type, theRecord2Type), theResult, theRecord1Type.GetSQLTable(), theRecord1ID, theRecord2Type.GetSQLTable(), theRecord2ID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Record 1's type is used only to build the text, in {0}; the domain receives just record
        /// 2's table and ID.
        /// </summary>
        public static void AuditClearPolicyAssignment(bool theResult, CMSRecordType theRecord1Type, CMSRecordType theRecord2Type, int theRecord2ID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditClearPolicyAssignment(ipAddress, account, FormatActionTextForAuditLog(AuditLog.ClearedPolicyAssignment, theRecord1Type, theRecord2Type), theResult, theRecord2Type.GetSQLTable(), theRecord2ID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs VLAN being disabled on a device, identified by the device ID.
        /// </summary>
        public static void AuditVLANDisabled(bool theResult, int theDeviceID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditVLANDisabled(ipAddress, account, AuditLog.VLANDisabled, theResult, theDeviceID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// The work is done in DoAuditNetworkServiceAddressAssigned with this method's
        /// RequestSettings, so that method's AuditLogException is caught here.
        /// </summary>
        public static void AuditNetworkServiceAddressAssigned(string theAction, bool theResult, NetworkServiceType theNetworkServiceType, int theNetworkServiceAddressId, CMSRecordType theRecordType, int theRecordId, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    DoAuditNetworkServiceAddressAssigned(theAction, theResult, theNetworkServiceType, theNetworkServiceAddressId, theRecordType, theRecordId, aRequestSettings, ipAddress, account, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs assignment of a WebRTC gateway address to a region. The caller gives the gateway ID
        /// and address type, and the method looks up the address ID before writing the entry.
        /// </summary>
        public static void AuditWebRTCGatewayAddressAssigned(string theAction, bool theResult, int theWebRTCGatewayId, NetworkServiceType theNetworkServiceType, AddressType theAddressType, int theRegionId, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    // The domain lookup always uses the WebRTCGateway type, whatever
                    // theNetworkServiceType says. The cast to NetworkServicesDomain throws
                    // InvalidCastException if the returned domain is of another type, and that
                    // exception is not caught here.
                    var webRtcGateway = ((NetworkServicesDomain) aRequestSettings.GetNetworkServiceDomainByType(NetworkServiceType.WebRTCGateway)).LoadWebRTCGateway(theWebRTCGatewayId);
                    // The resolved address's ID is used as the network service address ID, and the
                    // record is fixed to Region with theRegionId. The method reuses this block's
                    // settings so that it falls under the catch below.
                    DoAuditNetworkServiceAddressAssigned(theAction, theResult, theNetworkServiceType, webRtcGateway.GetWebRTCGatewayAddress(theAddressType).ID, CMSRecordType.Region, theRegionId,
                                                         aRequestSettings, ipAddress, account, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Has no using block or try of its own: it relies on the caller's RequestSettings, which
        /// must still be undisposed, and on the caller's catch. The network service type is
        /// converted to a record type so that its description can fill {0}, and theRecordType fills
        /// {1}.
        /// </summary>
        private static void DoAuditNetworkServiceAddressAssigned(string theAction, bool theResult, NetworkServiceType theNetworkServiceType, int theNetworkServiceAddressId, 
            CMSRecordType theRecordType, int theRecordId, RequestSettings settings, string ipAddress, string account, string source)
        {
            // The address table name is wrapped in square brackets, so a table name T is passed as
            // "[T]". The other table comes from GetSQLTable as elsewhere.
            settings.GetAuditLogDomain().AuditNetworkServiceAddressAssigment(
                    ipAddress, account, FormatActionTextForAuditLog(theAction, theNetworkServiceType.ConvertNetworkServiceTypeToCMSRecordType(), theRecordType), theResult, 
                    $"[{theNetworkServiceType.GetNetworkServiceAddressTableName()}]", theNetworkServiceAddressId, theRecordType.GetSQLTable(), theRecordId, source);
        }

        /// <summary>
        /// Shares the domain method with the assignment path, but here the caller passes the
        /// network service's record type directly. That type's GetSQLTable and the network service
        /// ID are passed instead of a bracketed address table and an address ID.
        /// </summary>
        public static void AuditNetworkServiceAddressUnassigned(string theAction, bool theResult, CMSRecordType cmsRecordTypeFromNetworkService, int theNetworkServiceId, 
            CMSRecordType theRecordType, int theRecordId, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditNetworkServiceAddressAssigment(
                        ipAddress, account, FormatActionTextForAuditLog(theAction, cmsRecordTypeFromNetworkService, theRecordType), theResult, 
                        cmsRecordTypeFromNetworkService.GetSQLTable(), theNetworkServiceId, theRecordType.GetSQLTable(), theRecordId, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// KeyPage's description fills {0}, and {1} gets UserTemplate or User according to
        /// isTemplate. The policy ID, user ID and page number are passed separately to the domain.
        /// </summary>
        public static void AuditKeyPagePolicyAssignment(string theAction, bool theResult, int thePolicyId, int theUserId, bool isTemplate, short thePageNumber, 
            string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditKeyPagePolicyAssignment(ipAddress, account, FormatActionTextForAuditLog(theAction, CMSRecordType.KeyPage, 
                        isTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User), theResult, thePolicyId, theUserId, thePageNumber, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Reuses the ClearedPolicyAssignment text that AuditClearPolicyAssignment uses, with
        /// KeyPage in {0}. No policy ID is passed, only the user and page.
        /// </summary>
        public static void AuditClearKeyPagePolicyAssignment(bool theResult, int theUserId, bool isTemplate, short thePageNumber, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditClearKeyPagePolicyAssignment(ipAddress, account, FormatActionTextForAuditLog(AuditLog.ClearedPolicyAssignment, CMSRecordType.KeyPage, 
                        isTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User), theResult, theUserId, thePageNumber, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Writes one entry covering every user in userIds, with the four sync flags rendered into
        /// the details text.
        /// </summary>
        public static void AuditSB534NUserResynchronisation(bool theResult, int[] userIds, bool privateDirSync, bool speakerChannelSync,
                bool speedDialSync, bool userSettingsSync, string ipAddress, string account, string source)
        {
            using (var aRequestSettings = new RequestSettings())
            {
                try
                {
                    var logHelper = aRequestSettings.GetAuditLogDomain();
                    // Boolean.ToString gives "True" or "False" and ToLower turns that into "true"
                    // or "false". The flags fill {0} to {3} in the order private directory,
                    // speaker channel, speed dial, user settings; so only speed dial set gives
                    // "false", "false", "true", "false".
                    var details = string.Format(AuditLog.SB534NUserResynchronisationAuditDetailsPrefix, privateDirSync.ToString().ToLower(), speakerChannelSync.ToString().ToLower(),
                                                speedDialSync.ToString().ToLower(), userSettingsSync.ToString().ToLower());
                    // The userIds array is handed to the domain as it stands, with the details
                    // built above and the fixed action constant.
                    logHelper.AuditSB534NUserResynchronisation(ipAddress, account, AuditLog.SB534NUserResynchronisation, details, theResult, userIds, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs creation of a LAN mixed multicast sub voice service in a region. SubVoiceService
        /// fills {0} and RegionVoiceService fills {1}. The item table and ID are the sub voice
        /// service's, and the record is the Region table with theRegionID.
        /// </summary>
        public static void AuditCreateLanMixedMulticast(bool theResult, int theSubVoiceServiceID, int theRegionID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditCreateItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.CreatedItemForRecord, CMSRecordType.SubVoiceService, CMSRecordType.RegionVoiceService), theResult, CMSRecordType.SubVoiceService.GetSQLTable(), theSubVoiceServiceID, CMSRecordType.Region.GetSQLTable(), theRegionID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Amend counterpart of AuditCreateLanMixedMulticast, using the same types, tables and IDs
        /// and the domain's AuditAmendItemForRecord.
        /// </summary>
        public static void AuditAmendLanMixedMulticast(bool theResult, int theSubVoiceServiceID, int theRegionID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditAmendItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.AmendedItemForRecord, CMSRecordType.SubVoiceService, CMSRecordType.RegionVoiceService), theResult, CMSRecordType.SubVoiceService.GetSQLTable(), theSubVoiceServiceID, CMSRecordType.Region.GetSQLTable(), theRegionID, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Delete counterpart: it takes no result and returns the entry Id, or -1, for a later
        /// UpdateAuditLog call.
        /// </summary>
        public static int AuditDeleteLanMixedMulticast(int theSubVoiceServiceID, int theRegionID, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditDeleteItemForRecord(ipAddress, account, FormatActionTextForAuditLog(AuditLog.DeletedItemForRecord, CMSRecordType.SubVoiceService, CMSRecordType.RegionVoiceService), CMSRecordType.SubVoiceService.GetSQLTable(), theSubVoiceServiceID, CMSRecordType.Region.GetSQLTable(), theRegionID, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Stores the caller's action text verbatim, without record-type formatting, through the
        /// domain's AuditAmendRecord, so the entry has the shape of a record amendment.
        /// </summary>
        public static void AuditChangePassword(string theAction, bool theResult, CMSRecordType theRecordType, int theRecordId, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain().AuditAmendRecord(ipAddress, account, theAction, theResult, theRecordType.GetSQLTable(), theRecordId, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// Logs synchronisation of a cloud base server by ID and returns the entry Id or -1.
        /// </summary>
        public static int AuditCloudBaseServerSynchronise(bool theResult, int theServerId, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    return aRequestSettings.GetAuditLogDomain().AuditCloudBaseServerSynchronise(ipAddress, account, AuditLog.CloudBaseServerSynchronised, theResult, theServerId, source).Id;
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Like AuditBulkMoveDevices, it writes a general entry through Audit, with the voice
        /// recorder name in {0} of the details format.
        /// </summary>
        public static void AuditReallocateVRPortOverrides(bool result, string voiceRecorderName, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain();
                    Audit(AuditLog.ReallocatedVoiceRecorderPortOverrides, string.Format(AuditLog.ReallocatedVoiceRecorderPortOverridesDetails, voiceRecorderName), result, ipAddress, account, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }

        /// <summary>
        /// The details format receives the voice recorder name in {0} and the number of ports
        /// cleared in {1}; for example, a recorder with 8 ports cleared puts 8 in {1}. The entry is
        /// written through Audit.
        /// </summary>
        public static void AuditDeallocateVRPortOverrides(bool result, string voiceRecorderName, int noOfPortsCleared, string ipAddress, string account, string source)
        {
            using (RequestSettings aRequestSettings = new RequestSettings())
            {
                try
                {
                    aRequestSettings.GetAuditLogDomain();
                    Audit(AuditLog.DeallocatedVoiceRecorderPortOverrides, string.Format(AuditLog.DeallocatedVoiceRecorderPortOverridesDetails, voiceRecorderName, noOfPortsCleared), result, ipAddress, account, source);
                }
                catch (AuditLogException anException)
                {
                    CMSBusinessLogger.Log.Error(StandardAuditLogExceptionMessage, anException);
                }
            }
        }
    }
}
